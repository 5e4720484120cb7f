/*
 * Maps MTConnect Streams 1.4 XML onto plain classes for System.Xml.Serialization.XmlSerializer. A
 * document is read as the MTConnectStreams root, which holds a Header of buffer and agent
 * attributes and an array of device streams. Samples and Events containers each keep their
 * observations in one polymorphic Items array, where the XML element name picks the CLR type on
 * read and the item's runtime type picks the element name on write. Some event elements are
 * matched only in a separate NIST namespace. The last class carries the attributes and text value
 * of an event observation.
 */
namespace ObneTra.MtConnect_1_4 {
  /// <summary>
  /// The root element must be named MTConnectStreams in the 1.4 streams namespace; with
  /// IsNullable=false a null root is not written as an xsi:nil element.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mtconnect.org:MTConnectStreams:1.4")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:mtconnect.org:MTConnectStreams:1.4", IsNullable=false)]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MTConnectStreams {
    
    public MTConnectStreamsHeader Header {
      get;
      set;
    }
    
    /// <summary>
    /// Serialized as a Streams wrapper element whose children are DeviceStream elements;
    /// IsNullable=false means no null entries are written with xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("DeviceStream", IsNullable=false)]
    public MTConnectStreamsDeviceStream[] Streams {
      get;
      set;
    }
  }
  
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mtconnect.org:MTConnectStreams:1.4")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MTConnectStreamsHeader {
    
    /// <summary>
    /// Read and written as xsd:dateTime text, so the attribute must parse as an XML date-time or
    /// deserialization fails.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime creationTime {
      get;
      set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string sender {
      get;
      set;
    }
    
    /// <summary>
    /// Value-type attributes here have no matching Specified member, so they are always written,
    /// and an attribute missing from the input leaves them at 0.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint instanceId {
      get;
      set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version {
      get;
      set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint bufferSize {
      get;
      set;
    }
    
    /// <summary>
    /// Unsigned 64-bit so sequence numbers from a long-running agent do not overflow; in MTConnect,
    /// firstSequence and lastSequence bound the agent buffer and nextSequence is the number to ask
    /// for next.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ulong nextSequence {
      get;
      set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ulong firstSequence {
      get;
      set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ulong lastSequence {
      get;
      set;
    }
  }
  
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mtconnect.org:MTConnectStreams:1.4")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MTConnectStreamsDeviceStreamComponentStreamSamples {
    
    /// <summary>
    /// Each item keeps its document order; for example an Angle element becomes an instance of the
    /// Angle samples type. Writing an item whose runtime type is not listed here makes
    /// XmlSerializer throw InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("AccumulatedTime", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAccumulatedTime))]
    [System.Xml.Serialization.XmlElementAttribute("Angle", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAngle))]
    [System.Xml.Serialization.XmlElementAttribute("AngularVelocity", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAngularVelocity))]
    [System.Xml.Serialization.XmlElementAttribute("AxisFeedrate", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesAxisFeedrate))]
    [System.Xml.Serialization.XmlElementAttribute("Load", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesLoad))]
    [System.Xml.Serialization.XmlElementAttribute("PathFeedrate", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathFeedrate))]
    [System.Xml.Serialization.XmlElementAttribute("PathFeedrateOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathFeedrateOverride))]
    [System.Xml.Serialization.XmlElementAttribute("PathPosition", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPathPosition))]
    [System.Xml.Serialization.XmlElementAttribute("Position", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesPosition))]
    [System.Xml.Serialization.XmlElementAttribute("RotaryVelocity", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesRotaryVelocity))]
    [System.Xml.Serialization.XmlElementAttribute("Temperature", typeof(MTConnectStreamsDeviceStreamComponentStreamSamplesTemperature))]
    public object[] Items {
      get;
      set;
    }
  }
  
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mtconnect.org:MTConnectStreams:1.4")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MTConnectStreamsDeviceStreamComponentStreamEvents {
    
    /// <summary>
    /// PathFeedrateOverride is also listed under Samples but with another type, so the container
    /// decides which class an element becomes. The entries with Namespace set match only when both
    /// name and namespace agree, so for example a Motion element in the MTConnect namespace is not
    /// read as Motion.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("FunctionalMode", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsFunctionalMode))]
    [System.Xml.Serialization.XmlElementAttribute("AssetChanged", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAssetChanged))]
    [System.Xml.Serialization.XmlElementAttribute("AssetRemoved", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAssetRemoved))]
    [System.Xml.Serialization.XmlElementAttribute("Availability", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsAvailability))]
    [System.Xml.Serialization.XmlElementAttribute("ControllerMode", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsControllerMode))]
    [System.Xml.Serialization.XmlElementAttribute("EmergencyStop", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsEmergencyStop))]
    [System.Xml.Serialization.XmlElementAttribute("Execution", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsExecution))]
    [System.Xml.Serialization.XmlElementAttribute("Line", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsLine))]
    [System.Xml.Serialization.XmlElementAttribute("PartCount", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPartCount))]
    [System.Xml.Serialization.XmlElementAttribute("PathFeedrateOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPathFeedrateOverride))]
    [System.Xml.Serialization.XmlElementAttribute("PowerState", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPowerState))]
    [System.Xml.Serialization.XmlElementAttribute("Program", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgram))]
    [System.Xml.Serialization.XmlElementAttribute("ProgramComment", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgramComment))]
    [System.Xml.Serialization.XmlElementAttribute("ProgramEditName", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsProgramEditName))]
    [System.Xml.Serialization.XmlElementAttribute("RotaryVelocityOverride", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsRotaryVelocityOverride))]
    [System.Xml.Serialization.XmlElementAttribute("ToolAssetId", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsToolAssetId))]
    [System.Xml.Serialization.XmlElementAttribute("ToolNumber", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsToolNumber))]
    [System.Xml.Serialization.XmlElementAttribute("Motion", typeof(Motion), Namespace="urn:nist.gov:NistStreams:1.4")]
    [System.Xml.Serialization.XmlElementAttribute("PalletId", typeof(MTConnectStreamsDeviceStreamComponentStreamEventsPalletId))]
    [System.Xml.Serialization.XmlElementAttribute("PalletNumber", typeof(PalletNumber), Namespace="urn:nist.gov:NistStreams:1.4")]
    [System.Xml.Serialization.XmlElementAttribute("SequenceNumber", typeof(SequenceNumber), Namespace="urn:nist.gov:NistStreams:1.4")]
    [System.Xml.Serialization.XmlElementAttribute("ToolGroup", typeof(ToolGroup), Namespace="urn:nist.gov:NistStreams:1.4")]
    [System.Xml.Serialization.XmlElementAttribute("ToolSuffix", typeof(ToolSuffix), Namespace="urn:nist.gov:NistStreams:1.4")]
    [System.Xml.Serialization.XmlElementAttribute("Unit", typeof(Unit), Namespace="urn:nist.gov:NistStreams:1.4")]
    public object[] Items {
      get;
      set;
    }
  }
  
  /// <summary>
  /// Has no XmlType attribute, so its XML type name defaults to the class name in the default
  /// namespace.
  /// </summary>
  public class MTConnectStreamsDeviceStreamComponentStreamEventsBase {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dataItemId {
      get;
      set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime timestamp {
      get;
      set;
    }
    
    /// <summary>
    /// Unsigned 64-bit like the header's sequence fields, so an observation's sequence can be
    /// compared against firstSequence and lastSequence without conversion.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ulong sequence {
      get;
      set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string assetType {
      get;
      set;
    }
    
    /// <summary>
    /// Takes the element's text content as an unparsed string, so numeric readings and words such
    /// as UNAVAILABLE are both kept as text and any conversion is left to the caller.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get;
      set;
    }
    
    /// <summary>
    /// Reference-type attributes stay null when absent from the input and are left out on write,
    /// unlike timestamp and sequence, which are always written.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string subType {
      get;
      set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name {
      get;
      set;
    }
  }
}
