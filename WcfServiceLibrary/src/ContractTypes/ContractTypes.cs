namespace WcfServiceLibrary.ContractTypes {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib", IsNullable=true)]
    [System.Serializable()]
    [System.Flags()]
    public enum ItemType : int {
        
        All = 1,
        
        Folder = 2,
        
        File = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Serializable()]
    public enum LicenseSubscriptionState : int {
        
        VOID = 0,
        
        PLANNED = 1,
        
        ACTIVE = 2,
        
        EXPIRED = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Serializable()]
    public enum LicenseType : int {
        
        STANDARD = 0,
        
        NFR = 1,
        
        EDU = 2,
        
        STUDENT = 3,
        
        ML = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Serializable()]
    public enum MailingCategories : int {
        
        TEST = 0,
        
        ZPS = 1,
        
        MIVIRIA = 2,
        
        MIVIRIA_MAGAZINE = 3,
        
        ZPS_TUTORIALS = 4,
        
        ZPS_SPECIAL_OFFERS = 5,
        
        MIVIRIA_NEWS = 6,
        
        MIVIRIA_ACTIVITY = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/System.Drawing", IsNullable=true)]
    [System.Serializable()]
    public enum RotateFlipType : int {
        
        RotateNoneFlipNone = 0,
        
        Rotate90FlipNone = 1,
        
        Rotate180FlipNone = 2,
        
        Rotate270FlipNone = 3,
        
        RotateNoneFlipX = 4,
        
        Rotate90FlipX = 5,
        
        Rotate180FlipX = 6,
        
        Rotate270FlipX = 7,
        
        RotateNoneFlipY = 8,
        
        Rotate90FlipY = 9,
        
        Rotate180FlipY = 10,
        
        Rotate270FlipY = 11,
        
        RotateNoneFlipXY = 12,
        
        Rotate90FlipXY = 13,
        
        Rotate180FlipXY = 14,
        
        Rotate270FlipXY = 15,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Serializable()]
    public enum ServiceUsageStates : int {
        
        ACTIVE = 0,
        
        INACTIVE = 1,
        
        BLOCKED = 2,
        
        CANCELED = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Serializable()]
    public enum Services : int {
        
        ZAM = 0,
        
        MIVIRIA = 1,
        
        ZPS = 2,
        
        ZAV = 3,
        
        MOBILE_PHOTOS = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.DB")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.DB", IsNullable=true)]
    [System.Serializable()]
    public enum TabType : int {
        
        Normal = 0,
        
        Cloud = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Serializable()]
    public enum TokenTypes : int {
        
        BEARER = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib", IsNullable=true)]
    [System.Serializable()]
    public enum TransType : int {
        
        Optimistic = 0,
        
        Pessimistic = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UICallback.UICallbackCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    [System.Xml.Serialization.XmlRootAttribute("UICallback.UICallbackCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models", IsNullable=true)]
    [System.Serializable()]
    public enum UICallbackUICallbackCode : int {
        
        MoveFromSharedFolder = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Serializable()]
    public enum UpdateApplicationConfigurationReason : int {
        
        UNDEFINED = 0,
        
        SYSTEM_STARTUP = 1,
        
        PROGRAM_STARTUP = 2,
        
        LICENSE_CHANGE = 3,
        
        USER_REQUEST = 4,
        
        LOGIN = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Video.State", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    [System.Xml.Serialization.XmlRootAttribute("Video.State", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models", IsNullable=true)]
    [System.Serializable()]
    public enum VideoState : int {
        
        InQueue = 0,
        
        Failed = 1,
        
        Ready = 2,
    }
}
