/*
 * Empty types marked for XmlSerializer under an account namespace. XmlType sets only their XML
 * type name and namespace, and with no public fields or properties they serialize to empty
 * elements.
 */
namespace WcfServiceLibrary.ContractTypes {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccessTokenResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountDetailsResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountDetail {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class QuaretixAccount {
    }

    /// <summary>
    /// Uses a data-contract style namespace, although XmlSerializer reads this attribute and the
    /// DataContractSerializer does not.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeRa.Web.Services.Wcf")]
    public class ResponseOfArrayOfVideoStreamAuv6JBLf {
    }
}
