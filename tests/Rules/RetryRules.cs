/*
 * Runs against the servers shared through Tests.Chain. The "Chain" collection stops these tests
 * from running alongside others in that collection. One test deletes a token's sessions on the
 * Miviria side, then checks that the next call signs in again and succeeds after one retry. The
 * other test checks which failures are written to error-reports.log.
 */
using System;
using System.IO;
using System.Linq;
using TortaTec;
using Xunit;
using static Tests.Chain;

namespace Tests.Rules
{
    [Collection("Chain")]
    public class RetryRules
    {
        [Fact]
        public void AnExpiredMiviriaSessionIsSignedInAgainAndTheCallRetriedOnce()
        {
            var token = "retry-" + Guid.NewGuid().ToString("N");
            var api = Api(token);
            var id = Items(api.Enum(new[] { "znrm" }, ItemType.All)).Single().Id;
            var store = Servers.Miviria.Store;
            lock (store)
                foreach (var session in store.Sessions.Where(a => a.Value == store.Tokens[token]).ToList())
                    store.Sessions.Remove(session.Key);

            Assert.Equal("tab", ((Item)Ok(api.CreateFolder(new[] { "znrm", id }, "tab")).Result).DisplayName);
            // The retry is visible only in History, as an entry ending in TryItAgainException.
            Assert.Contains(api.History, a => a.EndsWith("TryItAgainException"));
        }

        [Fact]
        public void OnlyUnknownErrorsWithExceptionTextAreReported()
        {
            var api = Api("report");
            var marker = Guid.NewGuid().ToString("N");
            var log = Path.GetFullPath("error-reports.log");
            Func<string> reports = () => File.Exists(log) ? File.ReadAllText(log) : "";

            var id = Items(api.Enum(new[] { "znrm" }, ItemType.All)).Single().Id;
            // An InvalidPath failure is not reported. Only this call carries the marker, so the
            // log must not contain it.
            Assert.Equal(ErrorCode.InvalidPath, api.Get(new[] { "none" + marker }).Error.Code);
            // An empty folder name gives UnknownError through a different path from the
            // FormatException case below.
            Assert.Equal(ErrorCode.UnknownError, api.CreateFolder(new[] { "znrm", id }, "").Error.Code);
            Assert.DoesNotContain(marker, reports());

            // An id of "x" plus the marker leads the service into a FormatException. That failure
            // is reported.
            Assert.Equal(ErrorCode.UnknownError, api.Get(new[] { "znrm", "x" + marker }).Error.Code);
            // Reports are split on "=== ", and exactly one section must mention this marker.
            var report = reports().Split(new[] { "=== " }, StringSplitOptions.None).Single(a => a.Contains(marker));
            Assert.Contains("(Wcf)", report);
            Assert.Contains("Exception: System.FormatException: ", report);
        }
    }
}
