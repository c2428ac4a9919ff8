namespace WcfServiceLibrary.Miviria2 {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The reply of every operation: Code is set on failures and on warnings such as W_MIVIRIA_RENAMED.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class EmptyResponse {
        [DataMember] public bool Success { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Message { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfstring : EmptyResponse {
        [DataMember] public string Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfArrayOfstring : EmptyResponse {
        [DataMember] public string[] Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfAccountAuv6JBLf : EmptyResponse {
        [DataMember] public Account Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfTabAuv6JBLf : EmptyResponse {
        [DataMember] public Tab Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfArrayOfTabAuv6JBLf : EmptyResponse {
        [DataMember] public Tab[] Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfAlbumAuv6JBLf : EmptyResponse {
        [DataMember] public Album Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfArrayOfAlbumAuv6JBLf : EmptyResponse {
        [DataMember] public Album[] Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfArrayOfPhotoAuv6JBLf : EmptyResponse {
        [DataMember] public Photo[] Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfVideoAuv6JBLf : EmptyResponse {
        [DataMember] public Video Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfArrayOfId_NameAuv6JBLf : EmptyResponse {
        [DataMember] public Id_Name[] Result { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class Account {
        [DataMember] public int ID { get; set; }
        [DataMember] public string FullName { get; set; }
        [DataMember] public string PageUrl { get; set; }
        [DataMember] public DateTime Inserted { get; set; }
        [DataMember] public DateTime? Changed { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class Tab {
        [DataMember] public int ID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string PageUrl { get; set; }
        [DataMember] public DateTime? Changed { get; set; }
        [DataMember] public bool Public { get; set; }
        [DataMember] public bool IsPasswordProtected { get; set; }
        /// <summary>For example " [Name] [DESC] " or "[custom]".</summary>
        [DataMember] public string Sorting { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class Photo {
        /// <summary>Values of MediaType.</summary>
        public static class Type {
            public const int VIDEO = 2;
        }
        [DataMember] public int ID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string PageUrl { get; set; }
        [DataMember] public int MediaType { get; set; }
        [DataMember] public DateTime? Timestamp { get; set; }
        [DataMember] public DateTime Inserted { get; set; }
        [DataMember] public DateTime? Changed { get; set; }
        [DataMember] public long Size { get; set; }
        [DataMember] public int Width { get; set; }
        [DataMember] public int Height { get; set; }
        [DataMember] public bool Placeholder { get; set; }
        [DataMember] public string OriginalImageUrl { get; set; }
        /// <summary>Holds the {width} and {height} placeholders.</summary>
        [DataMember] public string ImagePatternUrl { get; set; }
        [DataMember] public AltStream[] AltStreams { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class AltStream {
        [DataMember] public string Name { get; set; }
        [DataMember] public long Size { get; set; }
        [DataMember] public string Url { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class Id_Name {
        [DataMember] public int ID { get; set; }
        [DataMember] public string Name { get; set; }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class Video {
        [DataMember] public int Length { get; set; }
        [DataMember] public State Status { get; set; }
        [DataMember] public VideoStream[] Streams { get; set; }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="Video.State", Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
        [System.Xml.Serialization.XmlRootAttribute("Video.State", Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf", IsNullable=true)]
        [System.Serializable()]
        [System.Runtime.Serialization.DataContractAttribute(Name="Video.State", Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
        public enum State : int {
        
            [System.Runtime.Serialization.EnumMemberAttribute()]
            InQueue = 0,
        
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed = 1,
        
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Ready = 2,
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class VideoStream {
        [DataMember] public int Width { get; set; }
        [DataMember] public int Height { get; set; }
        [DataMember] public long Size { get; set; }
        /// <summary>Already carries a query string: the caller appends "&amp;zaToken=".</summary>
        [DataMember] public string Url { get; set; }
    }
}
