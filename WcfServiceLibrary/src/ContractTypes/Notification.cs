namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class Notification {
        
        private string contentField;
        
        private NotificationDestinations destinationsField;
        
        private NotificationFlags flagsField;
        
        private string idField;
        
        private NotificationAction onClickField;
        
        private NotificationAction onDoActionField;
        
        private NotificationAction onReceiveField;
        
        private NotificationAction onShowField;
        
        private NotificationAction onShowPopupField;
        
        private NotificationAction onShowStrippedField;
        
        private ushort popupDurationField;
        
        private bool popupDurationFieldSpecified;
        
        private NotificationStates stateField;
        
        private string strippedContentField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationDestinations Destinations {
            get {
                return this.destinationsField;
            }
            set {
                this.destinationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnClick {
            get {
                return this.onClickField;
            }
            set {
                this.onClickField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnDoAction {
            get {
                return this.onDoActionField;
            }
            set {
                this.onDoActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnReceive {
            get {
                return this.onReceiveField;
            }
            set {
                this.onReceiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnShow {
            get {
                return this.onShowField;
            }
            set {
                this.onShowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnShowPopup {
            get {
                return this.onShowPopupField;
            }
            set {
                this.onShowPopupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnShowStripped {
            get {
                return this.onShowStrippedField;
            }
            set {
                this.onShowStrippedField = value;
            }
        }
        
        public ushort PopupDuration {
            get {
                return this.popupDurationField;
            }
            set {
                this.popupDurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PopupDurationSpecified {
            get {
                return this.popupDurationFieldSpecified;
            }
            set {
                this.popupDurationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationStates State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrippedContent {
            get {
                return this.strippedContentField;
            }
            set {
                this.strippedContentField = value;
            }
        }
    }
}
