namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class ServiceUsage {
        
        private ulong accountField;
        
        private System.DateTimeOffset dateActivatedField;
        
        private Services serviceField;
        
        private ServiceUsageStates stateField;
        
        public ulong Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        public System.DateTimeOffset DateActivated {
            get {
                return this.dateActivatedField;
            }
            set {
                this.dateActivatedField = value;
            }
        }
        
        public Services Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public ServiceUsageStates State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
