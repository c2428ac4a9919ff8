namespace WcfServiceLibrary.InsightAccount {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseUsage", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class LicenseUsage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private WcfServiceLibrary.InsightAccount.QuaretixAccount AccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> ActiveFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> ActiveToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AppliedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.LicenseUsage[] AssociatedUsagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanGrantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanPrintVoucherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanRevokeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanTransferField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTimeOffset DateAssignedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTimeOffset DateProposedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.QuaretixAccount DestinationAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InsistOnDestinationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsBeingTransferredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KeepInSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.License LicenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LicenseIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ulong> LicenseUsageIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OwnedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProposalCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<uint> ProposalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProposedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RevokedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.QuaretixAccount SourceAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.LicenseSubscriptionState SubscriptionStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserCountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public WcfServiceLibrary.InsightAccount.QuaretixAccount Account {
            get {
                return this.AccountField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountField, value) != true)) {
                    this.AccountField = value;
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivationCode {
            get {
                return this.ActivationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivationCodeField, value) != true)) {
                    this.ActivationCodeField = value;
                    this.RaisePropertyChanged("ActivationCode");
                }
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
        public System.Nullable<bool> Applied {
            get {
                return this.AppliedField;
            }
            set {
                if ((this.AppliedField.Equals(value) != true)) {
                    this.AppliedField = value;
                    this.RaisePropertyChanged("Applied");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.LicenseUsage[] AssociatedUsages {
            get {
                return this.AssociatedUsagesField;
            }
            set {
                if ((object.ReferenceEquals(this.AssociatedUsagesField, value) != true)) {
                    this.AssociatedUsagesField = value;
                    this.RaisePropertyChanged("AssociatedUsages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanGrant {
            get {
                return this.CanGrantField;
            }
            set {
                if ((this.CanGrantField.Equals(value) != true)) {
                    this.CanGrantField = value;
                    this.RaisePropertyChanged("CanGrant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanPrintVoucher {
            get {
                return this.CanPrintVoucherField;
            }
            set {
                if ((this.CanPrintVoucherField.Equals(value) != true)) {
                    this.CanPrintVoucherField = value;
                    this.RaisePropertyChanged("CanPrintVoucher");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanRevoke {
            get {
                return this.CanRevokeField;
            }
            set {
                if ((this.CanRevokeField.Equals(value) != true)) {
                    this.CanRevokeField = value;
                    this.RaisePropertyChanged("CanRevoke");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanTransfer {
            get {
                return this.CanTransferField;
            }
            set {
                if ((this.CanTransferField.Equals(value) != true)) {
                    this.CanTransferField = value;
                    this.RaisePropertyChanged("CanTransfer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset DateAssigned {
            get {
                return this.DateAssignedField;
            }
            set {
                if ((this.DateAssignedField.Equals(value) != true)) {
                    this.DateAssignedField = value;
                    this.RaisePropertyChanged("DateAssigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset DateProposed {
            get {
                return this.DateProposedField;
            }
            set {
                if ((this.DateProposedField.Equals(value) != true)) {
                    this.DateProposedField = value;
                    this.RaisePropertyChanged("DateProposed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.QuaretixAccount DestinationAccount {
            get {
                return this.DestinationAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinationAccountField, value) != true)) {
                    this.DestinationAccountField = value;
                    this.RaisePropertyChanged("DestinationAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> InsistOnDestination {
            get {
                return this.InsistOnDestinationField;
            }
            set {
                if ((this.InsistOnDestinationField.Equals(value) != true)) {
                    this.InsistOnDestinationField = value;
                    this.RaisePropertyChanged("InsistOnDestination");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBeingTransferred {
            get {
                return this.IsBeingTransferredField;
            }
            set {
                if ((this.IsBeingTransferredField.Equals(value) != true)) {
                    this.IsBeingTransferredField = value;
                    this.RaisePropertyChanged("IsBeingTransferred");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KeepInSource {
            get {
                return this.KeepInSourceField;
            }
            set {
                if ((this.KeepInSourceField.Equals(value) != true)) {
                    this.KeepInSourceField = value;
                    this.RaisePropertyChanged("KeepInSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.License License {
            get {
                return this.LicenseField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseField, value) != true)) {
                    this.LicenseField = value;
                    this.RaisePropertyChanged("License");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseID {
            get {
                return this.LicenseIDField;
            }
            set {
                if ((this.LicenseIDField.Equals(value) != true)) {
                    this.LicenseIDField = value;
                    this.RaisePropertyChanged("LicenseID");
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
        public System.Nullable<ulong> LicenseUsageID {
            get {
                return this.LicenseUsageIDField;
            }
            set {
                if ((this.LicenseUsageIDField.Equals(value) != true)) {
                    this.LicenseUsageIDField = value;
                    this.RaisePropertyChanged("LicenseUsageID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Owned {
            get {
                return this.OwnedField;
            }
            set {
                if ((this.OwnedField.Equals(value) != true)) {
                    this.OwnedField = value;
                    this.RaisePropertyChanged("Owned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProposalCount {
            get {
                return this.ProposalCountField;
            }
            set {
                if ((this.ProposalCountField.Equals(value) != true)) {
                    this.ProposalCountField = value;
                    this.RaisePropertyChanged("ProposalCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> ProposalId {
            get {
                return this.ProposalIdField;
            }
            set {
                if ((this.ProposalIdField.Equals(value) != true)) {
                    this.ProposalIdField = value;
                    this.RaisePropertyChanged("ProposalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Proposed {
            get {
                return this.ProposedField;
            }
            set {
                if ((this.ProposedField.Equals(value) != true)) {
                    this.ProposedField = value;
                    this.RaisePropertyChanged("Proposed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Revoked {
            get {
                return this.RevokedField;
            }
            set {
                if ((this.RevokedField.Equals(value) != true)) {
                    this.RevokedField = value;
                    this.RaisePropertyChanged("Revoked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.QuaretixAccount SourceAccount {
            get {
                return this.SourceAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceAccountField, value) != true)) {
                    this.SourceAccountField = value;
                    this.RaisePropertyChanged("SourceAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.LicenseSubscriptionState SubscriptionState {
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
        public System.Nullable<int> UserCount {
            get {
                return this.UserCountField;
            }
            set {
                if ((this.UserCountField.Equals(value) != true)) {
                    this.UserCountField = value;
                    this.RaisePropertyChanged("UserCount");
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
