namespace WcfServiceLibrary.ContractTypes
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public class GetServiceUsageState {
        private ulong? zAIDField;
        private bool zAIDFieldSpecified;
        private string zAEmailZAIDField;
        private string zAPasswordField;
        private string languageField;
        private Services? serviceField;
        private bool serviceFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmailZAID {
            get {
                return this.zAEmailZAIDField;
            }
            set {
                this.zAEmailZAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Services? Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceSpecified {
            get {
                return this.serviceFieldSpecified;
            }
            set {
                this.serviceFieldSpecified = value;
            }
        }
    }
}
