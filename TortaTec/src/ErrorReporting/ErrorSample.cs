/*
 * Data contracts for one error report sent to the error-report service, and for its two replies.
 * ErrorSample holds the account token, app, time, exception details, group, history, extra info
 * and request, and nests SampleAccount and ErrorException for the token and the exception. Each
 * type implements IExtensibleDataObject, so members the service sends that these classes lack are
 * kept in ExtensionData when read and written back if the same object is sent again.
 */
namespace TortaTec.ErrorReporting {
    using System.Runtime.Serialization;

    [DataContract(Name="ErrorSample", Namespace="http://cloud-api.example/ErrorReport/v1")]
    public class ErrorSample : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public SampleAccount Account { get; set; }
        [DataMember] public string App { get; set; }
        [DataMember] public System.DateTime DateTime { get; set; }
        [DataMember] public ErrorException Exception { get; set; }
        [DataMember] public string Group { get; set; }
        [DataMember] public string History { get; set; }
        [DataMember] public string Info { get; set; }
        [DataMember] public string Request { get; set; }

        /// <summary>
        /// The contract name spells out the nesting with a dot; the serializer uses it instead of
        /// the C# name, so changing it changes the element type the service must recognise.
        /// </summary>
        [DataContract(Name="ErrorSample.SampleAccount", Namespace="http://cloud-api.example/ErrorReport/v1")]
        public class SampleAccount : object, IExtensibleDataObject {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember] public string Token { get; set; }
        }

        [DataContract(Name="ErrorSample.ErrorException", Namespace="http://cloud-api.example/ErrorReport/v1")]
        public class ErrorException : object, IExtensibleDataObject {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember] public string Message { get; set; }
            [DataMember] public string Report { get; set; }
            [DataMember] public string Source { get; set; }
            [DataMember] public string Type { get; set; }
        }
    }

    // Nothing reads the replies; ExtensionData keeps whatever the server sends.
    [DataContract(Name="ReportErrorResponse", Namespace="http://cloud-api.example/ErrorReport/v1")]
    public class ReportErrorResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name="AddFileResponse", Namespace="http://cloud-api.example/ErrorReport/v1")]
    public class AddFileResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
