namespace WcfServiceLibrary.Miviria2 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlbumType", Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.DB")]
    public enum AlbumType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobileDevices = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UncompleteAlbum = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SlideOnProfile = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Isolated = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UncompleteAlbumGuest = 5,
    }
}
