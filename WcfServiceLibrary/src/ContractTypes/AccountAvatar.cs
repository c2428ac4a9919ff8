namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccountAvatar {
        
        private System.DateTimeOffset dateChangedField;
        
        private byte[] imageField;
        
        private string imageUriField;
        
        private System.Drawing.Size sizeField;
        
        public System.DateTimeOffset DateChanged {
            get {
                return this.dateChangedField;
            }
            set {
                this.dateChangedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ImageUri {
            get {
                return this.imageUriField;
            }
            set {
                this.imageUriField = value;
            }
        }
        
        public System.Drawing.Size Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }
}
