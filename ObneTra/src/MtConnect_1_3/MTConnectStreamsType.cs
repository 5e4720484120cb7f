#pragma warning disable 1591

namespace ObneTra.MtConnect_1_3 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mtconnect.org:MTConnectStreams:1.3")]
    [System.Xml.Serialization.XmlRootAttribute("MTConnectStreams", Namespace="urn:mtconnect.org:MTConnectStreams:1.3", IsNullable=false)]
    public class MTConnectStreamsType {
        
        private HeaderType headerField;
        
        private DeviceStreamType[] streamsField;
        
        /// <remarks/>
        public HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
