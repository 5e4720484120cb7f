/*
 * Defines the XmlSerializer classes that MtConnectProcessor uses to deserialize MTConnect 1.3
 * stream text. The root matches only an MTConnectStreams element in the 1.3 streams namespace.
 * Text in another version's namespace fails here, and the processor moves on to its next version.
 * Header attributes are parsed into typed values, and the DeviceStream children are collected into
 * the Streams array.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace ObneTra.MtConnect_1_3
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.3")]
    [XmlRootAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.3", IsNullable = false)]
    public class MTConnectStreams
    {
        public MTConnectStreamsHeader Header { get; set; }
        /// <summary>
        /// Each DeviceStream child of the Streams wrapper element becomes one entry of this array.
        /// </summary>
        [XmlArrayItemAttribute("DeviceStream", IsNullable = false)]
        public MTConnectStreamsDeviceStream[] Streams { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.3")]
    public class MTConnectStreamsHeader
    {
        /// <summary>
        /// Attribute text is converted to these types during deserialization. A creationTime that
        /// isn't a valid XML date-time, or a negative sequence number, makes the whole decode fail.
        /// </summary>
        [XmlAttributeAttribute()]
        public System.DateTime creationTime { get; set; }
        [XmlAttributeAttribute()]
        public string sender { get; set; }
        [XmlAttributeAttribute()]
        public uint instanceId { get; set; }
        [XmlAttributeAttribute()]
        public string version { get; set; }
        [XmlAttributeAttribute()]
        public uint bufferSize { get; set; }
        [XmlAttributeAttribute()]
        public ulong nextSequence { get; set; }
        [XmlAttributeAttribute()]
        public ulong firstSequence { get; set; }
        [XmlAttributeAttribute()]
        public ulong lastSequence { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.3")]
    public class MTConnectStreamsDeviceStreamComponentStreamSamples
    {
        /// <summary>
        /// Each XmlElement attribute maps one child element name to its class. Items therefore
        /// holds the samples in document order as objects of mixed types, and callers must check
        /// the type of each entry.
        /// </summary>
        [XmlElement("AccumulatedTime", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAccumulatedTime))]
        [XmlElement("Angle", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAngle))]
        [XmlElement("AngularVelocity", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAngularVelocity))]
        [XmlElement("AxisFeedrate", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAxisFeedrate))]
        [XmlElement("Load", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesLoad))]
        [XmlElement("PathFeedrate", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathFeedrate))]
        [XmlElement("PathFeedrateOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathFeedrateOverride))]
        [XmlElement("PathPosition", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathPosition))]
        [XmlElement("Position", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPosition))]
        [XmlElement("RotaryVelocity", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesRotaryVelocity))]
        [XmlElement("Temperature", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesTemperature))]
        public object[] Items { get; set; }
    }
}
