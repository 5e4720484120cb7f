namespace ObneTra.MtConnect_1_3 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mtconnect.org:MTConnectStreams:1.3")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FaultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NormalType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnavailableType))]
    public abstract class ConditionType {
        
        private string sequenceField;
        
        private System.DateTime timestampField;
        
        private string nameField;
        
        private string dataItemIdField;
        
        private string typeField;
        
        private string nativeCodeField;
        
        private string nativeSeverityField;
        
        private QualifierType qualifierField;
        
        private bool qualifierFieldSpecified;
        
        private string statisticField;
        
        private string subTypeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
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
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nativeCode {
            get {
                return this.nativeCodeField;
            }
            set {
                this.nativeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nativeSeverity {
            get {
                return this.nativeSeverityField;
            }
            set {
                this.nativeSeverityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public QualifierType qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qualifierSpecified {
            get {
                return this.qualifierFieldSpecified;
            }
            set {
                this.qualifierFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statistic {
            get {
                return this.statisticField;
            }
            set {
                this.statisticField = value;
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
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mtconnect.org:MTConnectStreams:1.3")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmperageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalPositionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PositionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VelocityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccelerationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularAccelerationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularVelocityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpindleSpeedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WattType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TorqueType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathPositionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WattageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisplacementType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TiltType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccumulatedTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerFactorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrainType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SoundPressureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResistanceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConductivityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViscosityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcentrationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricalEnergyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FillLevelType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearForceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClockTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmperageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalPositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccelerationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularAccelerationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularVelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpindleSpeedTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltsTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WattTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TorqueTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathPositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WattageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisplacementTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TiltTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccumulatedTimeTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerFactorTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrainTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SoundPressureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResistanceTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConductivityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViscosityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcentrationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricalEnergyTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FillLevelTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearForceTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClockTimeTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsTimeSeriesTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SampleType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinePowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControlPowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCountDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCountType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControllerModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolNumberDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolNumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolAssetIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolAssetIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoorStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActiveAxesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CoupledAxesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxesCouplingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmergencyStopType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AvailabilityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActuatorStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetChangedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRemovedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkholdingIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChuckStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EndOfBarType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisInterlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChuckInterlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartAssetIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FunctionalModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PalletIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PalletIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramCommentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramHeaderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramEditType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramEditNameType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialFeedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialChangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialRetractType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartChangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialLoadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialUnloadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenDoorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseDoorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenChuckType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseChuckType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceEventType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventType))]
    public abstract class ResultType {
        
        private string sequenceField;
        
        private string subTypeField;
        
        private System.DateTime timestampField;
        
        private string nameField;
        
        private string dataItemIdField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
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
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string dataItemId {
            get {
                return this.dataItemIdField;
            }
            set {
                this.dataItemIdField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinePowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControlPowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCountDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCountType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControllerModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolNumberDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolNumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolAssetIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolAssetIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoorStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActiveAxesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CoupledAxesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxesCouplingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmergencyStopType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AvailabilityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActuatorStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetChangedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRemovedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkholdingIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChuckStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EndOfBarType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisInterlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChuckInterlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartAssetIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FunctionalModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PalletIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PalletIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramCommentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramHeaderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramEditType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramEditNameType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialFeedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialChangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialRetractType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartChangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialLoadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialUnloadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenDoorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseDoorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenChuckType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseChuckType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceEventType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceStateType))]
    public abstract class EventType {
        
        private string sequenceField;
        
        private string subTypeField;
        
        private System.DateTime timestampField;
        
        private string nameField;
        
        private string dataItemIdField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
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
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string dataItemId {
            get {
                return this.dataItemIdField;
            }
            set {
                this.dataItemIdField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mtconnect.org:MTConnectStreams:1.3")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseChuckType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenChuckType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseDoorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenDoorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialUnloadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialLoadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartChangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialRetractType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialChangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialFeedType))]
    public abstract class InterfaceEventType : EventType {
    }
}
