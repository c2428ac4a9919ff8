namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;
    using System;
    using WcfServiceLibrary.ContractTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessTokenErrors", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccessTokenErrors : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_REQUEST = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_CLIENT = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_GRANT = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNAUTHORIZED_CLIENT = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCESS_DENIED = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNSUPPORTED_RESPONSE_TYPE = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNSUPPORTED_GRANT_TYPE = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_SCOPE = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SERVER_ERROR = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEMPORARILY_UNAVAILABLE = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_RESOURCE_OWNER_PASSWORD_CREDENTIALS = 11,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountOperationErrors", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccountOperationErrors : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_ID_INVALID = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_CREDENTIALS_INVALID = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_NOT_FOUND = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_ALREADY_EXISTS = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_NOT_ACTIVE = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_INACTIVE = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_BLOCKED = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_STATE_INVALID = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SERVICE_USAGE_BLOCKED = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SERVICE_USAGE_NOT_ACTIVE = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SERVICE_USAGE_STATE_INVALID = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_INVALID = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_CODE_INVALID = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_VALUE_INVALID = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_VALUE_OUT_OF_RANGE = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_TYPE_UNKNOWN = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNIQUE_DETAIL_DUPLICITY = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_NUMBER_INVALID = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRODUCT_REG_DATA_INVALID = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE_ID_INVALID = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE_ASSOCIATION_NOT_FOUND = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE_PRINTING_FAILED = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_NOT_ASSIGNABLE = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNTS_NOT_MERGEABLE = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORDER_NOT_FOUND = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_INVALID_PURCHASE = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_INVALID_COUNT = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_INVALID_ARGUMENTS = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_BUNDLE_NOT_FOUND = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSTCARD_BUNDLE_SEALED = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_ID_INVALID = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_NOT_ASSIGNED = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVATION_CODE_INVALID = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVATION_CODE_DESTINATION_ACCOUNT_INVALID = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_ARGUMENTS = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_USAGE_ID_INVALID = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_PROPOSAL_ID_INVALID = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVATION_CODE_ALREADY_APPLIED = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVATION_CODE_REVOKED = 39,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountOperationFlags", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Flags()]
    public enum AccountOperationFlags : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CREATE_IF_NOT_AVAILABLE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CREATE_DORMANT = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUPPRESS_NOTIFICATION = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REQUEST_EMAIL_CONFIRMATION = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://quaretix.com/account/2013/07/v1", ConfigurationName="InsightAccount.AccountService")]
    public interface AccountService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetAccessToken", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetAccessTokenResponse")]
        AccessTokenResponse GetAccessToken(string ClientId, GrantTypes GrantType, string ZAUsername, string ZAPassword, string RefreshToken, string Scope, System.Nullable<uint> ExpiresIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetAccessToken", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetAccessTokenResponse")]
        System.Threading.Tasks.Task<AccessTokenResponse> GetAccessTokenAsync(string ClientId, GrantTypes GrantType, string ZAUsername, string ZAPassword, string RefreshToken, string Scope, System.Nullable<uint> ExpiresIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/CreateAccount", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/CreateAccountResponse")]
        AccountResponse CreateAccount(string ZAEmail, string Language, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/CreateAccount", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/CreateAccountResponse")]
        System.Threading.Tasks.Task<AccountResponse> CreateAccountAsync(string ZAEmail, string Language, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/Authenticate", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/AuthenticateResponse")]
        AccountResponse Authenticate(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/Authenticate", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/AuthenticateResponse")]
        System.Threading.Tasks.Task<AccountResponse> AuthenticateAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/ResetPassword", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/ResetPasswordResponse")]
        AccountResponse ResetPassword(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string NewPassword, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/ResetPassword", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/ResetPasswordResponse")]
        System.Threading.Tasks.Task<AccountResponse> ResetPasswordAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string NewPassword, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateServiceUsage", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateServiceUsageResponse")]
        AccountResponse UpdateServiceUsage(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, Services Service, ServiceUsageStates ServiceUsageState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateServiceUsage", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateServiceUsageResponse")]
        System.Threading.Tasks.Task<AccountResponse> UpdateServiceUsageAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, Services Service, ServiceUsageStates ServiceUsageState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetServiceUsageState", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetServiceUsageStateResponse")]
        ServiceUsagesResponse GetServiceUsageState(System.Nullable<ulong> ZAID, string ZAEmailZAID, string ZAPassword, string Language, System.Nullable<Services> Service);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetServiceUsageState", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetServiceUsageStateResponse")]
        System.Threading.Tasks.Task<ServiceUsagesResponse> GetServiceUsageStateAsync(System.Nullable<ulong> ZAID, string ZAEmailZAID, string ZAPassword, string Language, System.Nullable<Services> Service);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetails", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetailsResponse")]
        AccountDetailsResponse UpdateDetails(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AccountDetail[] Details, bool AllowPartialUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetails", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetailsResponse")]
        System.Threading.Tasks.Task<AccountDetailsResponse> UpdateDetailsAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AccountDetail[] Details, bool AllowPartialUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetail", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetailResponse")]
        AccountResponse UpdateDetail(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AccountDetail Detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetail", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetailResponse")]
        System.Threading.Tasks.Task<AccountResponse> UpdateDetailAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AccountDetail Detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetDetails", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetDetailsResponse")]
        AccountDetailsResponse GetDetails(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<Services> Service, string DetailCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetDetails", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetDetailsResponse")]
        System.Threading.Tasks.Task<AccountDetailsResponse> GetDetailsAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<Services> Service, string DetailCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetAvatar", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetAvatarResponse")]
        AccountAvatarResponse GetAvatar(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<uint> Width, System.Nullable<uint> Height, bool GetImageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetAvatar", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetAvatarResponse")]
        System.Threading.Tasks.Task<AccountAvatarResponse> GetAvatarAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<uint> Width, System.Nullable<uint> Height, bool GetImageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/AssignLicense", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/AssignLicenseResponse")]
        AccountResponse AssignLicense(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string LicenseNumber, string DestinationAccountEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/AssignLicense", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/AssignLicenseResponse")]
        System.Threading.Tasks.Task<AccountResponse> AssignLicenseAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string LicenseNumber, string DestinationAccountEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/RegisterProduct", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/RegisterProductResponse")]
        AccountResponse RegisterProduct(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, ProductRegistrationDetails RegistrationDetails, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/RegisterProduct", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/RegisterProductResponse")]
        System.Threading.Tasks.Task<AccountResponse> RegisterProductAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, ProductRegistrationDetails RegistrationDetails, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetLicenses", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetLicensesResponse")]
        AccountLicensesResponse GetLicenses(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<int> LicenseProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetLicenses", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetLicensesResponse")]
        System.Threading.Tasks.Task<AccountLicensesResponse> GetLicensesAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<int> LicenseProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/CreatePostcardOrder", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/CreatePostcardOrderResp" +
            "onse")]
        PostcardResponse CreatePostcardOrder(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, Postcard[] Postcards, PostcardOrder OrderInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/CreatePostcardOrder", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/CreatePostcardOrderResp" +
            "onse")]
        System.Threading.Tasks.Task<PostcardResponse> CreatePostcardOrderAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, Postcard[] Postcards, PostcardOrder OrderInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetNotifications", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetNotificationsResponse")]
        NotificationsResponse GetNotifications(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, bool GetDismissed, NotificationDestinations DestinationFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetNotifications", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetNotificationsResponse")]
        System.Threading.Tasks.Task<NotificationsResponse> GetNotificationsAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, bool GetDismissed, NotificationDestinations DestinationFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateNotifications", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateNotificationsResponse")]
        NotificationsResponse UpdateNotifications(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, Notification[] Notifications);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateNotifications", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateNotificationsResponse")]
        System.Threading.Tasks.Task<NotificationsResponse> UpdateNotificationsAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, Notification[] Notifications);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateApplication", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateApplicationResponse")]
        UpdateAppResponse UpdateApplication(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, ApplicationConfiguration Config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateApplication", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateApplicationResponse")]
        System.Threading.Tasks.Task<UpdateAppResponse> UpdateApplicationAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, ApplicationConfiguration Config);
    }
}
