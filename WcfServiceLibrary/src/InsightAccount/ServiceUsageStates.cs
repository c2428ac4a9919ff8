namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a state of an Service for all computers.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceUsageStates", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum ServiceUsageStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INACTIVE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BLOCKED = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CANCELED = 4,
    }
}
