namespace WcfServiceLibrary.InsightAccount {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Drawing.Size))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.GrantTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccessTokenResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.QuaretixAccount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.CustomerTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountOperationErrors))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.PostcardResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountDetailsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountDetail[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.Services))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseUsagesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseUsage[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseMlConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseMlConfigurationOption))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.AccountAvatarResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.AccountAvatar))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.AccountLicensesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.License[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.MailingListSubscriptionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.MailingListSubscription[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.MailingListSubscription))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.MailingCategories))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.EmailSubscriptionStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.NotificationsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.Notification[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.Notification))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.NotificationDestinations))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.NotificationFlags))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.NotificationAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.NotificationStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.AccountOrdersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.Order[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.Order))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.ServiceUsagesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.ServiceUsage[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.ServiceUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ServiceUsageStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.InvoiceFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.UpdateAppResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Link))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Link[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.UpdateInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountOperationFlags))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AuthenticationFlags))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Postcard[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Postcard))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.RecipientAddress[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.RecipientAddress))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.PostcardOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccessTokenErrors))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.ContractTypes.TokenTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseSubscriptionState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ProductRegistrationDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ApplicationConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AppInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.DeviceInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.DeviceProfileInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.UpdateApplicationConfigurationReason))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.DateTimeOffset))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ulong[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountDetail", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<WcfServiceLibrary.ContractTypes.Services> ServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UniqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object ValueField;
        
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
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeField, value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<WcfServiceLibrary.ContractTypes.Services> Service {
            get {
                return this.ServiceField;
            }
            set {
                if ((this.ServiceField.Equals(value) != true)) {
                    this.ServiceField = value;
                    this.RaisePropertyChanged("Service");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Unique {
            get {
                return this.UniqueField;
            }
            set {
                if ((this.UniqueField.Equals(value) != true)) {
                    this.UniqueField = value;
                    this.RaisePropertyChanged("Unique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
