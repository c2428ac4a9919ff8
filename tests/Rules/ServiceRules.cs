/*
 * Checks how service failures become client error codes. CheckResult is called by reflection on
 * MiviriaService and MobilePhotosService instances whose constructors never ran, so each result
 * code is mapped without a server. A chained call to a Facebook item checks that graph errors
 * arrive as UnknownError, with their code and message in the text.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using TortaTec;
using WcfServiceLibrary.Services;
using Xunit;
using static Tests.Chain;

namespace Tests.Rules
{
    [Collection("Chain")]
    public class ServiceRules
    {
        /// <summary>CheckResult of a service that is never signed in; only NEEDLOGIN (which logs in again) needs more.</summary>
        static WcfServiceLibrary.Response Check(Type service, bool success, string code)
        {
            // CheckResult is a private instance method, so it is found with NonPublic and Instance
            // flags.
            var method = service.GetMethod("CheckResult", BindingFlags.NonPublic | BindingFlags.Instance);
            // GetUninitializedObject creates the service without running any constructor, which
            // leaves all its fields at their defaults.
            return (WcfServiceLibrary.Response)method.Invoke(FormatterServices.GetUninitializedObject(service), new object[] { success, code, "server text" });
        }

        /// <summary>
        /// When a code string holds both a login failure and an unknown photo id, login failure is
        /// the expected result. Codes with no mapping of their own fall to UnknownError.
        /// </summary>
        [Theory]
        [InlineData(typeof(MiviriaService), "E_MIVIRIA_LOGINFAILED", WcfServiceLibrary.ErrorCode.AccountCredentialsInvalid)]
        [InlineData(typeof(MiviriaService), "E_MIVIRIA_UNKNOWNACCOUNTID", WcfServiceLibrary.ErrorCode.AccountNotFound)]
        [InlineData(typeof(MiviriaService), "E_MIVIRIA_UNKNOWNTABID", WcfServiceLibrary.ErrorCode.NotFound)]
        [InlineData(typeof(MiviriaService), "E_MIVIRIA_OPERATIONNOTALLOWED", WcfServiceLibrary.ErrorCode.NotAllowed)]
        [InlineData(typeof(MiviriaService), "E_MIVIRIA_OBJECTEXISTS", WcfServiceLibrary.ErrorCode.UnknownError)]
        [InlineData(typeof(MobilePhotosService), "E_MIVIRIA_LOGINFAILED E_MIVIRIA_UNKNOWNPHOTOID", WcfServiceLibrary.ErrorCode.AccountCredentialsInvalid)]
        [InlineData(typeof(MobilePhotosService), "E_MIVIRIA_SERVICENOTACTIVATED", WcfServiceLibrary.ErrorCode.RequireAuthorization)]
        [InlineData(typeof(MobilePhotosService), "E_MIVIRIA_UNKNOWNALBUMID", WcfServiceLibrary.ErrorCode.NotFound)]
        [InlineData(typeof(MobilePhotosService), "E_MIVIRIA_INVALIDNAME", WcfServiceLibrary.ErrorCode.UnknownError)]
        public void MiviriaFailureCodesMapToTheClientErrors(Type service, string code, WcfServiceLibrary.ErrorCode expected)
        {
            // A successful call with a W_ warning yields null, which means there is nothing to
            // turn into an error.
            Assert.Null(Check(service, true, "W_MIVIRIA_RENAMED"));
            var response = Check(service, false, code);
            Assert.Equal(expected, response.Error.Code);
            // For UnknownError, the server's own text becomes the message.
            if (expected == WcfServiceLibrary.ErrorCode.UnknownError)
                Assert.Equal("server text", response.Error.Message);
            // RequireAuthorization comes with a URL to open so that access can be granted.
            if (expected == WcfServiceLibrary.ErrorCode.RequireAuthorization)
                Assert.False(string.IsNullOrEmpty(response.OpenUrl.Text));
        }

        [Fact]
        public void FacebookGraphErrorsBecomeUnknownErrorWithCodeAndMessage()
        {
            var api = Api("fbrules");
            // The item id 404404 does not exist under the Facebook account, so the graph call
            // fails.
            var response = api.Get(new[] { "facebook", Items(api.Enum(new[] { "facebook" }, ItemType.All)).Single().Id, "404404" });
            Assert.Equal(ErrorCode.UnknownError, response.Error.Code);
            // The graph error's numeric code and its message are joined into a single message
            // string.
            Assert.Equal("code:100 message:Object with ID '404404' does not exist", response.Error.Message);
        }
    }
}
