/*
 * Plain data record for a hub device: numeric identifiers, name, description, creation and
 * modification times held as Int64, and nullable active and selected flags.
 */
using System;
using System.Xml.Serialization;

namespace ObneTra
{
    public class MtConnectHubDevice
    {
        public Int64 IDDITTA { get; set; }
        public Int16 IDHUBDEVICE { get; set; }
        public string NOME { get; set; }
        public string DESCRIZIONE { get; set; }
        public Int64 CREATIONDATETIME { get; set; }
        public Int64 MODIFYDATETIME { get; set; }
        public bool? ATTIVO { get; set; }
        public string IDAZUREHUBIOTDEVICE { get; set; }
        public bool? SELEZIONATO { get; set; }
    }    
}
