namespace ObneTra.MtConnect_1_2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetChangedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActuatorStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AvailabilityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmergencyStopType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxesCouplingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CoupledAxesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActiveAxesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkholdingIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoorStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolNumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolAssetIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControllerModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCountType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControlPowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinePowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mtconnect.org:MTConnectStreams:1.2")]
    public abstract class EventType : ResultType {
    }
}
