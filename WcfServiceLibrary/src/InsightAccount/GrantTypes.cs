namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a grant type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GrantTypes", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum GrantTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTHORIZATION_CODE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PASSWORD = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CLIENT_CREDENTIALS = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFRESH_TOKEN = 3,
    }
}
