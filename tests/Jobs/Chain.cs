using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Pipes;
using System.ServiceModel;
using TortaTec;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The whole program as it is joined: the stand-in servers on :82, the host's own start code, and
	/// TortaTec's ApiService / MessengerService as the photo editor makes them. Started once.
	/// </summary>
	[CollectionDefinition("Chain")]
	public class Chain : ICollectionFixture<Chain>
	{
		public const string MobileOwner = "mobile-owner", Reader = "reader";
		static ServiceHost[] hosts;
		static readonly string folder = Path.Combine(Path.GetTempPath(), "backend-tests");

		public Chain()
		{
			if (hosts != null) return;
			// Servers, host and client share this process; their listeners each hold a pool thread.
			System.Threading.ThreadPool.SetMinThreads(64, 64);
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, "beach.png"), Image(64, 48, ImageFormat.Png));
			File.WriteAllBytes(Path.Combine(folder, "clip.mp4"), new byte[3000]);
			File.WriteAllText(Path.Combine(folder, "mobile.txt"), MobileOwner + "\tbeach\tbeach.png\n" + MobileOwner + "\tclip\tclip.mp4\n");
			File.WriteAllText(Path.Combine(folder, "messages.txt"), Reader + "\tm1\tHello\tznrm/1\n");
			Servers.Program.StartAll(Path.Combine(folder, "mobile.txt"), Path.Combine(folder, "messages.txt"));
			hosts = ZpsHost.Program.Start(new ZpsHost.Connection());
		}

		public static void StopHost() { foreach (var h in hosts) h.Close(); }

		public static void StartHost() { hosts = ZpsHost.Program.Start(new ZpsHost.Connection()); }

		public static byte[] Image(int width, int height, ImageFormat format = null)
		{
			using (var bitmap = new Bitmap(width, height))
			using (var stream = new MemoryStream())
			{
				bitmap.Save(stream, format ?? ImageFormat.Jpeg);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// A new session of the editor for the account of the token, in offline mode. Tests leave it
		/// open: Mono's net.tcp listener can drop a connection that comes while a closed session is
		/// still being torn down, and that client then waits for the host until a GC closes the socket.
		/// </summary>
		public static ApiService Api(string token, int timeout = 20000)
		{
			var api = new ApiService();
			Ok(api.Init("en", token, "device", "log", false, "1.0", timeout, false));
			api.SetOfflineMode(true);
			return api;
		}

		public static Response Ok(Response response)
		{
			Assert.True(response.IsOK, response.Error?.Code + " " + response.Error?.Message);
			return response;
		}

		/// <summary>Waits up to 30 s for a condition that a poller makes true.</summary>
		public static T Eventually<T>(Func<T> get, Func<T, bool> done)
		{
			var value = get();
			for (int i = 0; i < 60 && !done(value); i++)
			{
				System.Threading.Thread.Sleep(500);
				value = get();
			}
			return value;
		}

		/// <summary>Content for the Pipe_ uploads, served on a new pipe as the editor does.</summary>
		public static string WritePipe(byte[] bytes)
		{
			return WcfServiceLibrary.PipeHelper.CreatePipeWriteThread(new MemoryStream(bytes), null);
		}

		/// <summary>Reads a pipe that Pipe_GetFileStream or Pipe_GetImage answered to the end.</summary>
		public static byte[] ReadPipe(string name)
		{
			using (var pipe = new NamedPipeClientStream(".", name, PipeDirection.InOut))
			using (var bytes = new MemoryStream())
			{
				pipe.Connect(5000);
				new WcfServiceLibrary.PipeStream(pipe).CopyTo(bytes);
				return bytes.ToArray();
			}
		}

		public static Item[] Items(Response response) { return (Item[])Ok(response).Result; }

		public static string[] Add(string[] path, Response created) { return Add(path, ((Item)Ok(created).Result).Id); }

		public static string[] Add(string[] path, string id) { var result = new string[path.Length + 1]; path.CopyTo(result, 0); result[path.Length] = id; return result; }

		public static string[] P(string path) { return path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries); }
	}
}
