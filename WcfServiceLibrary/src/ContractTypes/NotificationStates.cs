namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class NotificationStates {
        
        private bool actionDoneField;
        
        private bool actionDoneFieldSpecified;
        
        private bool dismissedField;
        
        private bool dismissedFieldSpecified;
        
        private bool poppedField;
        
        private bool poppedFieldSpecified;
        
        private bool shownField;
        
        private bool shownFieldSpecified;
        
        public bool ActionDone {
            get {
                return this.actionDoneField;
            }
            set {
                this.actionDoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionDoneSpecified {
            get {
                return this.actionDoneFieldSpecified;
            }
            set {
                this.actionDoneFieldSpecified = value;
            }
        }
        
        public bool Dismissed {
            get {
                return this.dismissedField;
            }
            set {
                this.dismissedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DismissedSpecified {
            get {
                return this.dismissedFieldSpecified;
            }
            set {
                this.dismissedFieldSpecified = value;
            }
        }
        
        public bool Popped {
            get {
                return this.poppedField;
            }
            set {
                this.poppedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoppedSpecified {
            get {
                return this.poppedFieldSpecified;
            }
            set {
                this.poppedFieldSpecified = value;
            }
        }
        
        public bool Shown {
            get {
                return this.shownField;
            }
            set {
                this.shownField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShownSpecified {
            get {
                return this.shownFieldSpecified;
            }
            set {
                this.shownFieldSpecified = value;
            }
        }
    }
}
