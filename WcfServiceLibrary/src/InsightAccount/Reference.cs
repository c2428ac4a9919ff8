namespace WcfServiceLibrary.InsightAccount {
    using WcfServiceLibrary.ContractTypes;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="License", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class License : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> ActiveFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> ActiveToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AssignableLicenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<uint> DaysLeftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ExtendedToWholeHouseholdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HiddenLicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallerUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> InstanceCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDaysValidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsEndDateValidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTrialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LeasableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> LeaseToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LicenseChecksumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LicenseEditionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseEditionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LicenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LicenseProductIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseProductNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfiguration MLConfigField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> PurchaseDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RenewAutomaticallyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShareableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<uint> StartsLeftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseSubscriptionState SubscriptionStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseType TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UsingLicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<uint> ValidDaysField;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> ActiveFrom {
            get {
                return this.ActiveFromField;
            }
            set {
                if ((this.ActiveFromField.Equals(value) != true)) {
                    this.ActiveFromField = value;
                    this.RaisePropertyChanged("ActiveFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> ActiveTo {
            get {
                return this.ActiveToField;
            }
            set {
                if ((this.ActiveToField.Equals(value) != true)) {
                    this.ActiveToField = value;
                    this.RaisePropertyChanged("ActiveTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AssignableLicense {
            get {
                return this.AssignableLicenseField;
            }
            set {
                if ((this.AssignableLicenseField.Equals(value) != true)) {
                    this.AssignableLicenseField = value;
                    this.RaisePropertyChanged("AssignableLicense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> DaysLeft {
            get {
                return this.DaysLeftField;
            }
            set {
                if ((this.DaysLeftField.Equals(value) != true)) {
                    this.DaysLeftField = value;
                    this.RaisePropertyChanged("DaysLeft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ExtendedToWholeHousehold {
            get {
                return this.ExtendedToWholeHouseholdField;
            }
            set {
                if ((this.ExtendedToWholeHouseholdField.Equals(value) != true)) {
                    this.ExtendedToWholeHouseholdField = value;
                    this.RaisePropertyChanged("ExtendedToWholeHousehold");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HiddenLicenseNumber {
            get {
                return this.HiddenLicenseNumberField;
            }
            set {
                if ((this.HiddenLicenseNumberField.Equals(value) != true)) {
                    this.HiddenLicenseNumberField = value;
                    this.RaisePropertyChanged("HiddenLicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallerUrl {
            get {
                return this.InstallerUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallerUrlField, value) != true)) {
                    this.InstallerUrlField = value;
                    this.RaisePropertyChanged("InstallerUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InstanceCount {
            get {
                return this.InstanceCountField;
            }
            set {
                if ((this.InstanceCountField.Equals(value) != true)) {
                    this.InstanceCountField = value;
                    this.RaisePropertyChanged("InstanceCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDaysValid {
            get {
                return this.IsDaysValidField;
            }
            set {
                if ((this.IsDaysValidField.Equals(value) != true)) {
                    this.IsDaysValidField = value;
                    this.RaisePropertyChanged("IsDaysValid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsEndDateValid {
            get {
                return this.IsEndDateValidField;
            }
            set {
                if ((this.IsEndDateValidField.Equals(value) != true)) {
                    this.IsEndDateValidField = value;
                    this.RaisePropertyChanged("IsEndDateValid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTrial {
            get {
                return this.IsTrialField;
            }
            set {
                if ((this.IsTrialField.Equals(value) != true)) {
                    this.IsTrialField = value;
                    this.RaisePropertyChanged("IsTrial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Leasable {
            get {
                return this.LeasableField;
            }
            set {
                if ((this.LeasableField.Equals(value) != true)) {
                    this.LeasableField = value;
                    this.RaisePropertyChanged("Leasable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> LeaseTo {
            get {
                return this.LeaseToField;
            }
            set {
                if ((this.LeaseToField.Equals(value) != true)) {
                    this.LeaseToField = value;
                    this.RaisePropertyChanged("LeaseTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseChecksum {
            get {
                return this.LicenseChecksumField;
            }
            set {
                if ((this.LicenseChecksumField.Equals(value) != true)) {
                    this.LicenseChecksumField = value;
                    this.RaisePropertyChanged("LicenseChecksum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseEditionId {
            get {
                return this.LicenseEditionIdField;
            }
            set {
                if ((this.LicenseEditionIdField.Equals(value) != true)) {
                    this.LicenseEditionIdField = value;
                    this.RaisePropertyChanged("LicenseEditionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseEditionName {
            get {
                return this.LicenseEditionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseEditionNameField, value) != true)) {
                    this.LicenseEditionNameField = value;
                    this.RaisePropertyChanged("LicenseEditionName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseId {
            get {
                return this.LicenseIdField;
            }
            set {
                if ((this.LicenseIdField.Equals(value) != true)) {
                    this.LicenseIdField = value;
                    this.RaisePropertyChanged("LicenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseNumber {
            get {
                return this.LicenseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseNumberField, value) != true)) {
                    this.LicenseNumberField = value;
                    this.RaisePropertyChanged("LicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseProductId {
            get {
                return this.LicenseProductIdField;
            }
            set {
                if ((this.LicenseProductIdField.Equals(value) != true)) {
                    this.LicenseProductIdField = value;
                    this.RaisePropertyChanged("LicenseProductId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseProductName {
            get {
                return this.LicenseProductNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseProductNameField, value) != true)) {
                    this.LicenseProductNameField = value;
                    this.RaisePropertyChanged("LicenseProductName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfiguration MLConfig {
            get {
                return this.MLConfigField;
            }
            set {
                if ((object.ReferenceEquals(this.MLConfigField, value) != true)) {
                    this.MLConfigField = value;
                    this.RaisePropertyChanged("MLConfig");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerName {
            get {
                return this.OwnerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerNameField, value) != true)) {
                    this.OwnerNameField = value;
                    this.RaisePropertyChanged("OwnerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> PurchaseDate {
            get {
                return this.PurchaseDateField;
            }
            set {
                if ((this.PurchaseDateField.Equals(value) != true)) {
                    this.PurchaseDateField = value;
                    this.RaisePropertyChanged("PurchaseDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RenewAutomatically {
            get {
                return this.RenewAutomaticallyField;
            }
            set {
                if ((this.RenewAutomaticallyField.Equals(value) != true)) {
                    this.RenewAutomaticallyField = value;
                    this.RaisePropertyChanged("RenewAutomatically");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Shareable {
            get {
                return this.ShareableField;
            }
            set {
                if ((this.ShareableField.Equals(value) != true)) {
                    this.ShareableField = value;
                    this.RaisePropertyChanged("Shareable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> StartsLeft {
            get {
                return this.StartsLeftField;
            }
            set {
                if ((this.StartsLeftField.Equals(value) != true)) {
                    this.StartsLeftField = value;
                    this.RaisePropertyChanged("StartsLeft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseSubscriptionState SubscriptionState {
            get {
                return this.SubscriptionStateField;
            }
            set {
                if ((this.SubscriptionStateField.Equals(value) != true)) {
                    this.SubscriptionStateField = value;
                    this.RaisePropertyChanged("SubscriptionState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UsingLicenseNumber {
            get {
                return this.UsingLicenseNumberField;
            }
            set {
                if ((this.UsingLicenseNumberField.Equals(value) != true)) {
                    this.UsingLicenseNumberField = value;
                    this.RaisePropertyChanged("UsingLicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> ValidDays {
            get {
                return this.ValidDaysField;
            }
            set {
                if ((this.ValidDaysField.Equals(value) != true)) {
                    this.ValidDaysField = value;
                    this.RaisePropertyChanged("ValidDays");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseMlConfiguration", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class LicenseMlConfiguration : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EmbedLicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableAutomaticLeasingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableAutomaticLogoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableAutomaticUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableDLNAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableFileAssociationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableImportPreviousSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableInAppPurchaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableManualUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableOnlineNotificationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableOriginalImageBackupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption EnableMiviriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] LicenseNumbersToEmbedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] LicenseNumbersToEmbedAutomaticLeasingEnabledField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EmbedLicenseNumber {
            get {
                return this.EmbedLicenseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EmbedLicenseNumberField, value) != true)) {
                    this.EmbedLicenseNumberField = value;
                    this.RaisePropertyChanged("EmbedLicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableAccount {
            get {
                return this.EnableAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableAccountField, value) != true)) {
                    this.EnableAccountField = value;
                    this.RaisePropertyChanged("EnableAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableAutomaticLeasing {
            get {
                return this.EnableAutomaticLeasingField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableAutomaticLeasingField, value) != true)) {
                    this.EnableAutomaticLeasingField = value;
                    this.RaisePropertyChanged("EnableAutomaticLeasing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableAutomaticLogout {
            get {
                return this.EnableAutomaticLogoutField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableAutomaticLogoutField, value) != true)) {
                    this.EnableAutomaticLogoutField = value;
                    this.RaisePropertyChanged("EnableAutomaticLogout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableAutomaticUpdate {
            get {
                return this.EnableAutomaticUpdateField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableAutomaticUpdateField, value) != true)) {
                    this.EnableAutomaticUpdateField = value;
                    this.RaisePropertyChanged("EnableAutomaticUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableDLNA {
            get {
                return this.EnableDLNAField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableDLNAField, value) != true)) {
                    this.EnableDLNAField = value;
                    this.RaisePropertyChanged("EnableDLNA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableFileAssociation {
            get {
                return this.EnableFileAssociationField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableFileAssociationField, value) != true)) {
                    this.EnableFileAssociationField = value;
                    this.RaisePropertyChanged("EnableFileAssociation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableImportPreviousSettings {
            get {
                return this.EnableImportPreviousSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableImportPreviousSettingsField, value) != true)) {
                    this.EnableImportPreviousSettingsField = value;
                    this.RaisePropertyChanged("EnableImportPreviousSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableInAppPurchase {
            get {
                return this.EnableInAppPurchaseField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableInAppPurchaseField, value) != true)) {
                    this.EnableInAppPurchaseField = value;
                    this.RaisePropertyChanged("EnableInAppPurchase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableManualUpdate {
            get {
                return this.EnableManualUpdateField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableManualUpdateField, value) != true)) {
                    this.EnableManualUpdateField = value;
                    this.RaisePropertyChanged("EnableManualUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableOnlineNotifications {
            get {
                return this.EnableOnlineNotificationsField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableOnlineNotificationsField, value) != true)) {
                    this.EnableOnlineNotificationsField = value;
                    this.RaisePropertyChanged("EnableOnlineNotifications");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableOriginalImageBackup {
            get {
                return this.EnableOriginalImageBackupField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableOriginalImageBackupField, value) != true)) {
                    this.EnableOriginalImageBackupField = value;
                    this.RaisePropertyChanged("EnableOriginalImageBackup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableMiviria {
            get {
                return this.EnableMiviriaField;
            }
            set {
                if ((object.ReferenceEquals(this.EnableMiviriaField, value) != true)) {
                    this.EnableMiviriaField = value;
                    this.RaisePropertyChanged("EnableMiviria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] LicenseNumbersToEmbed {
            get {
                return this.LicenseNumbersToEmbedField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseNumbersToEmbedField, value) != true)) {
                    this.LicenseNumbersToEmbedField = value;
                    this.RaisePropertyChanged("LicenseNumbersToEmbed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] LicenseNumbersToEmbedAutomaticLeasingEnabled {
            get {
                return this.LicenseNumbersToEmbedAutomaticLeasingEnabledField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseNumbersToEmbedAutomaticLeasingEnabledField, value) != true)) {
                    this.LicenseNumbersToEmbedAutomaticLeasingEnabledField = value;
                    this.RaisePropertyChanged("LicenseNumbersToEmbedAutomaticLeasingEnabled");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseMlConfigurationOption", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Drawing.Size))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GrantTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccessTokenResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QuaretixAccount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CustomerTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountOperationErrors))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostcardResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountDetailsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountDetail[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Services))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseUsagesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseUsage[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseMlConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountAvatarResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountAvatar))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountLicensesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(License[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailingListSubscriptionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailingListSubscription[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailingListSubscription))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailingCategories))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailSubscriptionStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Notification[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Notification))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationDestinations))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationFlags))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountOrdersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Order[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Order))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceUsagesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceUsage[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceUsageStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InvoiceFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAppResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Link))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Link[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountOperationFlags))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticationFlags))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Postcard[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Postcard))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecipientAddress[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecipientAddress))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostcardOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccessTokenErrors))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TokenTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseSubscriptionState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProductRegistrationDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ApplicationConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeviceInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeviceProfileInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateApplicationConfigurationReason))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.DateTimeOffset))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ulong[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    public class LicenseMlConfigurationOption : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object DefaultValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnabledField;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object DefaultValue {
            get {
                return this.DefaultValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultValueField, value) != true)) {
                    this.DefaultValueField = value;
                    this.RaisePropertyChanged("DefaultValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                if ((this.EnabledField.Equals(value) != true)) {
                    this.EnabledField = value;
                    this.RaisePropertyChanged("Enabled");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
