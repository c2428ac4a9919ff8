namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class NotificationFlags {
        
        private bool allowDismissField;
        
        private bool allowDismissFieldSpecified;
        
        private bool showPopupField;
        
        private bool showPopupFieldSpecified;
        
        public bool AllowDismiss {
            get {
                return this.allowDismissField;
            }
            set {
                this.allowDismissField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowDismissSpecified {
            get {
                return this.allowDismissFieldSpecified;
            }
            set {
                this.allowDismissFieldSpecified = value;
            }
        }
        
        public bool ShowPopup {
            get {
                return this.showPopupField;
            }
            set {
                this.showPopupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowPopupSpecified {
            get {
                return this.showPopupFieldSpecified;
            }
            set {
                this.showPopupFieldSpecified = value;
            }
        }
    }
}
