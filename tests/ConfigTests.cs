/*
 * xUnit tests for ObneTraFileConfig and ConfigForm, each working in a configuration folder named
 * after a fresh GUID so that tests don't share files. Scrivi writes a known XML file under the
 * common application data folder. Leggi loads it through Config, with optional handlers for the
 * error and file-exists events, and Verifica checks every value the file sets. The tests write,
 * read, save and read again to show that the values survive a round trip, and Dispose removes the
 * folders afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Bralarex.Risorse;
using Microsoft.Win32;
using Xunit;

namespace ObneTra.Tests
{
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own name and its own folders.
        /// </summary>
        private readonly string appName = "ObneTraTests" + Guid.NewGuid().ToString("N");
        private readonly string dataDir;

        public ConfigTests()
        {
            // Folder where Scrivi puts the file; the second test asserts that Config creates it
            // when it is missing.
            dataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Bralarex", appName, "data");
            // Sets the UI culture to en-US because the tests compare against English texts such as
            // "English", the checkbox label and the error messages.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            // Removes this test's Bralarex/appName tree under both folders, recursively, when it
            // exists.
            foreach (Environment.SpecialFolder cartella in new[] { Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolder.Personal })
            {
                string dir = Path.Combine(Environment.GetFolderPath(cartella), "Bralarex", appName);
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Handlers are attached before Config because the events are raised during that call, as
        /// the second test relies on.
        /// </summary>
        private ObneTraFileConfig Leggi(Action<DelegatoPassaErroreEventArgs> errore = null, Action<bool> esistente = null)
        {
            ObneTraFileConfig conf = new ObneTraFileConfig();
            if (errore != null)
                conf.passaErrore += (sender, e) => errore(e);
            if (esistente != null)
                conf.fileAziendaEsistente += (sender, e) => esistente(e.Valore);
            conf.Config(appName, "ElravioCNCMTAgent");
            return conf;
        }

        private void Scrivi(string chkStart)
        {
            Directory.CreateDirectory(dataDir);
            // File name is appName plus "_02.xml"; the password is stored encrypted with
            // CriptaObneTra, and Agent2 has an empty address, which Verifica expects back as an
            // empty string.
            File.WriteAllText(Path.Combine(dataDir, appName + "_02.xml"),
                "<?xml version='1.0'?><Configuration><Language value='en-US'/><EmailAddresses/>" +
                "<chkStart value='" + chkStart + "'/><chkStartService value='false'/>" +
                "<TorvolorCom_Account username='mario' pwd='" + CriptaObneTra.EncryptData("s3greto") + "' company='ACME'/>" +
                "<HubIoT name='hub1'/>" +
                "<ServersMTConnect><Server counter='1' name='Agent1' address='10.0.0.5' webaddress='http://agent1' port='5000' versionMtConnect='1.3'/>" +
                "<Server counter='2' name='Agent2' address='' webaddress='http://agent2' port='5001' versionMtConnect='1.4'/></ServersMTConnect>" +
                "<ServersFanuc><Server counter='1' name='Lathe1' host='lathe1.local' port='8193'/>" +
                "<Server counter='2' name='Mill1' host='mill1.local' port='8194'/></ServersFanuc></Configuration>");
        }

        /// <summary>
        /// Checks every value Scrivi wrote, with the password back in plain text and both server
        /// lists in file order.
        /// </summary>
        private static void Verifica(ObneTraFileConfig conf)
        {
            Assert.Equal("en-US", conf.LinguaNelConfigCodice);
            Assert.Equal("English", conf.LinguaNelConfigDescri);
            Assert.True(conf.controlStartAvvio);
            Assert.False(conf.controlStartAvvioService);
            Assert.Equal("mario", conf.torvolorUser);
            Assert.Equal("s3greto", conf.torvolorPassword);
            Assert.Equal("ACME", conf.baseCompany);
            Assert.Equal("hub1", conf.HubIoTName);
            Assert.Equal(2, conf.ListaServerInDB.Count);
            Assert.Equal(new[] { "Agent1", "10.0.0.5", "http://agent1", "5000", "1.3" },
                new[] { conf.ListaServerInDB[0].name, conf.ListaServerInDB[0].address, conf.ListaServerInDB[0].webaddress, conf.ListaServerInDB[0].port, conf.ListaServerInDB[0].version_mtconnect });
            Assert.Equal(new[] { "Agent2", "", "http://agent2", "5001", "1.4" },
                new[] { conf.ListaServerInDB[1].name, conf.ListaServerInDB[1].address, conf.ListaServerInDB[1].webaddress, conf.ListaServerInDB[1].port, conf.ListaServerInDB[1].version_mtconnect });
            Assert.Equal(2, conf.ListaServerInDBFanuc.Count);
            Assert.Equal(new[] { "Lathe1", "lathe1.local", "8193", "Mill1", "mill1.local", "8194" },
                new[] { conf.ListaServerInDBFanuc[0].name, conf.ListaServerInDBFanuc[0].host, conf.ListaServerInDBFanuc[0].port,
                        conf.ListaServerInDBFanuc[1].name, conf.ListaServerInDBFanuc[1].host, conf.ListaServerInDBFanuc[1].port });
        }

        [Fact]
        public void Configuration_file_is_read_and_written_back_the_same()
        {
            Scrivi("true");
            ObneTraFileConfig conf = Leggi();
            Verifica(conf);

            // Saving rewrites the same file: the plain password must not appear but the encrypted
            // one must, and a fresh read must still pass Verifica.
            conf.AggiornaFileConfigXmlAzienda();
            string testo = File.ReadAllText(conf.file_config_app_xml);
            Assert.DoesNotContain("s3greto", testo);
            Assert.Contains(CriptaObneTra.EncryptData("s3greto"), testo);
            Verifica(Leggi());

            // With a null webaddress the save throws, and the following read shows that the file
            // on disk still holds the earlier content.
            conf.ListaServerInDB[0].webaddress = null;
            Assert.Throws<NullReferenceException>(() => conf.AggiornaFileConfigXmlAzienda());
            Verifica(Leggi());
        }

        [Fact]
        public void Config_tells_whether_the_file_is_there()
        {
            // Nullable, so the assertion can tell whether fileAziendaEsistente fired at all.
            DelegatoPassaErroreEventArgs errore = null;
            bool? esistente = null;
            // No file yet: Config reports an error with the "not found" message, does not raise
            // fileAziendaEsistente, and still creates the data folder.
            Leggi(e => errore = e, v => esistente = v);
            Assert.True(errore.Errore);
            Assert.Equal("ElravioCNCMTAgent not found configuration file", errore.Serrore);
            Assert.Null(esistente);
            Assert.True(Directory.Exists(dataDir));

            Scrivi("true");
            // With the file present, the same event carries no error and a "found" message, and
            // fileAziendaEsistente reports true.
            Leggi(e => errore = e, v => esistente = v);
            Assert.False(errore.Errore);
            Assert.Equal("ElravioCNCMTAgent found configuration file", errore.Serrore);
            Assert.True(esistente);
        }

        [Fact]
        public void ConfigForm_shows_the_configuration_writes_the_Run_value_and_saves_on_closing()
        {
            const string run = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
            // Created first so the key can be opened below even when the current user has no Run
            // key yet.
            Registry.CurrentUser.CreateSubKey(run).Close();
            // chkStart false, so the checkbox must start unchecked.
            Scrivi("false");
            ObneTraFileConfig conf = Leggi();
            ConfigForm form = new ConfigForm(conf, "ElravioCNCMTAgent");
            CheckBox avvio = (CheckBox)form.Controls["chkAutomaticStart"];
            Assert.False(avvio.Checked);
            Assert.False(((CheckBox)form.Controls["chkAutomaticStartService"]).Checked);
            Assert.Equal(Vocabolario.AutomaticStartWindowsStartUp, avvio.Text);
            Assert.Equal("This application starts on Windows Start-up", avvio.Text);
            Assert.Equal("Start Service", form.Controls["btnStartService"].Text);
            Assert.Equal(16, form.Icon.Width);

            // Checking the box updates the config at once and writes the executable path under the
            // value ElravioCNCMTAgentConfig; unchecking removes that value.
            avvio.Checked = true;
            Assert.True(conf.controlStartAvvio);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Equal(Application.ExecutablePath, key.GetValue("ElravioCNCMTAgentConfig"));
            avvio.Checked = false;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Null(key.GetValue("ElravioCNCMTAgentConfig"));
            // Left checked so that the saved file again has chkStart true and passes Verifica.
            avvio.Checked = true;

            ObneTraFileConfig salvata = null;
            // The handler does the saving itself; it must receive the same config object the form
            // was given.
            form.Salvataggio += (sender, e) => { salvata = e.Valore; e.Valore.AggiornaFileConfigXmlAzienda(); };
            form.Show();
            // The service can't be started here: the click shows why in a message box, which the timer closes.
            string messaggio = null;
            // A WinForms timer ticks on the UI thread even while the modal message box runs its
            // loop, so it can close the box that PerformClick opens; without it PerformClick would
            // not return.
            System.Windows.Forms.Timer chiudi = new System.Windows.Forms.Timer { Interval = 100 };
            // Any open form other than the config form is taken as the message box, and its
            // caption is recorded.
            chiudi.Tick += (sender, e) => { foreach (Form aperto in Application.OpenForms) if (aperto != form) { messaggio = aperto.Text; aperto.Close(); break; } };
            chiudi.Start();
            ((Button)form.Controls["btnStartService"]).PerformClick();
            chiudi.Stop();
            Assert.Equal("Start Service", messaggio);
            // Closing the form raises Salvataggio, so the file written by the handler must then
            // pass Verifica.
            form.Close();
            Assert.Same(conf, salvata);
            Verifica(Leggi());
            // Removes the Run value so the user's start-up list is left as it was.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run, true))
                key.DeleteValue("ElravioCNCMTAgentConfig");
        }
    }
}
