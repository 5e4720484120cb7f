namespace ObneTra.MtConnect_1_2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FaultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NormalType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnavailableType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mtconnect.org:MTConnectStreams:1.2")]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string dataItemId {
            get {
                return this.dataItemIdField;
            }
            set {
                this.dataItemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nativeCode {
            get {
                return this.nativeCodeField;
            }
            set {
                this.nativeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nativeSeverity {
            get {
                return this.nativeSeverityField;
            }
            set {
                this.nativeSeverityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public QualifierType qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qualifierSpecified {
            get {
                return this.qualifierFieldSpecified;
            }
            set {
                this.qualifierFieldSpecified = value;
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
        public string subType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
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
}
