/*
 * Starts the configuration tool by building a configuration object for the ElravioCNCMTAgent
 * service and showing it in ConfigForm. Each time the form raises Salvataggio,
 * AggiornaFileConfigXmlAzienda is called on the configuration the event carries.
 */
using System;
using System.Windows.Forms;

namespace ObneTra
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string serviceName = "ElravioCNCMTAgent";
            ObneTraFileConfig conf = new ObneTraFileConfig();
            conf.Config("ElravioCNCMTAgentConfig", serviceName);
            ConfigForm form = new ConfigForm(conf, serviceName);
            form.Salvataggio += (sender, e) => e.Valore.AggiornaFileConfigXmlAzienda();
            Application.Run(form);
        }
    }
}
