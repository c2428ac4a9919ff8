namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a state of an Quaretix Account as a whole.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountStates", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccountStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DORMANT = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AWCONF = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVE = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INACTIVE = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BLOCKED = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DELETED = 6,
    }
}
