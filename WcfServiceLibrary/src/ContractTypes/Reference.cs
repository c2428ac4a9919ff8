namespace WcfServiceLibrary.ContractTypes {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class LicenseUsage {
        
        private QuaretixAccount accountField;
        
        private string activationCodeField;
        
        private DateTimeOffset activeFromField;
        
        private DateTimeOffset activeToField;
        
        private System.Nullable<bool> appliedField;
        
        private bool appliedFieldSpecified;
        
        private LicenseUsage[] associatedUsagesField;
        
        private bool canGrantField;
        
        private bool canGrantFieldSpecified;
        
        private bool canPrintVoucherField;
        
        private bool canPrintVoucherFieldSpecified;
        
        private bool canRevokeField;
        
        private bool canRevokeFieldSpecified;
        
        private bool canTransferField;
        
        private bool canTransferFieldSpecified;
        
        private DateTimeOffset dateAssignedField;
        
        private DateTimeOffset dateProposedField;
        
        private QuaretixAccount destinationAccountField;
        
        private System.Nullable<bool> insistOnDestinationField;
        
        private bool insistOnDestinationFieldSpecified;
        
        private bool isBeingTransferredField;
        
        private bool isBeingTransferredFieldSpecified;
        
        private System.Nullable<bool> keepInSourceField;
        
        private bool keepInSourceFieldSpecified;
        
        private License licenseField;
        
        private System.Nullable<int> licenseIDField;
        
        private bool licenseIDFieldSpecified;
        
        private string licenseNumberField;
        
        private System.Nullable<ulong> licenseUsageIDField;
        
        private bool licenseUsageIDFieldSpecified;
        
        private bool ownedField;
        
        private bool ownedFieldSpecified;
        
        private System.Nullable<int> proposalCountField;
        
        private bool proposalCountFieldSpecified;
        
        private System.Nullable<uint> proposalIdField;
        
        private bool proposalIdFieldSpecified;
        
        private bool proposedField;
        
        private bool proposedFieldSpecified;
        
        private System.Nullable<bool> revokedField;
        
        private bool revokedFieldSpecified;
        
        private QuaretixAccount sourceAccountField;
        
        private LicenseSubscriptionState subscriptionStateField;
        
        private bool subscriptionStateFieldSpecified;
        
        private System.Nullable<int> userCountField;
        
        private bool userCountFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ActivationCode {
            get {
                return this.activationCodeField;
            }
            set {
                this.activationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset ActiveFrom {
            get {
                return this.activeFromField;
            }
            set {
                this.activeFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset ActiveTo {
            get {
                return this.activeToField;
            }
            set {
                this.activeToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Applied {
            get {
                return this.appliedField;
            }
            set {
                this.appliedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppliedSpecified {
            get {
                return this.appliedFieldSpecified;
            }
            set {
                this.appliedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LicenseUsage[] AssociatedUsages {
            get {
                return this.associatedUsagesField;
            }
            set {
                this.associatedUsagesField = value;
            }
        }
        
        public bool CanGrant {
            get {
                return this.canGrantField;
            }
            set {
                this.canGrantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanGrantSpecified {
            get {
                return this.canGrantFieldSpecified;
            }
            set {
                this.canGrantFieldSpecified = value;
            }
        }
        
        public bool CanPrintVoucher {
            get {
                return this.canPrintVoucherField;
            }
            set {
                this.canPrintVoucherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanPrintVoucherSpecified {
            get {
                return this.canPrintVoucherFieldSpecified;
            }
            set {
                this.canPrintVoucherFieldSpecified = value;
            }
        }
        
        public bool CanRevoke {
            get {
                return this.canRevokeField;
            }
            set {
                this.canRevokeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanRevokeSpecified {
            get {
                return this.canRevokeFieldSpecified;
            }
            set {
                this.canRevokeFieldSpecified = value;
            }
        }
        
        public bool CanTransfer {
            get {
                return this.canTransferField;
            }
            set {
                this.canTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanTransferSpecified {
            get {
                return this.canTransferFieldSpecified;
            }
            set {
                this.canTransferFieldSpecified = value;
            }
        }
        
        public DateTimeOffset DateAssigned {
            get {
                return this.dateAssignedField;
            }
            set {
                this.dateAssignedField = value;
            }
        }
        
        public DateTimeOffset DateProposed {
            get {
                return this.dateProposedField;
            }
            set {
                this.dateProposedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount DestinationAccount {
            get {
                return this.destinationAccountField;
            }
            set {
                this.destinationAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> InsistOnDestination {
            get {
                return this.insistOnDestinationField;
            }
            set {
                this.insistOnDestinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsistOnDestinationSpecified {
            get {
                return this.insistOnDestinationFieldSpecified;
            }
            set {
                this.insistOnDestinationFieldSpecified = value;
            }
        }
        
        public bool IsBeingTransferred {
            get {
                return this.isBeingTransferredField;
            }
            set {
                this.isBeingTransferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsBeingTransferredSpecified {
            get {
                return this.isBeingTransferredFieldSpecified;
            }
            set {
                this.isBeingTransferredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> KeepInSource {
            get {
                return this.keepInSourceField;
            }
            set {
                this.keepInSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeepInSourceSpecified {
            get {
                return this.keepInSourceFieldSpecified;
            }
            set {
                this.keepInSourceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public License License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LicenseID {
            get {
                return this.licenseIDField;
            }
            set {
                this.licenseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseIDSpecified {
            get {
                return this.licenseIDFieldSpecified;
            }
            set {
                this.licenseIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> LicenseUsageID {
            get {
                return this.licenseUsageIDField;
            }
            set {
                this.licenseUsageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseUsageIDSpecified {
            get {
                return this.licenseUsageIDFieldSpecified;
            }
            set {
                this.licenseUsageIDFieldSpecified = value;
            }
        }
        
        public bool Owned {
            get {
                return this.ownedField;
            }
            set {
                this.ownedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnedSpecified {
            get {
                return this.ownedFieldSpecified;
            }
            set {
                this.ownedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ProposalCount {
            get {
                return this.proposalCountField;
            }
            set {
                this.proposalCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposalCountSpecified {
            get {
                return this.proposalCountFieldSpecified;
            }
            set {
                this.proposalCountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> ProposalId {
            get {
                return this.proposalIdField;
            }
            set {
                this.proposalIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposalIdSpecified {
            get {
                return this.proposalIdFieldSpecified;
            }
            set {
                this.proposalIdFieldSpecified = value;
            }
        }
        
        public bool Proposed {
            get {
                return this.proposedField;
            }
            set {
                this.proposedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposedSpecified {
            get {
                return this.proposedFieldSpecified;
            }
            set {
                this.proposedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Revoked {
            get {
                return this.revokedField;
            }
            set {
                this.revokedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RevokedSpecified {
            get {
                return this.revokedFieldSpecified;
            }
            set {
                this.revokedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount SourceAccount {
            get {
                return this.sourceAccountField;
            }
            set {
                this.sourceAccountField = value;
            }
        }
        
        public LicenseSubscriptionState SubscriptionState {
            get {
                return this.subscriptionStateField;
            }
            set {
                this.subscriptionStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubscriptionStateSpecified {
            get {
                return this.subscriptionStateFieldSpecified;
            }
            set {
                this.subscriptionStateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UserCount {
            get {
                return this.userCountField;
            }
            set {
                this.userCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserCountSpecified {
            get {
                return this.userCountFieldSpecified;
            }
            set {
                this.userCountFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/System")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/System", IsNullable=true)]
    public class DateTimeOffset {
        
        private System.DateTime dateTimeField;
        
        private System.Int16 offsetMinutesField;
        
        public System.DateTime DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
        
        public System.Int16 OffsetMinutes {
            get {
                return this.offsetMinutesField;
            }
            set {
                this.offsetMinutesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class License {
        
        private DateTimeOffset activeFromField;
        
        private DateTimeOffset activeToField;
        
        private System.Nullable<bool> assignableLicenseField;
        
        private bool assignableLicenseFieldSpecified;
        
        private System.Nullable<uint> daysLeftField;
        
        private bool daysLeftFieldSpecified;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private bool endDateFieldSpecified;
        
        private System.Nullable<bool> extendedToWholeHouseholdField;
        
        private bool extendedToWholeHouseholdFieldSpecified;
        
        private System.Nullable<bool> hiddenLicenseNumberField;
        
        private bool hiddenLicenseNumberFieldSpecified;
        
        private string installerUrlField;
        
        private System.Nullable<int> instanceCountField;
        
        private bool instanceCountFieldSpecified;
        
        private System.Nullable<bool> isDaysValidField;
        
        private bool isDaysValidFieldSpecified;
        
        private System.Nullable<bool> isEndDateValidField;
        
        private bool isEndDateValidFieldSpecified;
        
        private System.Nullable<bool> isTrialField;
        
        private bool isTrialFieldSpecified;
        
        private bool leasableField;
        
        private bool leasableFieldSpecified;
        
        private DateTimeOffset leaseToField;
        
        private System.Nullable<int> licenseChecksumField;
        
        private bool licenseChecksumFieldSpecified;
        
        private System.Nullable<int> licenseEditionIdField;
        
        private bool licenseEditionIdFieldSpecified;
        
        private string licenseEditionNameField;
        
        private System.Nullable<int> licenseIdField;
        
        private bool licenseIdFieldSpecified;
        
        private string licenseNumberField;
        
        private System.Nullable<int> licenseProductIdField;
        
        private bool licenseProductIdFieldSpecified;
        
        private string licenseProductNameField;
        
        private LicenseMlConfiguration mLConfigField;
        
        private string ownerNameField;
        
        private DateTimeOffset purchaseDateField;
        
        private bool renewAutomaticallyField;
        
        private bool renewAutomaticallyFieldSpecified;
        
        private bool shareableField;
        
        private bool shareableFieldSpecified;
        
        private System.Nullable<uint> startsLeftField;
        
        private bool startsLeftFieldSpecified;
        
        private LicenseSubscriptionState subscriptionStateField;
        
        private bool subscriptionStateFieldSpecified;
        
        private LicenseType typeField;
        
        private bool typeFieldSpecified;
        
        private System.Nullable<bool> usingLicenseNumberField;
        
        private bool usingLicenseNumberFieldSpecified;
        
        private System.Nullable<uint> validDaysField;
        
        private bool validDaysFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset ActiveFrom {
            get {
                return this.activeFromField;
            }
            set {
                this.activeFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset ActiveTo {
            get {
                return this.activeToField;
            }
            set {
                this.activeToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AssignableLicense {
            get {
                return this.assignableLicenseField;
            }
            set {
                this.assignableLicenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssignableLicenseSpecified {
            get {
                return this.assignableLicenseFieldSpecified;
            }
            set {
                this.assignableLicenseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> DaysLeft {
            get {
                return this.daysLeftField;
            }
            set {
                this.daysLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaysLeftSpecified {
            get {
                return this.daysLeftFieldSpecified;
            }
            set {
                this.daysLeftFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExtendedToWholeHousehold {
            get {
                return this.extendedToWholeHouseholdField;
            }
            set {
                this.extendedToWholeHouseholdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtendedToWholeHouseholdSpecified {
            get {
                return this.extendedToWholeHouseholdFieldSpecified;
            }
            set {
                this.extendedToWholeHouseholdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HiddenLicenseNumber {
            get {
                return this.hiddenLicenseNumberField;
            }
            set {
                this.hiddenLicenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HiddenLicenseNumberSpecified {
            get {
                return this.hiddenLicenseNumberFieldSpecified;
            }
            set {
                this.hiddenLicenseNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InstallerUrl {
            get {
                return this.installerUrlField;
            }
            set {
                this.installerUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> InstanceCount {
            get {
                return this.instanceCountField;
            }
            set {
                this.instanceCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstanceCountSpecified {
            get {
                return this.instanceCountFieldSpecified;
            }
            set {
                this.instanceCountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsDaysValid {
            get {
                return this.isDaysValidField;
            }
            set {
                this.isDaysValidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDaysValidSpecified {
            get {
                return this.isDaysValidFieldSpecified;
            }
            set {
                this.isDaysValidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsEndDateValid {
            get {
                return this.isEndDateValidField;
            }
            set {
                this.isEndDateValidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEndDateValidSpecified {
            get {
                return this.isEndDateValidFieldSpecified;
            }
            set {
                this.isEndDateValidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsTrial {
            get {
                return this.isTrialField;
            }
            set {
                this.isTrialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTrialSpecified {
            get {
                return this.isTrialFieldSpecified;
            }
            set {
                this.isTrialFieldSpecified = value;
            }
        }
        
        public bool Leasable {
            get {
                return this.leasableField;
            }
            set {
                this.leasableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeasableSpecified {
            get {
                return this.leasableFieldSpecified;
            }
            set {
                this.leasableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset LeaseTo {
            get {
                return this.leaseToField;
            }
            set {
                this.leaseToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LicenseChecksum {
            get {
                return this.licenseChecksumField;
            }
            set {
                this.licenseChecksumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseChecksumSpecified {
            get {
                return this.licenseChecksumFieldSpecified;
            }
            set {
                this.licenseChecksumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LicenseEditionId {
            get {
                return this.licenseEditionIdField;
            }
            set {
                this.licenseEditionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseEditionIdSpecified {
            get {
                return this.licenseEditionIdFieldSpecified;
            }
            set {
                this.licenseEditionIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LicenseEditionName {
            get {
                return this.licenseEditionNameField;
            }
            set {
                this.licenseEditionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LicenseId {
            get {
                return this.licenseIdField;
            }
            set {
                this.licenseIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseIdSpecified {
            get {
                return this.licenseIdFieldSpecified;
            }
            set {
                this.licenseIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LicenseProductId {
            get {
                return this.licenseProductIdField;
            }
            set {
                this.licenseProductIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseProductIdSpecified {
            get {
                return this.licenseProductIdFieldSpecified;
            }
            set {
                this.licenseProductIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LicenseProductName {
            get {
                return this.licenseProductNameField;
            }
            set {
                this.licenseProductNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfiguration MLConfig {
            get {
                return this.mLConfigField;
            }
            set {
                this.mLConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OwnerName {
            get {
                return this.ownerNameField;
            }
            set {
                this.ownerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset PurchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                this.purchaseDateField = value;
            }
        }
        
        public bool RenewAutomatically {
            get {
                return this.renewAutomaticallyField;
            }
            set {
                this.renewAutomaticallyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RenewAutomaticallySpecified {
            get {
                return this.renewAutomaticallyFieldSpecified;
            }
            set {
                this.renewAutomaticallyFieldSpecified = value;
            }
        }
        
        public bool Shareable {
            get {
                return this.shareableField;
            }
            set {
                this.shareableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareableSpecified {
            get {
                return this.shareableFieldSpecified;
            }
            set {
                this.shareableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> StartsLeft {
            get {
                return this.startsLeftField;
            }
            set {
                this.startsLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartsLeftSpecified {
            get {
                return this.startsLeftFieldSpecified;
            }
            set {
                this.startsLeftFieldSpecified = value;
            }
        }
        
        public LicenseSubscriptionState SubscriptionState {
            get {
                return this.subscriptionStateField;
            }
            set {
                this.subscriptionStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubscriptionStateSpecified {
            get {
                return this.subscriptionStateFieldSpecified;
            }
            set {
                this.subscriptionStateFieldSpecified = value;
            }
        }
        
        public LicenseType Type {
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
        public System.Nullable<bool> UsingLicenseNumber {
            get {
                return this.usingLicenseNumberField;
            }
            set {
                this.usingLicenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsingLicenseNumberSpecified {
            get {
                return this.usingLicenseNumberFieldSpecified;
            }
            set {
                this.usingLicenseNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> ValidDays {
            get {
                return this.validDaysField;
            }
            set {
                this.validDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidDaysSpecified {
            get {
                return this.validDaysFieldSpecified;
            }
            set {
                this.validDaysFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "17.13.26+f3741e9cf61280cd2276dda70a591116fc3a38a2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class LicenseMlConfiguration {
        
        private LicenseMlConfigurationOption embedLicenseNumberField;
        
        private LicenseMlConfigurationOption enableAccountField;
        
        private LicenseMlConfigurationOption enableAutomaticLeasingField;
        
        private LicenseMlConfigurationOption enableAutomaticLogoutField;
        
        private LicenseMlConfigurationOption enableAutomaticUpdateField;
        
        private LicenseMlConfigurationOption enableDLNAField;
        
        private LicenseMlConfigurationOption enableFileAssociationField;
        
        private LicenseMlConfigurationOption enableImportPreviousSettingsField;
        
        private LicenseMlConfigurationOption enableInAppPurchaseField;
        
        private LicenseMlConfigurationOption enableManualUpdateField;
        
        private LicenseMlConfigurationOption enableOnlineNotificationsField;
        
        private LicenseMlConfigurationOption enableOriginalImageBackupField;
        
        private LicenseMlConfigurationOption enableMiviriaField;
        
        private string[] licenseNumbersToEmbedField;
        
        private string[] licenseNumbersToEmbedAutomaticLeasingEnabledField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EmbedLicenseNumber {
            get {
                return this.embedLicenseNumberField;
            }
            set {
                this.embedLicenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableAccount {
            get {
                return this.enableAccountField;
            }
            set {
                this.enableAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableAutomaticLeasing {
            get {
                return this.enableAutomaticLeasingField;
            }
            set {
                this.enableAutomaticLeasingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableAutomaticLogout {
            get {
                return this.enableAutomaticLogoutField;
            }
            set {
                this.enableAutomaticLogoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableAutomaticUpdate {
            get {
                return this.enableAutomaticUpdateField;
            }
            set {
                this.enableAutomaticUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableDLNA {
            get {
                return this.enableDLNAField;
            }
            set {
                this.enableDLNAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableFileAssociation {
            get {
                return this.enableFileAssociationField;
            }
            set {
                this.enableFileAssociationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableImportPreviousSettings {
            get {
                return this.enableImportPreviousSettingsField;
            }
            set {
                this.enableImportPreviousSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableInAppPurchase {
            get {
                return this.enableInAppPurchaseField;
            }
            set {
                this.enableInAppPurchaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableManualUpdate {
            get {
                return this.enableManualUpdateField;
            }
            set {
                this.enableManualUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableOnlineNotifications {
            get {
                return this.enableOnlineNotificationsField;
            }
            set {
                this.enableOnlineNotificationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableOriginalImageBackup {
            get {
                return this.enableOriginalImageBackupField;
            }
            set {
                this.enableOriginalImageBackupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableMiviria {
            get {
                return this.enableMiviriaField;
            }
            set {
                this.enableMiviriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] LicenseNumbersToEmbed {
            get {
                return this.licenseNumbersToEmbedField;
            }
            set {
                this.licenseNumbersToEmbedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] LicenseNumbersToEmbedAutomaticLeasingEnabled {
            get {
                return this.licenseNumbersToEmbedAutomaticLeasingEnabledField;
            }
            set {
                this.licenseNumbersToEmbedAutomaticLeasingEnabledField = value;
            }
        }
    }
}
