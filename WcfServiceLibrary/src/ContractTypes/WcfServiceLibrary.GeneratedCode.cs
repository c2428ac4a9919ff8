namespace WcfServiceLibrary.ContractTypes {
    using WcfServiceLibrary.Miviria2;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute("GetAccountResponse", Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetAccountResponse {
        
        private ResponseOfAccountAuv6JBLf getAccountResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfAccountAuv6JBLf GetAccountResult {
            get {
                return this.getAccountResultField;
            }
            set {
                this.getAccountResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetAlbum {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetAlbumResponse {
        
        private ResponseOfAlbumAuv6JBLf getAlbumResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfAlbumAuv6JBLf GetAlbumResult {
            get {
                return this.getAlbumResultField;
            }
            set {
                this.getAlbumResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetPhoto {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetPhotoResponse {
        
        private ResponseOfPhotoAuv6JBLf getPhotoResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfPhotoAuv6JBLf GetPhotoResult {
            get {
                return this.getPhotoResultField;
            }
            set {
                this.getPhotoResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetAlbumsInTab {
        
        private int tabIdField;
        
        private bool tabIdFieldSpecified;
        
        public int tabId {
            get {
                return this.tabIdField;
            }
            set {
                this.tabIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tabIdSpecified {
            get {
                return this.tabIdFieldSpecified;
            }
            set {
                this.tabIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetAlbumsInTabResponse {
        
        private ResponseOfArrayOfAlbumAuv6JBLf getAlbumsInTabResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfArrayOfAlbumAuv6JBLf GetAlbumsInTabResult {
            get {
                return this.getAlbumsInTabResultField;
            }
            set {
                this.getAlbumsInTabResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetPhotos {
        
        private int albumIdField;

        private bool albumIdFieldSpecified;

        public int albumId {
            get {
                return this.albumIdField;
            }
            set {
                this.albumIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool albumIdSpecified
        {
            get {
                return this.albumIdFieldSpecified;
            }
            set {
                this.albumIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetPhotosResponse {
        
        private ResponseOfArrayOfPhotoAuv6JBLf getPhotosResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfArrayOfPhotoAuv6JBLf GetPhotosResult {
            get {
                return this.getPhotosResultField;
            }
            set {
                this.getPhotosResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetTab {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetTabResponse {
        
        private ResponseOfTabAuv6JBLf getTabResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfTabAuv6JBLf GetTabResult {
            get {
                return this.getTabResultField;
            }
            set {
                this.getTabResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetTabs {
        
        private int accountIdField;
        
        private bool accountIdFieldSpecified;
        
        public int accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetTabsResponse {
        
        private ResponseOfArrayOfTabAuv6JBLf getTabsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfArrayOfTabAuv6JBLf GetTabsResult {
            get {
                return this.getTabsResultField;
            }
            set {
                this.getTabsResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetVideo {
        
        private int photoIdField;
        
        private bool photoIdFieldSpecified;
        
        public int photoId {
            get {
                return this.photoIdField;
            }
            set {
                this.photoIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool photoIdSpecified {
            get {
                return this.photoIdFieldSpecified;
            }
            set {
                this.photoIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetVideoResponse {
        
        private ResponseOfVideoAuv6JBLf getVideoResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfVideoAuv6JBLf GetVideoResult {
            get {
                return this.getVideoResultField;
            }
            set {
                this.getVideoResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetVideoStreams {
        
        private int photoIdField;
        
        private bool photoIdFieldSpecified;
        
        public int photoId {
            get {
                return this.photoIdField;
            }
            set {
                this.photoIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool photoIdSpecified {
            get {
                return this.photoIdFieldSpecified;
            }
            set {
                this.photoIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://miviria.com/services/zpsx")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://miviria.com/services/zpsx", IsNullable=false)]
    public class GetVideoStreamsResponse {
        
        private ResponseOfArrayOfVideoStreamAuv6JBLf getVideoStreamsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseOfArrayOfVideoStreamAuv6JBLf GetVideoStreamsResult {
            get {
                return this.getVideoStreamsResultField;
            }
            set {
                this.getVideoStreamsResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=true)]
    public class ArrayOfint {
        
        private int[] intField;
        
        [System.Xml.Serialization.XmlElementAttribute("int")]
        public int[] @int {
            get {
                return this.intField;
            }
            set {
                this.intField = value;
            }
        }
    }
}

namespace WcfServiceLibrary.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
