namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class ArrayOfNotification {
        
        private Notification[] notificationField;
        
        [System.Xml.Serialization.XmlElementAttribute("Notification", IsNullable=true)]
        public Notification[] Notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
            }
        }
    }
}
