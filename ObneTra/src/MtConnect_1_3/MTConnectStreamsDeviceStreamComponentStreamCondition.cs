/*
 * Models a Condition block as an ordered list of Normal and Unavailable entries. XmlSerializer
 * reads and writes these entries as child elements named after each item's runtime type. Reading
 * creates one object for each recognised child element.
 */
#pragma warning disable 1591

namespace ObneTra.MtConnect_1_3 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mtconnect.org:MTConnectStreams:1.3")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MTConnectStreamsDeviceStreamComponentStreamCondition {
        
        /// <summary>
        /// Holds the entries in document order; if left null, no child elements are written.
        /// </summary>
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Normal", typeof(MTConnectStreamsDeviceStreamComponentStreamConditionNormal))]
        [System.Xml.Serialization.XmlElementAttribute("Unavailable", typeof(MTConnectStreamsDeviceStreamComponentStreamConditionUnavailable))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}

#pragma warning restore 1591
