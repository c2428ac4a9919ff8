namespace WcfServiceLibrary.Messenger {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum AppCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debug = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zps = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Android = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebDav = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cloud = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Messenger = 6,
    }
}
