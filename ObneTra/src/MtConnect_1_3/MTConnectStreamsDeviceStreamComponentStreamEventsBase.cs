/*
 * Holds the attributes and text of one event reading: the data item id, timestamp, sequence, asset
 * type, sub type and name as XML attributes, plus the reading itself as element text. Each
 * property reads and writes its backing field with no validation, so the values are exactly what
 * XmlSerializer read or what a caller set.
 */
#pragma warning disable 1591

namespace ObneTra.MtConnect_1_3 {
    using System.Xml.Serialization;
    
    
    public class MTConnectStreamsDeviceStreamComponentStreamEventsBase {
        
        private string dataItemIdField;
        
        /// <summary>
        /// DateTime is a value type, so the timestamp attribute is always written; if it is never
        /// set, it holds DateTime.MinValue.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// If unset, sequence stays 0 and is still written as an attribute; because the type is
        /// ulong, a negative number in the XML cannot be read into it.
        /// </summary>
        private ulong sequenceField;
        
        /// <summary>
        /// When this string attribute is null, it is left out on writing, and the same holds for
        /// subType and name.
        /// </summary>
        private string assetTypeField;
        
        /// <summary>
        /// Carries the element's text content rather than an attribute, so an element whose text is
        /// ACTIVE sets Value to ACTIVE.
        /// </summary>
        private string valueField;
        
        private string subTypeField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dataItemId {
            get {
                return this.dataItemIdField;
            }
            set {
                this.dataItemIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string assetType {
            get {
                return this.assetTypeField;
            }
            set {
                this.assetTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string subType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}

#pragma warning restore 1591
