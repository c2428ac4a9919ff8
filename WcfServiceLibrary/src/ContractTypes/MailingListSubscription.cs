namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class MailingListSubscription {
        
        private MailingCategories categoryField;
        
        private bool categoryFieldSpecified;
        
        private string categoryNameField;
        
        private System.DateTimeOffset dateLastChangeField;
        
        private System.DateTimeOffset dateSubscribedField;
        
        private System.DateTimeOffset dateUnsubscribedField;
        
        private string languageField;
        
        private EmailSubscriptionStates stateField;
        
        private bool stateFieldSpecified;
        
        public MailingCategories Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategorySpecified {
            get {
                return this.categoryFieldSpecified;
            }
            set {
                this.categoryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
        public System.DateTimeOffset DateLastChange {
            get {
                return this.dateLastChangeField;
            }
            set {
                this.dateLastChangeField = value;
            }
        }
        
        public System.DateTimeOffset DateSubscribed {
            get {
                return this.dateSubscribedField;
            }
            set {
                this.dateSubscribedField = value;
            }
        }
        
        public System.DateTimeOffset DateUnsubscribed {
            get {
                return this.dateUnsubscribedField;
            }
            set {
                this.dateUnsubscribedField = value;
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
        
        public EmailSubscriptionStates State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
    }
}
