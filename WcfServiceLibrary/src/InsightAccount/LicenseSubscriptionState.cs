namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a state of LicenseSubscription.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseSubscriptionState", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum LicenseSubscriptionState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VOID = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PLANNED = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXPIRED = 3,
    }
}
