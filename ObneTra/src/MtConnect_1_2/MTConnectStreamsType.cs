namespace ObneTra.MtConnect_1_2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mtconnect.org:MTConnectStreams:1.2")]
    [System.Xml.Serialization.XmlRootAttribute("MTConnectStreams", Namespace="urn:mtconnect.org:MTConnectStreams:1.2", IsNullable=false)]
    public class MTConnectStreamsType {
        
        private HeaderType headerField;
        
        private DeviceStreamType[] streamsField;
        
        public HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DeviceStream", IsNullable=false)]
        public DeviceStreamType[] Streams {
            get {
                return this.streamsField;
            }
            set {
                this.streamsField = value;
            }
        }
    }
}
