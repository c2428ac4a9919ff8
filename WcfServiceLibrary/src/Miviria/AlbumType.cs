namespace WcfServiceLibrary.Miviria {
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AlbumType", Namespace = "http://miviria.com/services/zpsx")]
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
    }
}
