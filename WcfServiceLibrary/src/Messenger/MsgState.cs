namespace WcfServiceLibrary.Messenger {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib", IsNullable=true)]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MsgState", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum MsgState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
    }
}
