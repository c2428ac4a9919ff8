/*
 * Data contracts for an account service's messages, all under one namespace. Each type declares no
 * DataMember and only implements IExtensibleDataObject. The DataContractSerializer therefore puts
 * every element it reads into ExtensionData and writes those elements back when the object is
 * sent. This keeps the payload intact without this code knowing its shape.
 */
namespace WcfServiceLibrary.InsightAccount {
    using System.Runtime.Serialization;

    /// <summary>
    /// Without a Name in the attribute, the contract name is the class name, so renaming a class
    /// here changes the element the serializer expects.
    /// </summary>
    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccessTokenResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Shares its name with a class in WcfServiceLibrary.ContractTypes that is marked for
    /// XmlSerializer instead; the two are separate types and do not convert into each other.
    /// </summary>
    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountDetailsResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AppInformation : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class ApplicationConfiguration : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class DeviceInformation : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class DeviceProfileInformation : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// ExtensionData stays null on an object built with new until the serializer fills it on a
    /// read, so sending such an object writes an empty element.
    /// </summary>
    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class LicenseUsagesResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class Link : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class Postcard : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class PostcardOrder : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class PostcardResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class ProductRegistrationDetails : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class QuaretixAccount : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class RecipientAddress : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Inside WcfServiceLibrary.InsightAccount, the simple name Response binds to this class and
    /// not to the Response that the service contract in WcfServiceLibrary returns.
    /// </summary>
    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class Response : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class UpdateAppResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// As with every type here, adding a DataMember would move that element out of ExtensionData
    /// and into the new member on the next read.
    /// </summary>
    [DataContract(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class UpdateInformation : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
