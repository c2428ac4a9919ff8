namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a type of license
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseType", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum LicenseType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STANDARD = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NFR = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDU = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STUDENT = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ML = 4,
    }
}
