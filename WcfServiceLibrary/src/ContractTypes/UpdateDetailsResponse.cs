namespace WcfServiceLibrary.ContractTypes
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public class UpdateDetailsResponse {
        private AccountDetailsResponse updateDetailsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountDetailsResponse UpdateDetailsResult {
            get {
                return this.updateDetailsResultField;
            }
            set {
                this.updateDetailsResultField = value;
            }
        }
    }
}
