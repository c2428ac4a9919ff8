namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class NotificationDestinations {
        
        private bool zpsField;
        
        private bool zpsFieldSpecified;
        
        private bool zpsSystrayField;
        
        private bool zpsSystrayFieldSpecified;
        
        public bool Zps {
            get {
                return this.zpsField;
            }
            set {
                this.zpsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpsSpecified {
            get {
                return this.zpsFieldSpecified;
            }
            set {
                this.zpsFieldSpecified = value;
            }
        }
        
        public bool ZpsSystray {
            get {
                return this.zpsSystrayField;
            }
            set {
                this.zpsSystrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpsSystraySpecified {
            get {
                return this.zpsSystrayFieldSpecified;
            }
            set {
                this.zpsSystrayFieldSpecified = value;
            }
        }
    }
}
