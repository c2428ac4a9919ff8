namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents type of a customer.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerTypes", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum CustomerTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNDEFINED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INDIVIDUAL = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        COMPANY = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCHOOL = 3,
    }
}
