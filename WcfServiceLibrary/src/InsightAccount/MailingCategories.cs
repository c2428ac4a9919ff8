namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a category of subscribed emails. Maps with MailingGroups.MailingID.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailingCategories", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum MailingCategories : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEST = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZPS = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA_MAGAZINE = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZPS_TUTORIALS = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZPS_SPECIAL_OFFERS = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA_NEWS = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA_ACTIVITY = 8,
    }
}
