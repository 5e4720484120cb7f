using System;
using ObneTra;

// The MTConnect agent's part: reads the configuration named by the argument, polls each of its
// Fanuc machines and prints the machine's MTConnect streams, decoded again by MtConnectProcessor.
//   AgentExample.exe CONFIGURATION_NAME
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.WriteLine("usage: AgentExample.exe CONFIGURATION_NAME");
            return 1;
        }
        ObneTraFileConfig conf = new ObneTraFileConfig();
        conf.passaErrore += (sender, e) => Console.WriteLine(e.Serrore + ": " + conf.file_config_app_xml);
        conf.Config(args[0], "ElravioCNCMTAgent");
        MtConnectProcessor processor = new MtConnectProcessor();
        foreach (MtConnectServerFanuc server in conf.ListaServerInDBFanuc)
        {
            server.inizializzaMacchina();
            if (!server.Status())
            {
                Console.WriteLine(server.name + " (" + server.webaddress + "): the machine can't be reached");
                continue;
            }
            string streams = server.adapter.GetStreams();
            Console.WriteLine(streams);
            Console.WriteLine(processor.DecodificaStream(streams) + " " + processor.versione);
        }
        return 0;
    }
}
