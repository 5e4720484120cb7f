/*
 * Describes the device and component parts of an MTConnect 1.3 streams document for XmlSerializer.
 * A DeviceStream holds repeated ComponentStream entries, and each entry groups optional Samples,
 * Events and Condition for one component. The two XML-annotated types use the
 * urn:mtconnect.org:MTConnectStreams:1.3 namespace. The observation classes derive from
 * MTConnectStreamsDeviceStreamComponentStreamEventsBase: the two condition classes add a type
 * attribute, and the rest add nothing.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace ObneTra.MtConnect_1_3
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.3")]
    public class MTConnectStreamsDeviceStream
    {
        /// <summary>
        /// Uses XmlElement rather than XmlArrayItem, so ComponentStream elements repeat directly
        /// under DeviceStream with no wrapper element. If none are present, the array stays null.
        /// </summary>
        [XmlElementAttribute("ComponentStream")]
        public MTConnectStreamsDeviceStreamComponentStream[] ComponentStream { get; set; }
        /// <summary>
        /// name and uuid come from attributes spelled exactly like these properties, so renaming a
        /// property breaks reading.
        /// </summary>
        [XmlAttributeAttribute()]
        public string name { get; set; }
        [XmlAttributeAttribute()]
        public string uuid { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mtconnect.org:MTConnectStreams:1.3")]
    public class MTConnectStreamsDeviceStreamComponentStream
    {
        /// <summary>
        /// Samples, Events and Condition are optional child elements, and any one missing from the
        /// XML stays null, so callers must check each before use.
        /// </summary>
        public MTConnectStreamsDeviceStreamComponentStreamSamples Samples { get; set; }
        public MTConnectStreamsDeviceStreamComponentStreamEvents Events { get; set; }
        public MTConnectStreamsDeviceStreamComponentStreamCondition Condition { get; set; }
        /// <summary>
        /// component, name and componentId are read from attributes named exactly like these
        /// properties.
        /// </summary>
        [XmlAttributeAttribute()]
        public string component { get; set; }
        [XmlAttributeAttribute()]
        public string name { get; set; }
        [XmlAttributeAttribute()]
        public string componentId { get; set; }
    }

    /// <summary>
    /// Adds a type attribute to the inherited base data, and an element without that attribute
    /// leaves type null.
    /// </summary>
    public class MTConnectStreamsDeviceStreamComponentStreamConditionNormal : MTConnectStreamsDeviceStreamComponentStreamEventsBase
    {
        [XmlAttributeAttribute()]
        public string type { get; set; }
    }
    /// <summary>
    /// Has the same shape as the normal condition, base data plus a type attribute, but as a
    /// separate class, so the two states differ by type.
    /// </summary>
    public class MTConnectStreamsDeviceStreamComponentStreamConditionUnavailable : MTConnectStreamsDeviceStreamComponentStreamEventsBase
    {
        [XmlAttributeAttribute()]
        public string type { get; set; }
    }
    /// <summary>
    /// Each of these types adds no members and takes all its data from
    /// MTConnectStreamsDeviceStreamComponentStreamEventsBase. Only the type itself differs, so code
    /// can pick or test an observation kind by its type.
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
    /// The Samples-named types share the same base as the Events-named ones, so a sample and an
    /// event are stored with the same fields.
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
    /// These shorter names follow the same pattern as the longer ones and also derive from the same
    /// base with no members of their own.
    /// </summary>
    public class Motion : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class PalletNumber : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class SequenceNumber : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class ToolGroup : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class ToolSuffix : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
    public class Unit : MTConnectStreamsDeviceStreamComponentStreamEventsBase { }
}
