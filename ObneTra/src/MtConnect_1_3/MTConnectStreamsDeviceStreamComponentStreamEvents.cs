/*
 * Models an Events block as one ordered, mixed list of event readings, where XmlSerializer maps
 * each of 24 element names to its own class. On reading, each child element becomes an instance of
 * the class mapped to its name and namespace. On writing, the runtime type of each item selects
 * the element name. Six entries live in the NIST streams namespace: Motion, PalletNumber,
 * SequenceNumber, ToolGroup, ToolSuffix and Unit. The rest use the MTConnect streams namespace of
 * the enclosing type.
 */
#pragma warning disable 1591

namespace ObneTra.MtConnect_1_3 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mtconnect.org:MTConnectStreams:1.3")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MTConnectStreamsDeviceStreamComponentStreamEvents {
        
        /// <summary>
        /// Stores the readings in the order they appear, typed only as object, so getting at a
        /// reading's data needs a type test or cast. Matching uses both name and namespace, so a
        /// Motion element placed in the MTConnect namespace rather than the NIST one does not map
        /// to Motion.
        /// </summary>
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AssetChanged", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAssetChanged))]
        [System.Xml.Serialization.XmlElementAttribute("AssetRemoved", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAssetRemoved))]
        [System.Xml.Serialization.XmlElementAttribute("Availability", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAvailability))]
        [System.Xml.Serialization.XmlElementAttribute("ControllerMode", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsControllerMode))]
        [System.Xml.Serialization.XmlElementAttribute("EmergencyStop", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsEmergencyStop))]
        [System.Xml.Serialization.XmlElementAttribute("Execution", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsExecution))]
        [System.Xml.Serialization.XmlElementAttribute("FunctionalMode", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsFunctionalMode))]
        [System.Xml.Serialization.XmlElementAttribute("Line", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsLine))]
        [System.Xml.Serialization.XmlElementAttribute("Motion", typeof(Motion), Namespace="urn:nist.gov:NistStreams:1.3")]
        [System.Xml.Serialization.XmlElementAttribute("PalletId", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPalletId))]
        [System.Xml.Serialization.XmlElementAttribute("PalletNumber", typeof(PalletNumber), Namespace="urn:nist.gov:NistStreams:1.3")]
        [System.Xml.Serialization.XmlElementAttribute("PartCount", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPartCount))]
        [System.Xml.Serialization.XmlElementAttribute("PathFeedrateOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPathFeedrateOverride))]
        [System.Xml.Serialization.XmlElementAttribute("PowerState", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPowerState))]
        [System.Xml.Serialization.XmlElementAttribute("Program", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgram))]
        [System.Xml.Serialization.XmlElementAttribute("ProgramComment", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgramComment))]
        [System.Xml.Serialization.XmlElementAttribute("ProgramEditName", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgramEditName))]
        [System.Xml.Serialization.XmlElementAttribute("RotaryVelocityOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsRotaryVelocityOverride))]
        [System.Xml.Serialization.XmlElementAttribute("SequenceNumber", typeof(SequenceNumber), Namespace="urn:nist.gov:NistStreams:1.3")]
        [System.Xml.Serialization.XmlElementAttribute("ToolAssetId", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsToolAssetId))]
        [System.Xml.Serialization.XmlElementAttribute("ToolGroup", typeof(ToolGroup), Namespace="urn:nist.gov:NistStreams:1.3")]
        [System.Xml.Serialization.XmlElementAttribute("ToolNumber", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsToolNumber))]
        [System.Xml.Serialization.XmlElementAttribute("ToolSuffix", typeof(ToolSuffix), Namespace="urn:nist.gov:NistStreams:1.3")]
        [System.Xml.Serialization.XmlElementAttribute("Unit", typeof(Unit), Namespace="urn:nist.gov:NistStreams:1.3")]
        public object[] Items {
            // Returns the array the serializer filled itself, so changes made to its elements show
            // up in a later serialization.
            get {
                return this.itemsField;
            }
            // Replacing the array is the way to add or remove readings, because an array's length
            // is fixed. Each item must be an instance of one of the 24 mapped classes; an item of
            // any other type makes XmlSerializer fail when writing.
            set {
                this.itemsField = value;
            }
        }
    }
}

#pragma warning restore 1591
