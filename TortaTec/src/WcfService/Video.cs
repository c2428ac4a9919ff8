namespace TortaTec.WcfService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Video", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class Video : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TortaTec.WcfService.Video.State StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TortaTec.WcfService.Video.Stream[] StreamsField;
        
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
        public int Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TortaTec.WcfService.Video.State Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TortaTec.WcfService.Video.Stream[] Streams {
            get {
                return this.StreamsField;
            }
            set {
                if ((object.ReferenceEquals(this.StreamsField, value) != true)) {
                    this.StreamsField = value;
                    this.RaisePropertyChanged("Streams");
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="Video.Stream", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
        public class Stream : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int HeightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private long SizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string UrlField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int WidthField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int Height {
                get {
                    return this.HeightField;
                }
                set {
                    if ((this.HeightField.Equals(value) != true)) {
                        this.HeightField = value;
                        this.RaisePropertyChanged("Height");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public long Size {
                get {
                    return this.SizeField;
                }
                set {
                    if ((this.SizeField.Equals(value) != true)) {
                        this.SizeField = value;
                        this.RaisePropertyChanged("Size");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string Url {
                get {
                    return this.UrlField;
                }
                set {
                    if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                        this.UrlField = value;
                        this.RaisePropertyChanged("Url");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int Width {
                get {
                    return this.WidthField;
                }
                set {
                    if ((this.WidthField.Equals(value) != true)) {
                        this.WidthField = value;
                        this.RaisePropertyChanged("Width");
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="Video.State", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
        public enum State {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            InQueue = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Ready = 3,
        }
    }
}
