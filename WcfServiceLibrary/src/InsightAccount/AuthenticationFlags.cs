namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Managment of authenticaton flags.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationFlags", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.FlagsAttribute()]
    public enum AuthenticationFlags : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IGNORE_STATE = 1,
    }
}
