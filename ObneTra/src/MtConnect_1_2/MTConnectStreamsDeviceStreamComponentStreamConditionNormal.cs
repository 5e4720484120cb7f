/*
 * Carries the attributes of a Normal condition element, read and written by XmlSerializer with no
 * conversion logic of its own.
 */
using System;
using System.Xml.Serialization;
namespace ObneTra.MtConnect_1_2 {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mtconnect.org:MTConnectStreams:1.2")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MTConnectStreamsDeviceStreamComponentStreamConditionNormal {
        
        /// <summary>
        /// Null strings here and below are left out of the output rather than written empty.
        /// </summary>
        private string dataItemIdField;
        
        /// <summary>
        /// An absent timestamp attribute leaves DateTime.MinValue, and as a value type with no
        /// Specified flag it is always written back.
        /// </summary>
        private System.DateTime timestampField;
        
        private string nameField;
        
        /// <summary>
        /// Unlike the string sequence in ResultType and ConditionType, this is a ulong, so a
        /// negative value or one above 18446744073709551615 fails deserialization, and 0 is written
        /// when never set.
        /// </summary>
        private ulong sequenceField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dataItemId {
            get {
                return this.dataItemIdField;
            }
            set {
                this.dataItemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
