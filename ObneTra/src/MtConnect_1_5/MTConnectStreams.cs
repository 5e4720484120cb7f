/*
 * Models the MTConnect 1.5 streams document for XmlSerializer. It holds a header and a wrapped
 * list of device streams, and each device stream holds repeated component streams. A component
 * stream splits its observations into optional Samples, Events and Condition containers. Each
 * container is an object array, and the runtime type of each entry is chosen by XML element name
 * from the attribute list on that array. All those entry types derive from one base class that
 * carries the shared attributes and the text value. Callers read an entry by casting it to its
 * subclass, or by treating every entry as the base class.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace ObneTra.MtConnect_1_5
{
    /// <summary>
    /// The root element is matched by the class name and must sit in the MTConnectStreams 1.5
    /// namespace.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.5")]
    [XmlRootAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.5", IsNullable = false)]
    public class MTConnectStreams
    {
        public MTConnectStreamsHeader Header { get; set; }
        /// <summary>
        /// This is a wrapped list: a Streams element with DeviceStream children. ComponentStream
        /// below is different, because it has no wrapper element.
        /// </summary>
        [XmlArrayItemAttribute("DeviceStream", IsNullable = false)]
        public MTConnectStreamsDeviceStream[] Streams { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.5")]
    public class MTConnectStreamsHeader
    {
        /// <summary>
        /// XmlSerializer parses this attribute as xs:dateTime. An attribute that does not parse
        /// makes Deserialize throw instead of leaving the default value.
        /// </summary>
        [XmlAttributeAttribute()]
        public System.DateTime creationTime { get; set; }
        [XmlAttributeAttribute()]
        public string sender { get; set; }
        /// <summary>
        /// The uint attributes stay 0 when absent. A negative or non-numeric value makes
        /// deserialization of the whole document fail.
        /// </summary>
        [XmlAttributeAttribute()]
        public uint instanceId { get; set; }
        [XmlAttributeAttribute()]
        public string version { get; set; }
        [XmlAttributeAttribute()]
        public uint bufferSize { get; set; }
        /// <summary>
        /// The sequence numbers are ulong. In MTConnect, firstSequence to lastSequence is the range
        /// held in the agent buffer, and nextSequence is the value to request next. For example, a
        /// full buffer of 1000 might report first 1, last 1000 and next 1001.
        /// </summary>
        [XmlAttributeAttribute()]
        public ulong nextSequence { get; set; }
        [XmlAttributeAttribute()]
        public ulong firstSequence { get; set; }
        [XmlAttributeAttribute()]
        public ulong lastSequence { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.5")]
    public class MTConnectStreamsDeviceStream
    {
        /// <summary>
        /// XmlElement, not XmlArrayItem, is used here. So each ComponentStream element sits
        /// directly under DeviceStream with no wrapper, and all of them are collected into this
        /// array in document order.
        /// </summary>
        [XmlElementAttribute("ComponentStream")]
        public MTConnectStreamsDeviceStreamComponentStream[] ComponentStream { get; set; }
        [XmlAttributeAttribute()]
        public string name { get; set; }
        [XmlAttributeAttribute()]
        public string uuid { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.5")]
    public class MTConnectStreamsDeviceStreamComponentStream
    {
        /// <summary>
        /// Samples, Events and Condition are each an optional single child element. A component
        /// stream that lacks one leaves that property null, so readers must check for null before
        /// using its Items.
        /// </summary>
        public MTConnectStreamsDeviceStreamComponentStreamSamples Samples { get; set; }
        public MTConnectStreamsDeviceStreamComponentStreamEvents Events { get; set; }
        public MTConnectStreamsDeviceStreamComponentStreamCondition Condition { get; set; }
        /// <summary>
        /// component and componentId tell which component of the device these observations belong
        /// to; name is optional and stays null when absent.
        /// </summary>
        [XmlAttributeAttribute()]
        public string component { get; set; }
        [XmlAttributeAttribute()]
        public string name { get; set; }
        [XmlAttributeAttribute()]
        public string componentId { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.5")]
    public class MTConnectStreamsDeviceStreamComponentStreamSamples
    {
        /// <summary>
        /// Each XmlElement pairs an element name with the class created for it. For example, a
        /// Position element becomes a SamplesPosition entry in Items. Sample elements not listed
        /// here are not mapped, so the deserializer skips them instead of storing them.
        /// </summary>
        [XmlElementAttribute("AccumulatedTime", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAccumulatedTime))]
        [XmlElementAttribute("Angle", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAngle))]
        [XmlElementAttribute("AngularVelocity", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAngularVelocity))]
        [XmlElementAttribute("AxisFeedrate", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAxisFeedrate))]
        [XmlElementAttribute("Load", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesLoad))]
        [XmlElementAttribute("PathFeedrate", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathFeedrate))]
        [XmlElementAttribute("PathFeedrateOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathFeedrateOverride))]
        [XmlElementAttribute("PathPosition", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathPosition))]
        [XmlElementAttribute("Position", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPosition))]
        [XmlElementAttribute("RotaryVelocity", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesRotaryVelocity))]
        [XmlElementAttribute("Temperature", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesTemperature))]
        public object[] Items { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.5")]
    public class MTConnectStreamsDeviceStreamComponentStreamEvents
    {
        /// <summary>
        /// This list mixes MTConnect event names with Motion, PalletNumber, SequenceNumber,
        /// ToolGroup, ToolSuffix and Unit. Those six match only in the second namespace given on
        /// their attributes. PathFeedrateOverride is mapped both here and under Samples, with a
        /// different class in each, so the container it sits in decides its runtime type.
        /// </summary>
        [XmlElementAttribute("FunctionalMode", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsFunctionalMode))]
        [XmlElementAttribute("AssetChanged", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAssetChanged))]
        [XmlElementAttribute("AssetRemoved", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAssetRemoved))]
        [XmlElementAttribute("Availability", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAvailability))]
        [XmlElementAttribute("ControllerMode", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsControllerMode))]
        [XmlElementAttribute("EmergencyStop", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsEmergencyStop))]
        [XmlElementAttribute("Execution", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsExecution))]
        [XmlElementAttribute("Line", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsLine))]
        [XmlElementAttribute("PartCount", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPartCount))]
        [XmlElementAttribute("PathFeedrateOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPathFeedrateOverride))]
        [XmlElementAttribute("PowerState", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPowerState))]
        [XmlElementAttribute("Program", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgram))]
        [XmlElementAttribute("ProgramComment", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgramComment))]
        [XmlElementAttribute("ProgramEditName", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgramEditName))]
        [XmlElementAttribute("RotaryVelocityOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsRotaryVelocityOverride))]
        [XmlElementAttribute("ToolAssetId", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsToolAssetId))]
        [XmlElementAttribute("ToolNumber", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsToolNumber))]
        [XmlElementAttribute("Motion", typeof(Motion), Namespace="urn:nist.gov:NistStreams:1.5")]
        [XmlElementAttribute("PalletId", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPalletId))]
        [XmlElementAttribute("PalletNumber", typeof(PalletNumber), Namespace="urn:nist.gov:NistStreams:1.5")]
        [XmlElementAttribute("SequenceNumber", typeof(SequenceNumber), Namespace="urn:nist.gov:NistStreams:1.5")]
        [XmlElementAttribute("ToolGroup", typeof(ToolGroup), Namespace="urn:nist.gov:NistStreams:1.5")]
        [XmlElementAttribute("ToolSuffix", typeof(ToolSuffix), Namespace="urn:nist.gov:NistStreams:1.5")]
        [XmlElementAttribute("Unit", typeof(Unit), Namespace="urn:nist.gov:NistStreams:1.5")]
        public object[] Items { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.5")]
    public class MTConnectStreamsDeviceStreamComponentStreamCondition
    {
        /// <summary>
        /// Only Normal and Unavailable are mapped. Any other condition element inside Condition is
        /// left out of Items.
        /// </summary>
        [XmlElementAttribute("Normal", typeof(MTConnectStreamsDeviceStreamComponentStreamConditionNormal))]
        [XmlElementAttribute("Unavailable", typeof(MTConnectStreamsDeviceStreamComponentStreamConditionUnavailable))]
        public object[] Items { get; set; }
    }

    /// <summary>
    /// Shared base for every sample, event and condition class. It holds the element's attributes
    /// and its text content, so code can read any entry of any Items array through this type
    /// without knowing its subclass.
    /// </summary>
    public class MTConnectStreamsDeviceStreamComponentStreamEventsBase
    {
        [XmlAttributeAttribute()]
        public string dataItemId { get; set; }
        /// <summary>
        /// Parsed as xs:dateTime. A malformed timestamp on a single observation makes the whole
        /// document fail to deserialize.
        /// </summary>
        [XmlAttributeAttribute()]
        public System.DateTime timestamp { get; set; }
        /// <summary>
        /// sequence places the observation within the header's firstSequence to lastSequence range.
        /// </summary>
        [XmlAttributeAttribute()]
        public ulong sequence { get; set; }
        /// <summary>
        /// assetType, subType and name stay null when the element does not carry them.
        /// </summary>
        [XmlAttributeAttribute()]
        public string assetType { get; set; }
        /// <summary>
        /// Holds the observation text as a string with no conversion. A Position reading such as
        /// 12.5, or the word UNAVAILABLE, arrives as text, and numeric parsing is left to the
        /// reader.
        /// </summary>
        [XmlTextAttribute()]
        public string Value { get; set; }
        [XmlAttributeAttribute()]
        public string subType { get; set; }
        [XmlAttributeAttribute()]
        public string name { get; set; }
    }

    /// <summary>
    /// Condition entries add the type attribute, which names the kind of data item the condition
    /// reports on. Apart from their element names, the two condition classes are identical.
    /// </summary>
    public class MTConnectStreamsDeviceStreamComponentStreamConditionNormal : MTConnectStreamsDeviceStreamComponentStreamEventsBase
    {
        [XmlAttributeAttribute()]
        public string type { get; set; }
    }
    public class MTConnectStreamsDeviceStreamComponentStreamConditionUnavailable : MTConnectStreamsDeviceStreamComponentStreamEventsBase
    {
        [XmlAttributeAttribute()]
        public string type { get; set; }
    }
    /// <summary>
    /// These empty subclasses give XmlSerializer a distinct type for each element name. All data
    /// lives in the base class, and the runtime type shows which element was read.
    /// </summary>
    public class MTConnectStreamsDeviceStreamComponentStreamEventsAssetChanged : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsAssetRemoved : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsAvailability : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsControllerMode : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsEmergencyStop : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsExecution : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsFunctionalMode : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsLine : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsPalletId : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsPartCount : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsPathFeedrateOverride : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsPowerState : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsProgram : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsProgramComment : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsProgramEditName : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsRotaryVelocityOverride : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsToolAssetId : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamEventsToolNumber : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    /// <summary>
    /// Sample classes share the same base as events, so sample values also arrive as plain text.
    /// </summary>
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesAccumulatedTime : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesAngle : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesAngularVelocity : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesAxisFeedrate : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesLoad : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesPathFeedrate : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesPathFeedrateOverride : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesPathPosition : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesPosition : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesRotaryVelocity : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class MTConnectStreamsDeviceStreamComponentStreamSamplesTemperature : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    /// <summary>
    /// These six classes back the second-namespace elements mapped under Events. They are bound to
    /// that namespace only through the Events mapping.
    /// </summary>
    public class Motion : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class PalletNumber : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class SequenceNumber : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class ToolGroup : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class ToolSuffix : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class Unit : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
}
