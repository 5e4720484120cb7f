/*
 * Holds the connection settings of an MTConnect server: a counter, plus name, address, web
 * address, port and protocol version as strings, all starting as zero or empty text.
 */
using System.Xml.Serialization;

namespace ObneTra
{
    public class MtConnectServer
    {
        public int counter { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string webaddress { get; set; }
        public string port { get; set; }
        public string version_mtconnect { get; set; }

        public MtConnectServer()
        {
            counter = 0;
            name = "";
            address = "";
            webaddress = "";
            port = "";
            version_mtconnect = "";
        }
    }
}
