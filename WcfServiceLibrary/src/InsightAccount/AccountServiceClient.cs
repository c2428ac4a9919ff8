/*
 * Client proxy for the account service contract. Each operation method passes its arguments
 * unchanged to the channel that ClientBase builds for the chosen endpoint, and it returns the
 * service's reply. Every operation comes in a blocking form and in a Task form. The constructor
 * picks the endpoint, either from configuration by name or from a binding and address given in
 * code. ClientBase opens the channel on the first call through Channel. Dispose and the finalizer
 * release that channel, and a client that has been closed or aborted cannot be opened again, so a
 * new instance is needed after that.
 */
namespace WcfServiceLibrary.InsightAccount
{

    /// <summary>
    /// When stepping in the debugger, these members are skipped, so stepping into a call lands past
    /// the proxy.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountServiceClient : global::System.ServiceModel.ClientBase<global::WcfServiceLibrary.InsightAccount.AccountService>, global::System.IDisposable, global::WcfServiceLibrary.InsightAccount.AccountService
    {

        /// <summary>
        /// A faulted channel cannot be closed, because Close on it throws, so it is aborted
        /// instead, as is a channel whose Close fails, so that releasing the client never throws.
        /// </summary>
        public void Dispose()
        {
            // The class names IDisposable again in its base list, so a using block calls this
            // public Dispose and not ClientBase's own one, which only calls Close and can throw.
            try
            {
               if (State == global::System.ServiceModel.CommunicationState.Faulted)
               {
                  Abort();
               }
               else
               {
                  // Close can end in a CommunicationException or a TimeoutException on a
                  // healthy-looking channel, and the catch below handles both.
                  Close();
               }
            }
            catch
            {
               // After Abort the client stays closed for good, and any later call through Channel
               // throws.
               Abort();
            }
      }

        /// <summary>
        /// Releases the channel when the client was never disposed. This runs on the finalizer
        /// thread, where a blocking Close would hold up other finalizers, so it aborts.
        /// </summary>
        ~ AccountServiceClient()
        {
            // Dispose does not suppress this finalizer, so it also runs after Dispose. The empty
            // catch keeps any exception from escaping, because an unhandled exception on the
            // finalizer thread ends the process.
            try { Abort(); } catch { }
      }

        /// <summary>
        /// Uses the one endpoint in configuration for this contract. With none, or with more than
        /// one, ClientBase throws InvalidOperationException here.
        /// </summary>
        public AccountServiceClient()
        {
        }

        /// <summary>
        /// Picks the configured endpoint by its name, so the name must match an endpoint entry for
        /// this contract.
        /// </summary>
        public AccountServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        
        /// <summary>
        /// Takes the binding and behaviors from the named configuration but replaces its address
        /// with remoteAddress, which must parse as an absolute URI.
        /// </summary>
        public AccountServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <summary>
        /// Same as the string form, but the EndpointAddress object can also carry an identity and
        /// headers.
        /// </summary>
        public AccountServiceClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <summary>
        /// Needs no configuration file, because the binding and the address are both given in code.
        /// </summary>
        public AccountServiceClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }
        
        /// <summary>
        /// Sends every argument as given, including null strings and a null ExpiresIn. Nothing here
        /// checks which of ZAUsername, ZAPassword or RefreshToken the chosen GrantType needs.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccessTokenResponse GetAccessToken(string ClientId, global::WcfServiceLibrary.InsightAccount.GrantTypes GrantType, string ZAUsername, string ZAPassword, string RefreshToken, string Scope, global::System.Nullable<uint> ExpiresIn)
        {
            // Blocks until the reply arrives or the binding's timeout runs out. A fault returned
            // by the service is thrown as a FaultException here, not returned inside the response.
            return base.Channel.GetAccessToken(ClientId, GrantType, ZAUsername, ZAPassword, RefreshToken, Scope, ExpiresIn);
        }
        
        /// <summary>
        /// Same request as GetAccessToken, but the task completes with the reply, so the calling
        /// thread is not held while the request is in flight.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccessTokenResponse> GetAccessTokenAsync(string ClientId, global::WcfServiceLibrary.InsightAccount.GrantTypes GrantType, string ZAUsername, string ZAPassword, string RefreshToken, string Scope, global::System.Nullable<uint> ExpiresIn)
        {
            return base.Channel.GetAccessTokenAsync(ClientId, GrantType, ZAUsername, ZAPassword, RefreshToken, Scope, ExpiresIn);
        }
        
        /// <summary>
        /// Takes only an email, a language and flags. No ZAID or password is sent with this
        /// operation.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountResponse CreateAccount(string ZAEmail, string Language, global::WcfServiceLibrary.InsightAccount.AccountOperationFlags Flags)
        {
            return base.Channel.CreateAccount(ZAEmail, Language, Flags);
        }
        
        /// <summary>
        /// Task form of CreateAccount with the same three arguments.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountResponse> CreateAccountAsync(string ZAEmail, string Language, global::WcfServiceLibrary.InsightAccount.AccountOperationFlags Flags)
        {
            return base.Channel.CreateAccountAsync(ZAEmail, Language, Flags);
        }
        
        /// <summary>
        /// ZAID is nullable and travels alongside ZAEmail and ZAPassword. The proxy passes all of
        /// them as given, nulls included.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountResponse Authenticate(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.AuthenticationFlags Flags)
        {
            return base.Channel.Authenticate(ZAID, ZAEmail, ZAPassword, Language, Flags);
        }
        
        /// <summary>
        /// Task form of Authenticate, with the reply delivered through the task.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountResponse> AuthenticateAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.AuthenticationFlags Flags)
        {
            return base.Channel.AuthenticateAsync(ZAID, ZAEmail, ZAPassword, Language, Flags);
        }
        
        /// <summary>
        /// The current ZAPassword and NewPassword travel in one request, and the proxy neither
        /// compares nor validates them.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountResponse ResetPassword(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string NewPassword, global::WcfServiceLibrary.InsightAccount.AccountOperationFlags Flags)
        {
            return base.Channel.ResetPassword(ZAID, ZAEmail, ZAPassword, Language, NewPassword, Flags);
        }
        
        /// <summary>
        /// Task form of ResetPassword.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountResponse> ResetPasswordAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string NewPassword, global::WcfServiceLibrary.InsightAccount.AccountOperationFlags Flags)
        {
            return base.Channel.ResetPasswordAsync(ZAID, ZAEmail, ZAPassword, Language, NewPassword, Flags);
        }
        
        /// <summary>
        /// Service comes from the ContractTypes namespace, while ServiceUsageState belongs to this
        /// namespace.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountResponse UpdateServiceUsage(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.ContractTypes.Services Service, global::WcfServiceLibrary.InsightAccount.ServiceUsageStates ServiceUsageState)
        {
            return base.Channel.UpdateServiceUsage(ZAID, ZAEmail, ZAPassword, Language, Service, ServiceUsageState);
        }
        
        /// <summary>
        /// Task form of UpdateServiceUsage.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountResponse> UpdateServiceUsageAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.ContractTypes.Services Service, global::WcfServiceLibrary.InsightAccount.ServiceUsageStates ServiceUsageState)
        {
            return base.Channel.UpdateServiceUsageAsync(ZAID, ZAEmail, ZAPassword, Language, Service, ServiceUsageState);
        }
        
        /// <summary>
        /// The second parameter is named ZAEmailZAID here, unlike the ZAEmail of the other
        /// operations. Service is nullable and is sent as is when null.
        /// </summary>
        public global::WcfServiceLibrary.ContractTypes.ServiceUsagesResponse GetServiceUsageState(global::System.Nullable<ulong> ZAID, string ZAEmailZAID, string ZAPassword, string Language, global::System.Nullable<global::WcfServiceLibrary.ContractTypes.Services> Service)
        {
            return base.Channel.GetServiceUsageState(ZAID, ZAEmailZAID, ZAPassword, Language, Service);
        }
        
        /// <summary>
        /// Task form of GetServiceUsageState, returning the ContractTypes usages response.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.ContractTypes.ServiceUsagesResponse> GetServiceUsageStateAsync(global::System.Nullable<ulong> ZAID, string ZAEmailZAID, string ZAPassword, string Language, global::System.Nullable<global::WcfServiceLibrary.ContractTypes.Services> Service)
        {
            return base.Channel.GetServiceUsageStateAsync(ZAID, ZAEmailZAID, ZAPassword, Language, Service);
        }
        
        /// <summary>
        /// Sends the whole Details array in one request together with AllowPartialUpdate. A null or
        /// empty array is passed on unchanged, and the reply is the details response, not the plain
        /// account response.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountDetailsResponse UpdateDetails(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.AccountDetail[] Details, bool AllowPartialUpdate)
        {
            return base.Channel.UpdateDetails(ZAID, ZAEmail, ZAPassword, Language, Details, AllowPartialUpdate);
        }
        
        /// <summary>
        /// Task form of UpdateDetails.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountDetailsResponse> UpdateDetailsAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.AccountDetail[] Details, bool AllowPartialUpdate)
        {
            return base.Channel.UpdateDetailsAsync(ZAID, ZAEmail, ZAPassword, Language, Details, AllowPartialUpdate);
        }
        
        /// <summary>
        /// Single-detail form of UpdateDetails: it takes one AccountDetail and no partial-update
        /// flag, and it returns the plain AccountResponse.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountResponse UpdateDetail(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.AccountDetail Detail)
        {
            return base.Channel.UpdateDetail(ZAID, ZAEmail, ZAPassword, Language, Detail);
        }
        
        /// <summary>
        /// Task form of UpdateDetail.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountResponse> UpdateDetailAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.AccountDetail Detail)
        {
            return base.Channel.UpdateDetailAsync(ZAID, ZAEmail, ZAPassword, Language, Detail);
        }
        
        /// <summary>
        /// Service and DetailCode are both optional and are sent as given, null included.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountDetailsResponse GetDetails(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::System.Nullable<global::WcfServiceLibrary.ContractTypes.Services> Service, string DetailCode)
        {
            return base.Channel.GetDetails(ZAID, ZAEmail, ZAPassword, Language, Service, DetailCode);
        }
        
        /// <summary>
        /// Task form of GetDetails.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountDetailsResponse> GetDetailsAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::System.Nullable<global::WcfServiceLibrary.ContractTypes.Services> Service, string DetailCode)
        {
            return base.Channel.GetDetailsAsync(ZAID, ZAEmail, ZAPassword, Language, Service, DetailCode);
        }
        
        /// <summary>
        /// Width and Height are each nullable and independent of each other. GetImageData is a
        /// plain bool, so a value for it is sent on every call.
        /// </summary>
        public global::WcfServiceLibrary.ContractTypes.AccountAvatarResponse GetAvatar(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::System.Nullable<uint> Width, global::System.Nullable<uint> Height, bool GetImageData)
        {
            return base.Channel.GetAvatar(ZAID, ZAEmail, ZAPassword, Language, Width, Height, GetImageData);
        }
        
        /// <summary>
        /// Task form of GetAvatar.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.ContractTypes.AccountAvatarResponse> GetAvatarAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::System.Nullable<uint> Width, global::System.Nullable<uint> Height, bool GetImageData)
        {
            return base.Channel.GetAvatarAsync(ZAID, ZAEmail, ZAPassword, Language, Width, Height, GetImageData);
        }
        
        /// <summary>
        /// DestinationAccountEmail is sent alongside the caller's own ZAEmail, and the proxy does
        /// not check that the two differ.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountResponse AssignLicense(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string LicenseNumber, string DestinationAccountEmail)
        {
            return base.Channel.AssignLicense(ZAID, ZAEmail, ZAPassword, Language, LicenseNumber, DestinationAccountEmail);
        }
        
        /// <summary>
        /// Task form of AssignLicense.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountResponse> AssignLicenseAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string LicenseNumber, string DestinationAccountEmail)
        {
            return base.Channel.AssignLicenseAsync(ZAID, ZAEmail, ZAPassword, Language, LicenseNumber, DestinationAccountEmail);
        }
        
        /// <summary>
        /// RegistrationDetails is serialized into the request as one object together with Flags.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.AccountResponse RegisterProduct(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.ProductRegistrationDetails RegistrationDetails, global::WcfServiceLibrary.InsightAccount.AccountOperationFlags Flags)
        {
            return base.Channel.RegisterProduct(ZAID, ZAEmail, ZAPassword, Language, RegistrationDetails, Flags);
        }
        
        /// <summary>
        /// Task form of RegisterProduct.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.AccountResponse> RegisterProductAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.ProductRegistrationDetails RegistrationDetails, global::WcfServiceLibrary.InsightAccount.AccountOperationFlags Flags)
        {
            return base.Channel.RegisterProductAsync(ZAID, ZAEmail, ZAPassword, Language, RegistrationDetails, Flags);
        }
        
        /// <summary>
        /// LicenseProduct is a nullable int, not an enum, and a null is passed through as is.
        /// </summary>
        public global::WcfServiceLibrary.ContractTypes.AccountLicensesResponse GetLicenses(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::System.Nullable<int> LicenseProduct)
        {
            return base.Channel.GetLicenses(ZAID, ZAEmail, ZAPassword, Language, LicenseProduct);
        }
        
        /// <summary>
        /// Task form of GetLicenses.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.ContractTypes.AccountLicensesResponse> GetLicensesAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::System.Nullable<int> LicenseProduct)
        {
            return base.Channel.GetLicensesAsync(ZAID, ZAEmail, ZAPassword, Language, LicenseProduct);
        }
        
        /// <summary>
        /// Sends the Postcards array and the OrderInfo object in one request, and the reply is the
        /// postcard response type.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.PostcardResponse CreatePostcardOrder(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.Postcard[] Postcards, global::WcfServiceLibrary.InsightAccount.PostcardOrder OrderInfo)
        {
            return base.Channel.CreatePostcardOrder(ZAID, ZAEmail, ZAPassword, Language, Postcards, OrderInfo);
        }
        
        /// <summary>
        /// Task form of CreatePostcardOrder.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.PostcardResponse> CreatePostcardOrderAsync(global::System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, global::WcfServiceLibrary.InsightAccount.Postcard[] Postcards, global::WcfServiceLibrary.InsightAccount.PostcardOrder OrderInfo)
        {
            return base.Channel.CreatePostcardOrderAsync(ZAID, ZAEmail, ZAPassword, Language, Postcards, OrderInfo);
        }

        /// <summary>
        /// This operation and the ones after it identify the caller by AccessToken, ClientId,
        /// DeviceId and DeviceProfileId, not by ZAID, email and password.
        /// </summary>
        public global::WcfServiceLibrary.ContractTypes.NotificationsResponse GetNotifications(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, bool GetDismissed, global::WcfServiceLibrary.ContractTypes.NotificationDestinations DestinationFilter)
        {
            return base.Channel.GetNotifications(AccessToken, ClientId, DeviceId, DeviceProfileId, GetDismissed, DestinationFilter);
        }
        
        /// <summary>
        /// Task form of GetNotifications.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.ContractTypes.NotificationsResponse> GetNotificationsAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, bool GetDismissed, global::WcfServiceLibrary.ContractTypes.NotificationDestinations DestinationFilter)
        {
            return base.Channel.GetNotificationsAsync(AccessToken, ClientId, DeviceId, DeviceProfileId, GetDismissed, DestinationFilter);
        }
        
        /// <summary>
        /// Sends the Notifications array in one request and returns the same response type as
        /// GetNotifications.
        /// </summary>
        public global::WcfServiceLibrary.ContractTypes.NotificationsResponse UpdateNotifications(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, global::WcfServiceLibrary.ContractTypes.Notification[] Notifications)
        {
            return base.Channel.UpdateNotifications(AccessToken, ClientId, DeviceId, DeviceProfileId, Notifications);
        }
        
        /// <summary>
        /// Task form of UpdateNotifications.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.ContractTypes.NotificationsResponse> UpdateNotificationsAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, global::WcfServiceLibrary.ContractTypes.Notification[] Notifications)
        {
            return base.Channel.UpdateNotificationsAsync(AccessToken, ClientId, DeviceId, DeviceProfileId, Notifications);
        }

        /// <summary>
        /// Config travels as one ApplicationConfiguration object, together with the same four
        /// identifying strings as the notification calls.
        /// </summary>
        public global::WcfServiceLibrary.InsightAccount.UpdateAppResponse UpdateApplication(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, global::WcfServiceLibrary.InsightAccount.ApplicationConfiguration Config)
        {
            return base.Channel.UpdateApplication(AccessToken, ClientId, DeviceId, DeviceProfileId, Config);
        }
        
        /// <summary>
        /// Task form of UpdateApplication.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::WcfServiceLibrary.InsightAccount.UpdateAppResponse> UpdateApplicationAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, global::WcfServiceLibrary.InsightAccount.ApplicationConfiguration Config)
        {
            return base.Channel.UpdateApplicationAsync(AccessToken, ClientId, DeviceId, DeviceProfileId, Config);
        }
    }
}
