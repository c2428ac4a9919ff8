using TortaTec;
using Xunit;
using static Tests.Chain;

namespace Tests
{
	[Collection("Chain")]
	public class SessionJobs
	{
		[Fact]
		public void Job1_HostStartsAndKeepsSession()
		{
			var api = Api("session");
			api.Ping();
			Assert.Null(api.LastError);
			Assert.NotEqual(ServiceState.Error, api.State);
			Assert.False(api.IsBeta());
			Ok(api.Timeout(10));
			api.Sleep(1);
			Assert.Equal(ErrorCode.UnknownError, api.TestError().Error.Code);
			Assert.Contains("TestError Message", api.LastError);
			Ok(api.Get(new string[0]));
			api.Close();

			StopHost();
			try
			{
				var response = new ApiService().Init("en", "session", "device", "log", false, "1.0", 500, false);
				Assert.Equal(ErrorCode.ZpsHostTimeout, response.Error.Code);
			}
			finally { StartHost(); }
		}
	}
}
