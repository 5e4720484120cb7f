/*
 * Adds a host and an adapter to the server settings. inizializzaMacchina must run before Status,
 * because it builds the adapter from host, port and name and sets webaddress to host:port.
 */
namespace ObneTra
{
    public class MtConnectServerFanuc : MtConnectServer
    {
        public MtConnectAdapter_1_2_Fanuc adapter { get; set; }
        public string host { get; set; }

        public MtConnectServerFanuc() : base()
        {
        }

        public void inizializzaMacchina()
        {
            adapter = new MtConnectAdapter_1_2_Fanuc(host, port, name);
            webaddress = host + ":" + port;
        }

        public bool Status()
        {
            return adapter.SetStatus();
        }
    }
}
