namespace ObneTra.MtConnect_1_4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    public abstract class InterfaceEventType : EventType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceEventType))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkOffsetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkholdingIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WireType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolOffsetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolAssetIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolAssetIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolNumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolNumberDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpindleInterlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SerialNumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramHeaderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramCommentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramEditNameType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramEditType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCountType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCountDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PalletIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PalletIdDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineNumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineLabelType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HardnessType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FunctionalModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquipmentModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmergencyStopType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EndOfBarType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoorStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CoupledAxesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControllerModeOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControllerModeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompositionStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChuckStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChuckInterlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockCountType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlockDiscreteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisStateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisInterlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateOverrideType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxesCouplingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AvailabilityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRemovedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetChangedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActiveAxesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActuatorStateType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    public abstract class EventType : ResultType {
        
        private string resetTriggeredField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resetTriggered {
            get {
                return this.resetTriggeredField;
            }
            set {
                this.resetTriggeredField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsTimeSeriesTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WattageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltAmpereReactiveTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltAmpereTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViscosityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TorqueTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TiltTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TensionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrainTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpindleSpeedTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResistanceTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessTimerTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerFactorTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathPositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MassTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearForceTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FillLevelTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquipmentTimerTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricalEnergyTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisplacementTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConductivityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcentrationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClockTimeTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmperageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularVelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularAccelerationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccumulatedTimeTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccelerationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WattageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltAmpereReactiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltAmpereType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViscosityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VelocityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TorqueType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TiltType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TensionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrainType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpindleSpeedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResistanceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessTimerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerFactorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PositionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathPositionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MassType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearForceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FillLevelType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquipmentTimerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricalEnergyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisplacementType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConductivityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcentrationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClockTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmperageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularVelocityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularAccelerationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccumulatedTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccelerationType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    public abstract class SampleType : ResultType {
        
        private string sampleRateField;
        
        private string resetTriggeredField;
        
        private string statisticField;
        
        private float durationField;
        
        private bool durationFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sampleRate {
            get {
                return this.sampleRateField;
            }
            set {
                this.sampleRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resetTriggered {
            get {
                return this.resetTriggeredField;
            }
            set {
                this.resetTriggeredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statistic {
            get {
                return this.statisticField;
            }
            set {
                this.statisticField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durationSpecified {
            get {
                return this.durationFieldSpecified;
            }
            set {
                this.durationFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsTimeSeriesTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WattageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltAmpereReactiveTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltAmpereTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViscosityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TorqueTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TiltTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TensionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrainTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpindleSpeedTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResistanceTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessTimerTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerFactorTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathPositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MassTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearForceTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FillLevelTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquipmentTimerTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricalEnergyTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisplacementTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConductivityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcentrationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClockTimeTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmperageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularVelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularAccelerationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccumulatedTimeTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccelerationTimeSeriesType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    public abstract class AbsTimeSeriesType : SampleType {
        
        private string sampleCountField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sampleCount {
            get {
                return this.sampleCountField;
            }
            set {
                this.sampleCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsTimeSeriesTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WattageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltAmpereReactiveTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltAmpereTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViscosityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TorqueTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TiltTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TensionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrainTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpindleSpeedTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotaryVelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResistanceTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessTimerTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerFactorTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathPositionTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathFeedrateTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MassTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearForceTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FillLevelTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquipmentTimerTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricalEnergyTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisplacementTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConductivityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcentrationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClockTimeTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AxisFeedrateTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmperageTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularVelocityTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngularAccelerationTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccumulatedTimeTimeSeriesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccelerationTimeSeriesType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    public abstract class TimeSeriesType : AbsTimeSeriesType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    public class ComponentStreamType {
        
        private SampleType[] samplesField;
        
        private EventType[] eventsField;
        
        private ConditionType[] conditionField;
        
        private string componentIdField;
        
        private string nameField;
        
        private string nativeNameField;
        
        private string componentField;
        
        private string uuidField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Sample", IsNullable=false)]
        public SampleType[] Samples {
            get {
                return this.samplesField;
            }
            set {
                this.samplesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Event", IsNullable=false)]
        public EventType[] Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Condition", IsNullable=false)]
        public ConditionType[] Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string componentId {
            get {
                return this.componentIdField;
            }
            set {
                this.componentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string nativeName {
            get {
                return this.nativeNameField;
            }
            set {
                this.nativeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    public class DeviceStreamType {
        
        private ComponentStreamType[] componentStreamField;
        
        private string nameField;
        
        private string uuidField;
        
        [System.Xml.Serialization.XmlElementAttribute("ComponentStream")]
        public ComponentStreamType[] ComponentStream {
            get {
                return this.componentStreamField;
            }
            set {
                this.componentStreamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    [System.Xml.Serialization.XmlRootAttribute("Acceleration", Namespace="urn:mtconnect.org:MTConnectStreams:1.4", IsNullable=false)]
    public class AccelerationType : SampleType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    [System.Xml.Serialization.XmlRootAttribute("AccumulatedTime", Namespace="urn:mtconnect.org:MTConnectStreams:1.4", IsNullable=false)]
    public class AccumulatedTimeType : SampleType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:mtconnect.org:MTConnectStreams:1.4")]
    [System.Xml.Serialization.XmlRootAttribute("AngularAcceleration", Namespace="urn:mtconnect.org:MTConnectStreams:1.4", IsNullable=false)]
    public class AngularAccelerationType : SampleType {
    }
}
