/*
 * Runs the error-report and Messenger jobs through the shared chain. One test checks that an
 * unexpected failure reaches the error-report server's log. The other reads the message that
 * messages.txt gives the Reader account, marks it read, deletes it, and then finds its znrm/1
 * change in an ApiService session.
 */
using System.IO;
using System.Linq;
using TortaTec;
using Xunit;
using static Tests.Chain;

namespace Tests
{
	[Collection("Chain")]
	public class MessageJobs
	{
		[Fact]
		public void Job13_UnknownErrorIsReported()
		{
			// The log is resolved against the test process's working directory, where the
			// error-report server is expected to write.
			var log = Path.GetFullPath("error-reports.log");
			var api = Api("reporter");
			var account = ((Item[])Ok(api.Enum(P("facebook"), ItemType.All)).Result)[0].Id;
			// An empty album name under Facebook fails as UnknownError, and that failure is what
			// gets reported with the account name.
			Assert.Equal(ErrorCode.UnknownError, api.CreateFolder(new[] { "facebook", account }, "").Error.Code);
			Assert.Contains("account: reporter", File.ReadAllText(log));
		}

		[Fact]
		public void Job14_MessagesAndTheirChanges()
		{
			var api = Api(Reader);
			// Reading the change number before the messenger starts lets the later query return
			// only the changes that follow.
			var first = api.GetChanges(new string[0], 0, ItemType.All).ChangeNumber;
			var messenger = new MessengerService();
			Ok(messenger.Init("en", Reader, "device", "log", "1.0", 20000, false));
			// The messenger fills its list by polling, so Get is retried every 500 ms for up to 30
			// s until at least one message has arrived.
			var messages = Eventually(() => (Message[])Ok(messenger.Get()).Result, m => m != null && m.Length > 0);
			Assert.Equal("Hello", messages.Single().Content);
			Ok(messenger.UpdateState(new[] { "m1" }, MsgState.Read));
			Assert.Equal(MsgState.Read, ((Message[])messenger.Get().Result).Single().State);
			Ok(messenger.Delete(new[] { "m1" }));
			Assert.Empty((Message[])messenger.Get().Result);
			messenger.UseDirectCall = false;
			// With UseDirectCall off, a null id list makes Delete throw rather than return an
			// error response.
			Assert.Throws<System.ArgumentNullException>(() => messenger.Delete(null));
			var changes = (Change[])Ok(api.GetChanges(new string[0], first + 1, ItemType.All)).Result;
			Assert.Contains(changes, c => c.Path.SequenceEqual(new[] { "znrm", "1" }) && c.ChangeType == ChangeType.Create);
			messenger.Close();
		}
	}
}
