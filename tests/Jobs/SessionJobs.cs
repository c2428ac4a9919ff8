/*
 * Checks the session life cycle end to end. A direct ApiService session pings, reports errors and
 * reads the root. A copied editor process then runs two Init commands from standard input and must
 * exit by itself. Last, the host is closed so that a new Init times out, and it is restarted for
 * the other tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
			// TestError fails as UnknownError and leaves its message in LastError.
			Assert.Equal(ErrorCode.UnknownError, api.TestError().Error.Code);
			Assert.Contains("TestError Message", api.LastError);
			Ok(api.Get(new string[0]));

			// The editor's process ends after its last call, though its sessions started ping threads.
			var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "backend-tests", "editor")).FullName;
			foreach (var file in new[] { "Example.exe", "TortaTec.dll" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file), true);
			File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(folder, "Example.exe.config"), true);
			// The editor gets its commands on standard input. Closing the input marks the end of
			// its work, and it is then expected to exit within 30 s.
			var editor = Process.Start(new ProcessStartInfo("mono", Path.Combine(folder, "Example.exe")) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
			editor.StandardInput.Write("Init en session device log false 1.0 20000 false\nmsg.Init en session device log 1.0 20000 false\n");
			editor.StandardInput.Close();
			var ended = editor.WaitForExit(30000);
			// The editor is killed if it hangs, so that reading its output cannot block the test.
			if (!ended) editor.Kill();
			var output = editor.StandardOutput.ReadToEnd();
			Assert.True(ended, output);
			// Each of the two Init commands must print one line reading OK.
			Assert.Equal(2, output.Split('\n').Count(line => line.Trim() == "OK"));
			api.Close();

			StopHost();
			try
			{
				// With the host closed, an Init with a 500 ms timeout must fail as ZpsHostTimeout.
				var response = new ApiService().Init("en", "session", "device", "log", false, "1.0", 500, false);
				Assert.Equal(ErrorCode.ZpsHostTimeout, response.Error.Code);
			}
			finally { StartHost(); }
		}
	}
}
