namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes why application configuration is being updated.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateApplicationConfigurationReason", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum UpdateApplicationConfigurationReason : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNDEFINED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SYSTEM_STARTUP = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PROGRAM_STARTUP = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_CHANGE = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USER_REQUEST = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LOGIN = 5,
    }
}
