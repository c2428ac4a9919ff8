namespace WcfServiceLibrary.Miviria2 {
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf", IsNullable=true)]
    public partial class Album {
        
        private int accountIDField;
        private bool accountIDFieldSpecified;
        private int albumsField;
        private bool albumsFieldSpecified;
        private int browseField;
        private bool browseFieldSpecified;
        private System.Nullable<System.DateTime> changedField;
        private bool changedFieldSpecified;
        private int commentsField;
        private bool commentsFieldSpecified;
        private int facebookSyncedField;
        private bool facebookSyncedFieldSpecified;
        private int idField;
        private bool idFieldSpecified;
        private string imagePatternUrlField;
        private string imageUrlField;
        private System.DateTime insertedField;
        private bool insertedFieldSpecified;
        private bool isPasswordProtectedField;
        private bool isPasswordProtectedFieldSpecified;
        private bool isPrivateField;
        private bool isPrivateFieldSpecified;
        private bool isProtectedField;
        private bool isProtectedFieldSpecified;
        private bool isPublicField;
        private bool isPublicFieldSpecified;
        private bool isSecretField;
        private bool isSecretFieldSpecified;
        private System.Nullable<double> latitudeField;
        private bool latitudeFieldSpecified;
        private WcfServiceLibrary.Miviria2.Licence licenceField;
        private int likeField;
        private bool likeFieldSpecified;
        private System.Nullable<double> longitudeField;
        private bool longitudeFieldSpecified;
        private string nameField;
        private string pageUrlField;
        private System.Nullable<int> parentIDField;
        private bool parentIDFieldSpecified;
        private int pathLevelField;
        private bool pathLevelFieldSpecified;
        private string pathOfIDField;
        private string pathOfNameField;
        private System.Nullable<int> photoIDField;
        private bool photoIDFieldSpecified;
        private int photosField;
        private bool photosFieldSpecified;
        private string protectedField;
        private bool publicListField;
        private bool publicListFieldSpecified;
        private string pwdField;
        private string pwdHelpField;
        private string secretField;
        private long sizeField;
        private bool sizeFieldSpecified;
        private string sortingField;
        private System.Nullable<int> tabIDField;
        private bool tabIDFieldSpecified;
        private string textField;
        private WcfServiceLibrary.Miviria2.AlbumType typeField;
        private bool typeFieldSpecified;
        private System.Nullable<System.DateTime> updatedField;
        private bool updatedFieldSpecified;
        private string watermarkTextField;
        private int watermarkTypeField;
        private bool watermarkTypeFieldSpecified;
        
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountIDSpecified {
            get {
                return this.accountIDFieldSpecified;
            }
            set {
                this.accountIDFieldSpecified = value;
            }
        }
        
        public int Albums {
            get {
                return this.albumsField;
            }
            set {
                this.albumsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlbumsSpecified {
            get {
                return this.albumsFieldSpecified;
            }
            set {
                this.albumsFieldSpecified = value;
            }
        }
        
        public int Browse {
            get {
                return this.browseField;
            }
            set {
                this.browseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrowseSpecified {
            get {
                return this.browseFieldSpecified;
            }
            set {
                this.browseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Changed {
            get {
                return this.changedField;
            }
            set {
                this.changedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedSpecified {
            get {
                return this.changedFieldSpecified;
            }
            set {
                this.changedFieldSpecified = value;
            }
        }
        
        public int Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentsSpecified {
            get {
                return this.commentsFieldSpecified;
            }
            set {
                this.commentsFieldSpecified = value;
            }
        }
        
        public int FacebookSynced {
            get {
                return this.facebookSyncedField;
            }
            set {
                this.facebookSyncedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FacebookSyncedSpecified {
            get {
                return this.facebookSyncedFieldSpecified;
            }
            set {
                this.facebookSyncedFieldSpecified = value;
            }
        }
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ImagePatternUrl {
            get {
                return this.imagePatternUrlField;
            }
            set {
                this.imagePatternUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
            }
        }
        
        public System.DateTime Inserted {
            get {
                return this.insertedField;
            }
            set {
                this.insertedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsertedSpecified {
            get {
                return this.insertedFieldSpecified;
            }
            set {
                this.insertedFieldSpecified = value;
            }
        }
        
        public bool IsPasswordProtected {
            get {
                return this.isPasswordProtectedField;
            }
            set {
                this.isPasswordProtectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPasswordProtectedSpecified {
            get {
                return this.isPasswordProtectedFieldSpecified;
            }
            set {
                this.isPasswordProtectedFieldSpecified = value;
            }
        }
        
        public bool IsPrivate {
            get {
                return this.isPrivateField;
            }
            set {
                this.isPrivateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPrivateSpecified {
            get {
                return this.isPrivateFieldSpecified;
            }
            set {
                this.isPrivateFieldSpecified = value;
            }
        }
        
        public bool IsProtected {
            get {
                return this.isProtectedField;
            }
            set {
                this.isProtectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsProtectedSpecified {
            get {
                return this.isProtectedFieldSpecified;
            }
            set {
                this.isProtectedFieldSpecified = value;
            }
        }
        
        public bool IsPublic {
            get {
                return this.isPublicField;
            }
            set {
                this.isPublicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPublicSpecified {
            get {
                return this.isPublicFieldSpecified;
            }
            set {
                this.isPublicFieldSpecified = value;
            }
        }
        
        public bool IsSecret {
            get {
                return this.isSecretField;
            }
            set {
                this.isSecretField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSecretSpecified {
            get {
                return this.isSecretFieldSpecified;
            }
            set {
                this.isSecretFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WcfServiceLibrary.Miviria2.Licence Licence {
            get {
                return this.licenceField;
            }
            set {
                this.licenceField = value;
            }
        }
        
        public int Like {
            get {
                return this.likeField;
            }
            set {
                this.likeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LikeSpecified {
            get {
                return this.likeFieldSpecified;
            }
            set {
                this.likeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LongitudeSpecified {
            get {
                return this.longitudeFieldSpecified;
            }
            set {
                this.longitudeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PageUrl {
            get {
                return this.pageUrlField;
            }
            set {
                this.pageUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentIDSpecified {
            get {
                return this.parentIDFieldSpecified;
            }
            set {
                this.parentIDFieldSpecified = value;
            }
        }
        
        public int PathLevel {
            get {
                return this.pathLevelField;
            }
            set {
                this.pathLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PathLevelSpecified {
            get {
                return this.pathLevelFieldSpecified;
            }
            set {
                this.pathLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PathOfID {
            get {
                return this.pathOfIDField;
            }
            set {
                this.pathOfIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PathOfName {
            get {
                return this.pathOfNameField;
            }
            set {
                this.pathOfNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PhotoID {
            get {
                return this.photoIDField;
            }
            set {
                this.photoIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoIDSpecified {
            get {
                return this.photoIDFieldSpecified;
            }
            set {
                this.photoIDFieldSpecified = value;
            }
        }
        
        public int Photos {
            get {
                return this.photosField;
            }
            set {
                this.photosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotosSpecified {
            get {
                return this.photosFieldSpecified;
            }
            set {
                this.photosFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        public bool PublicList {
            get {
                return this.publicListField;
            }
            set {
                this.publicListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublicListSpecified {
            get {
                return this.publicListFieldSpecified;
            }
            set {
                this.publicListFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Pwd {
            get {
                return this.pwdField;
            }
            set {
                this.pwdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PwdHelp {
            get {
                return this.pwdHelpField;
            }
            set {
                this.pwdHelpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Secret {
            get {
                return this.secretField;
            }
            set {
                this.secretField = value;
            }
        }
        
        public long Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Sorting {
            get {
                return this.sortingField;
            }
            set {
                this.sortingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TabID {
            get {
                return this.tabIDField;
            }
            set {
                this.tabIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TabIDSpecified {
            get {
                return this.tabIDFieldSpecified;
            }
            set {
                this.tabIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public WcfServiceLibrary.Miviria2.AlbumType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdatedSpecified {
            get {
                return this.updatedFieldSpecified;
            }
            set {
                this.updatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WatermarkText {
            get {
                return this.watermarkTextField;
            }
            set {
                this.watermarkTextField = value;
            }
        }
        
        public int WatermarkType {
            get {
                return this.watermarkTypeField;
            }
            set {
                this.watermarkTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WatermarkTypeSpecified {
            get {
                return this.watermarkTypeFieldSpecified;
            }
            set {
                this.watermarkTypeFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf", IsNullable=true)]
    public partial class Licence {
        
        private bool ccField;
        private bool ccFieldSpecified;
        private bool enableCommercialField;
        private bool enableCommercialFieldSpecified;
        private bool enableDownloadField;
        private bool enableDownloadFieldSpecified;
        private bool enableModificationField;
        private bool enableModificationFieldSpecified;
        
        public bool CC {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CCSpecified {
            get {
                return this.ccFieldSpecified;
            }
            set {
                this.ccFieldSpecified = value;
            }
        }
        
        public bool EnableCommercial {
            get {
                return this.enableCommercialField;
            }
            set {
                this.enableCommercialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableCommercialSpecified {
            get {
                return this.enableCommercialFieldSpecified;
            }
            set {
                this.enableCommercialFieldSpecified = value;
            }
        }
        
        public bool EnableDownload {
            get {
                return this.enableDownloadField;
            }
            set {
                this.enableDownloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableDownloadSpecified {
            get {
                return this.enableDownloadFieldSpecified;
            }
            set {
                this.enableDownloadFieldSpecified = value;
            }
        }
        
        public bool EnableModification {
            get {
                return this.enableModificationField;
            }
            set {
                this.enableModificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableModificationSpecified {
            get {
                return this.enableModificationFieldSpecified;
            }
            set {
                this.enableModificationFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf", IsNullable=true)]
    public partial class ResponseOfPhotoAuv6JBLf {
        
        private string codeField;
        private string messageField;
        private WcfServiceLibrary.Miviria2.Photo resultField;
        private bool successField;
        private bool successFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WcfServiceLibrary.Miviria2.Photo Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuccessSpecified {
            get {
                return this.successFieldSpecified;
            }
            set {
                this.successFieldSpecified = value;
            }
        }
    }
}
