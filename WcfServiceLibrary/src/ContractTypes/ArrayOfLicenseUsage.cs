namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ArrayOfLicenseUsage", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute("ArrayOfLicenseUsage", Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class ArrayOfLicenseUsage {
        
        private LicenseUsage[] licenseUsageField;
        
        [System.Xml.Serialization.XmlElementAttribute("LicenseUsage", IsNullable=true)]
        public LicenseUsage[] LicenseUsage {
            get {
                return this.licenseUsageField;
            }
            set {
                this.licenseUsageField = value;
            }
        }
    }
}
