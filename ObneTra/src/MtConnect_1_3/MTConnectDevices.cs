/*
 * Maps an MTConnect 1.3 devices document onto objects for XmlSerializer. The root holds a Header
 * of attribute values and a Devices list of Device entries, each with an id, a name, a uuid and an
 * optional Description. Every type is bound to the urn:mtconnect.org:MTConnectDevices:1.3
 * namespace, so a document that declares another version's namespace will not bind here. Property
 * names double as XML attribute names, so renaming a property changes the XML it expects.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace ObneTra.MtConnect_1_3
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectDevices:1.3")]
    [XmlRootAttribute(Namespace = "urn:mtconnect.org:MTConnectDevices:1.3", IsNullable = false)]
    public class MTConnectDevices
    {
        public MTConnectDevicesHeader Header { get; set; }
        /// <summary>
        /// The Device entries sit inside a Devices wrapper element, and when that element is absent
        /// the property stays null.
        /// </summary>
        [XmlArrayItemAttribute("Device", IsNullable = false)]
        public MTConnectDevicesDevice[] Devices { get; set; }
    }

    /// <summary>
    /// Serializes to the same MTConnectDevices root element as the class above, but as a named XML
    /// type, so either class can read the same document.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectDevices:1.3")]
    [XmlRootAttribute("MTConnectDevices", Namespace = "urn:mtconnect.org:MTConnectDevices:1.3", IsNullable = false)]
    public class MTConnectDevicesType
    {
        public MTConnectDevicesHeader Header { get; set; }
        [XmlArrayItemAttribute("Device", IsNullable = false)]
        public MTConnectDevicesDevice[] Devices { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectDevices:1.3")]
    public class MTConnectDevicesHeader
    {
        [XmlAttributeAttribute()]
        public System.DateTime creationTime { get; set; }
        [XmlAttributeAttribute()]
        public string sender { get; set; }
        /// <summary>
        /// This is unsigned, so a negative or non-numeric attribute value makes deserialization
        /// fail, as it does for the other uint counters here.
        /// </summary>
        [XmlAttributeAttribute()]
        public uint instanceId { get; set; }
        [XmlAttributeAttribute()]
        public string version { get; set; }
        [XmlAttributeAttribute()]
        public uint bufferSize { get; set; }
        [XmlAttributeAttribute()]
        public uint assetBufferSize { get; set; }
        [XmlAttributeAttribute()]
        public uint assetCount { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectDevices:1.3")]
    public class MTConnectDevicesDevice
    {
        public MTConnectDevicesDeviceDescription Description { get; set; }
        [XmlAttributeAttribute()]
        public string id { get; set; }
        [XmlAttributeAttribute()]
        public string name { get; set; }
        [XmlAttributeAttribute()]
        public string uuid { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectDevices:1.3")]
    public class MTConnectDevicesDeviceDescription
    {
        [XmlAttributeAttribute()]
        public string manufacturer { get; set; }
        [XmlAttributeAttribute()]
        public string model { get; set; }
        /// <summary>
        /// Receives the text inside the Description element, while manufacturer and model come from
        /// its attributes.
        /// </summary>
        [XmlTextAttribute()]
        public string Value { get; set; }
    }
}
