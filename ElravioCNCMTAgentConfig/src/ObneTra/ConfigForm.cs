/*
 * A Windows Forms dialog that edits two start-up flags held in an ObneTraFileConfig and applies
 * each one as soon as it is toggled. One flag adds or removes this executable in the current
 * user's Run registry key. The other switches the named service between automatic and manual
 * start. A button starts the service and waits up to five seconds for it to run. On closing, the
 * form passes the edited config to Salvataggio subscribers.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.Win32;
using Bralarex.Risorse;
using Bralarex.ServiceHelper;

namespace ObneTra
{
    public partial class ConfigForm : Form
    {
        ObneTraFileConfig fileconfig = null;
        string serviceName = "";
        string appName = "ElravioCNCMTAgentConfig";
        /// <summary>
        /// Opened for writing so SetValue and DeleteValue work; Dispose closes it.
        /// </summary>
        RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

        public ConfigForm()
        {
            InitializeComponent();
            btnStartService.Visible = false;
        }

        public ConfigForm(ObneTraFileConfig conf, string servicename)
        {
            InitializeComponent();
            chkAutomaticStart.Text = Vocabolario.AutomaticStartWindowsStartUp;
            fileconfig = conf;
            // Setting Checked to true here raises the CheckedChanged handlers, so fileconfig must
            // already be assigned. serviceName is still empty at this point, so those handlers
            // only copy the flags and touch neither the registry nor the service.
            chkAutomaticStart.Checked = fileconfig.controlStartAvvio;
            chkAutomaticStartService.Checked = fileconfig.controlStartAvvioService;
            serviceName = servicename;
            btnStartService.Text = Vocabolario.Start + " Service";
        }

        private void chkAutomaticStart_CheckedChanged(object sender, EventArgs e)
        {
            fileconfig.controlStartAvvio = chkAutomaticStart.Checked;
            // Without a service name the flag is only recorded in fileconfig.
            if (!string.IsNullOrEmpty(serviceName))
            {
                // DeleteValue with false does not throw when the entry is absent.
                if (chkAutomaticStart.Checked)
                    rkApp.SetValue(appName, Application.ExecutablePath);
                else
                    rkApp.DeleteValue(appName, false);
            }
        }

        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Subscribers receive fileconfig with both flags as last toggled.
            if (Salvataggio != null)
                Salvataggio(this, new DelegatoPassaObneTraConfigEventArgs(fileconfig));
        }

        private void btnStartService_Click(object sender, EventArgs e)
        {
            ServiceController svc = new ServiceController(serviceName);
            // If the service is not Running within five seconds, WaitForStatus throws and the
            // catch below reports it.
            TimeSpan timeout = TimeSpan.FromMilliseconds(5000);
            try
            {
                svc.Start();
                svc.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch (Exception ex)
            {
                // Already running, not installed or too slow: tell the user and keep the form open.
                MessageBox.Show(ex.Message, btnStartService.Text);
            }
            finally
            {
                svc.Dispose();
            }
        }

        private void chkAutomaticStartService_CheckedChanged(object sender, EventArgs e)
        {
            fileconfig.controlStartAvvioService = chkAutomaticStartService.Checked;

            if (!string.IsNullOrEmpty(serviceName))
            {
                ServiceController myServiceStart = new ServiceController(serviceName);

                if (chkAutomaticStartService.Checked)
                    ServiceHelper2.ChangeStartMode(myServiceStart, ServiceStartMode.Automatic);
                else
                    ServiceHelper2.ChangeStartMode(myServiceStart, ServiceStartMode.Manual);

                myServiceStart.Close();
            }
        }

        public event DelegatoPassaObneTraConfig Salvataggio;
    }
}
