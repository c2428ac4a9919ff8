namespace TortaTec.WcfMessenger {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfanyType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.Error))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.ErrorCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.OpenUrl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.UICallback))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.UICallbackButton[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.UICallbackButton))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.UICallbackCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.ResponseOfArrayOfMessage_PF9ytw3G))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.Message[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.Message))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TortaTec.WcfMessenger.MsgState))]
    public class ResponseOfanyType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ChangeNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Error ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OpenUrl OpenUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object ResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UICallback UICallbackField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Error WarningField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ChangeNumber {
            get {
                return this.ChangeNumberField;
            }
            set {
                if ((this.ChangeNumberField.Equals(value) != true)) {
                    this.ChangeNumberField = value;
                    this.RaisePropertyChanged("ChangeNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Error Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OpenUrl OpenUrl {
            get {
                return this.OpenUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.OpenUrlField, value) != true)) {
                    this.OpenUrlField = value;
                    this.RaisePropertyChanged("OpenUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Result {
            get {
                return this.ResultField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultField, value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                if ((this.TimestampField.Equals(value) != true)) {
                    this.TimestampField = value;
                    this.RaisePropertyChanged("Timestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UICallback UICallback {
            get {
                return this.UICallbackField;
            }
            set {
                if ((object.ReferenceEquals(this.UICallbackField, value) != true)) {
                    this.UICallbackField = value;
                    this.RaisePropertyChanged("UICallback");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Error Warning {
            get {
                return this.WarningField;
            }
            set {
                if ((object.ReferenceEquals(this.WarningField, value) != true)) {
                    this.WarningField = value;
                    this.RaisePropertyChanged("Warning");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
