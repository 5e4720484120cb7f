/*
 * Holds a condition block's child elements, in document order, as Normal or Unavailable entries.
 */
using System;
using System.Xml.Serialization;
namespace ObneTra.MtConnect_1_2 {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mtconnect.org:MTConnectStreams:1.2")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MTConnectStreamsDeviceStreamComponentStreamCondition {
        
        private object[] itemsField;
        
        /// <summary>
        /// Element name picks the class on read; each entry's runtime type picks the name on write,
        /// and any other type makes serialization fail.
        /// </summary>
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
