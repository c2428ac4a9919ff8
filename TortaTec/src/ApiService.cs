/*
 * Wraps a WCF client behind a COM-visible class and converts the generated WCF reply types into
 * this library's own Response, Item and related types. Each public operation passes a lambda to
 * DoIt, which logs the call in a per-instance history, runs it under the lock on that history,
 * retries once on a TryItAgain reply or a faulted channel, and reports failures. DoIt runs the
 * call either on the caller's thread or on a thread-pool thread. The Api property builds the
 * client lazily, picking the binding from the host protocol, pings it, and registers it in a
 * static list. A single background thread pings every client in that list each minute and drops
 * those whose ping throws. A local history of 20 entries and a static global history of 50 entries
 * go into each error report, and Close unregisters and shuts the client so that the next Api
 * access builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading;
using TortaTec.WcfService;
using ZpsHost;

namespace TortaTec
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D2AA940F-56DE-4F1E-9F74-7BF87BBD42DE")]
	[ComVisible(true)]
	public class ApiService : IApiService
	{
		/// <summary>
		/// Built up in stages. The constructor sets the OS and assembly parts, the Api getter adds
		/// the WCF service library part, and Init adds the Zps part. The Contains checks keep each
		/// later part from being appended twice. The result goes into the Info of every error
		/// report.
		/// </summary>
		String Version = "";
		/// <summary>
		/// Set by Init. It appears in brackets in each global history entry and in error report
		/// Info, and stays empty until Init runs.
		/// </summary>
		String LogId = "";

		/// <summary>
		/// Shared by every instance and touched only under Helper.Lock with a 2000 ms timeout.
		/// AddHistory keeps it at 50 entries or fewer by dropping the oldest.
		/// </summary>
		static LinkedList<String> GlobalHistory = new LinkedList<String>();
		/// <summary>
		/// The node this instance last added to GlobalHistory, kept so that AddResponseToHistory
		/// can append an error suffix to that same shared entry.
		/// </summary>
		LinkedListNode<String> NodeInGlobalHistory = null;

		/// <summary>
		/// Holds the client of every instance that has built one, and is read or written only under
		/// Helper.Lock. PingThread removes the clients whose ping throws, and Close removes its own
		/// instance's client.
		/// </summary>
		static List<WcfApiServiceClient> clients = new List<WcfApiServiceClient>();
		/// <summary>
		/// Started once, by the first Api access that builds a client. The thread loops forever, so
		/// this field is never set back to null.
		/// </summary>
		static Thread pingThread = null;

		/// <summary>
		/// Created lazily by the Api getter and set back to null by Close, so the next Api access
		/// builds and pings a fresh client.
		/// </summary>
		WcfApiServiceClient api;

		public String ID { get; set; }
		/// <summary>
		/// When true, DoIt runs the call on the caller's thread. When false, it queues the call to
		/// the thread pool and blocks the caller until the call is done. Set by Init.
		/// </summary>
		public bool UseDirectCall { get; set; }
		/// <summary>
		/// Per-instance call log of at most 20 entries. It is also the lock object that serializes
		/// DoIt calls on this instance.
		/// </summary>
		public LinkedList<String> History { get; set; }
		/// <summary>
		/// The access token given to Init. When it is non-empty, it is attached to every error
		/// sample as the account token.
		/// </summary>
		public String ZAToken { get; set; }
		/// <summary>
		/// Set by Init, forwarded to the service's Init and returned by IsBeta. It is false until
		/// Init runs.
		/// </summary>
		Boolean Develop;

		/// <summary>
		/// Backing value for State. The State getter can override it with Error without changing
		/// it.
		/// </summary>
		ServiceState state = ServiceState.Ready;
		/// <summary>
		/// Milliseconds passed to Helper.ZpsHost.CreateClient. It starts at 20000, and Init
		/// replaces it before its own DoIt call, so a client first built by Init already uses
		/// Init's value.
		/// </summary>
		private int ZpsHostTimeout { get; set; }

		/// <summary>
		/// Each instance gets a fresh GUID as its ID. The thread-pool limit and the proxy
		/// credentials set here are process-wide, so they are set again by every construction and
		/// affect every other user in the process.
		/// </summary>
		public ApiService()
		{
			ID = Guid.NewGuid().ToString();
			State = ServiceState.Ready;
			ThreadPool.SetMaxThreads(128, 128);
			WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
			History = new LinkedList<String>();
			// GetCallingAssembly here gives the assembly whose code called this constructor, so
			// the version reported is that caller's version.
			Version = String.Format("OS:({0}) TortaTec:({1})", Environment.OSVersion.VersionString, System.Reflection.Assembly.GetCallingAssembly().GetName().Version.ToString());
			ZpsHostTimeout = 20000; // 20 s
		}

		~ApiService()
		{
		}

		/// <summary>
		/// The getter returns Error whenever the current client is faulted, even if the stored
		/// state says otherwise. After Close clears the client, the stored value shows again.
		/// </summary>
		public ServiceState State
		{
			get
			{
				if (api != null && api.State == CommunicationState.Faulted)
					return ServiceState.Error;
				return state;
			}
			set
			{
				state = value;
			}
		}

		public String LastError { get; set; }

		/// <summary>
		/// Marks the instance as Error and stores the full exception text in LastError. It returns
		/// an UnknownError response whose Info holds exception.ToString(), which
		/// ReportError(Response) later splits into type, message and first stack frame.
		/// </summary>
		public Response OnError(Exception error)
		{
			State = ServiceState.Error;
			LastError = error.ToString();
			return new Response { Error = new Error { Code = ErrorCode.UnknownError, Message = error.Message, Info = error.ToString() } };
		}

		/// <summary>
		/// Throws and catches a fixed exception so that callers can see the OnError result. The
		/// call bypasses DoIt, so nothing is written to history and nothing is reported.
		/// </summary>
		public Response TestError()
		{
			try
			{
				throw new Exception("TestError Message");
			}
			catch (Exception ex)
			{
				return OnError(ex);
			}
		}

		/// <summary>
		/// On the first access, or after Close, builds a client. It then returns that client,
		/// except when the client has faulted, in which case it closes the client and builds
		/// another by calling itself once more.
		/// </summary>
		public WcfApiServiceClient Api
		{
			get
			{
				try
				{
					if (api == null)
					{
						// Both bindings lift the message size limit and the timeouts to their
						// maxima. For tcp, the SendTimeout is Int32.MaxValue milliseconds
						// (2147483647 ms, about 24.8 days) and the reader quotas are also maxed.
						// For any other protocol string, the binding stays null.
						System.ServiceModel.Channels.Binding binding = null;
						if (Helper.ZpsHost.Protocol == "pipe")
							binding = new NetNamedPipeBinding { MaxReceivedMessageSize = Int32.MaxValue, OpenTimeout = TimeSpan.MaxValue, CloseTimeout = TimeSpan.MaxValue, SendTimeout = TimeSpan.MaxValue, ReceiveTimeout = TimeSpan.MaxValue };
						else if (Helper.ZpsHost.Protocol == "tcp")
							binding = new NetTcpBinding { MaxReceivedMessageSize = Int32.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max, OpenTimeout = TimeSpan.MaxValue, CloseTimeout = TimeSpan.MaxValue, SendTimeout = TimeSpan.FromMilliseconds(Int32.MaxValue), ReceiveTimeout = TimeSpan.MaxValue };

						// The service version is fetched each time a client is built, but it is
						// appended to Version only on the first build.
						String ver = Helper.GetWcfServiceVersion();
						if (!Version.Contains("WcfServiceLibrary:("))
							Version += String.Format(" WcfServiceLibrary:({0})", ver);

						// The factory gets a connection that carries ApiServiceUrl and must return
						// a client that has already been pinged, or throw.
						api = (WcfApiServiceClient)Helper.ZpsHost.CreateClient(ZpsHostTimeout, (connection) =>
						{
							WcfApiServiceClient client = new WcfApiServiceClient(binding, new EndpointAddress(connection.ApiServiceUrl));
							try
							{
								// Checking for a fault both before and after the ping turns a
								// faulted channel into an exception, so the factory never returns
								// a faulted client.
								if (client.State == CommunicationState.Faulted)
									throw new Exception("Communication faulted before first ping");
								client.Ping();
								if (client.State == CommunicationState.Faulted)
									throw new Exception("Communication faulted after first ping");
							}
							catch
							{
								// A client that failed is released before the next attempt.
								client.Abort();
								throw;
							}
							return client;
						});

						// Every live client across all instances is put in the static list, and
						// the first one starts the single shared ping thread, in the background so
						// that it does not keep the editor's process alive.
						Helper.Lock(clients, 2000, () =>
						{
							clients.Add(api);
							if (pingThread == null)
							{
								pingThread = new Thread(PingThread) { IsBackground = true };
								pingThread.Start();
							}
						});
					}

					// A faulted client is replaced, but not twice in a row. The entry added just
					// below contains "CommunicationState.Faulted", so if it is still the newest
					// local entry on a later access, the getter throws instead of rebuilding. An
					// error suffix appended to that entry by AddResponseToHistory leaves the text
					// match intact.
					if (api.State == CommunicationState.Faulted)
					{
						if (History.Count > 0 && History.Last().Contains("CommunicationState.Faulted"))
							throw new Exception("CommunicationState.Faulted");

						// Waits 500 ms before the channel is torn down and rebuilt.
						Thread.Sleep(500);
						AddHistory("api.State == CommunicationState.Faulted");
						Close();
						// Close has set api to null, so this call goes down the build path and
						// returns a newly pinged client.
						return Api;
					}

					return api;
				}
				catch (Exception ex)
				{
					// Keeps the error text for callers and rethrows. The stored State is not
					// changed here.
					LastError = ex.ToString();
					throw;
				}
			}
		}

		/// <summary>
		/// Runs on the single background thread for the life of the process.
		/// </summary>
		static void PingThread()
		{
			while (true)
			{
				Thread.Sleep(TimeSpan.FromMinutes(1));
				List<WcfApiServiceClient> deadClients = new List<WcfApiServiceClient>();
				List<WcfApiServiceClient> list = null;
				// The pings run on a snapshot taken outside the lock, so a slow ping does not hold
				// up Api or Close waiting on the same list.
				Helper.Lock(clients, 5000, () => list = clients.ToList());
				foreach (WcfApiServiceClient client in list)
				{
					try
					{
						client.Ping();
					}
					catch
					{
						deadClients.Add(client);
					}
				}
				// Dead clients are only removed from the list. Their owning instances keep their
				// own references and find the fault through the State checks in the Api getter.
				Helper.Lock(clients, 5000, () =>
				{
					foreach (WcfApiServiceClient client in deadClients)
						clients.Remove(client);
				});
			}
		}

		/// <summary>
		/// The lambda returns null, so DoIt records no error suffix for a failure here. Failures
		/// still become responses and reports inside DoIt, and Ping discards that response.
		/// </summary>
		public void Ping()
		{
			DoIt((throwTryItAgain) =>
			{
				Api.Ping();
				return null;
			});
		}

		/// <summary>
		/// Unregisters first so the ping thread stops pinging this client. Exceptions from OnClose
		/// are swallowed so that the channel is still shut. A faulted channel is aborted, because
		/// WCF's Close throws on a faulted channel.
		/// </summary>
		public void Close()
		{
			if (api != null)
			{
				Helper.Lock(clients, 2000, () => clients.Remove(api));

				try
				{
    				api.OnClose();
				}
				catch
				{
				}

				if (api.State == CommunicationState.Faulted)
					api.Abort();
				else
					api.Close();
				// With api cleared, the State getter falls back to the stored value, and the next
				// Api access builds a new client.
				api = null;
			}
		}

		#region Converting

		/// <summary>
		/// Every converter returns null for null input and otherwise copies the fields one to one.
		/// </summary>
		protected SortKey ToSortKey(WcfService.SortKey a)
		{
			if (a == null) return null;
			return new SortKey
			{
				DisplayName = a.DisplayName,
				Key = a.Key,
				DescOrNewToBegin = a.DescOrNewToBegin,
			};
		}

		/// <summary>
		/// CreateFolder is converted with the renaming-rule converter, and SortKeys is converted
		/// element by element, so a null element becomes null.
		/// </summary>
		protected AllowedOperations ToAllowedOperations(WcfService.AllowedOperations a)
		{
			if (a == null) return null;
			return new AllowedOperations
			{
				CreateFile = ToCreateFile(a.CreateFile),
				CreateFolder = ToRenamingRule(a.CreateFolder),
				EnumFiles = a.EnumFiles,
				EnumFolders = a.EnumFolders,
				SortKeys = a.SortKeys != null ? a.SortKeys.Select(item => ToSortKey(item)).ToArray() : null,
				Delete = a.Delete,
				UpdateStream = a.UpdateStream,
				SupportedFormats = a.SupportedFormats,
				GetImage = a.GetImage,
				UpdateImage = a.UpdateImage != null ? ToImageInfo(a.UpdateImage) : null,
				Rename = ToRenamingRule(a.Rename),
				AltStreams = a.AltStreams,
				UpdateMetadata = a.UpdateMetadata,
				GetMetadata = a.GetMetadata,
			};
		}

		protected CreateFile ToCreateFile(WcfService.CreateFile a)
		{
			if (a == null) return null;
			return new CreateFile
			{
				Name = a.Name,
				InvalidChars = a.InvalidChars,
				MaxLength = a.MaxLength,
				OnlyOnce = a.OnlyOnce,
				AltStreams = a.AltStreams,
				UpdateImage = a.UpdateImage != null ? ToImageInfo(a.UpdateImage) : null,
			};
		}

		protected RenamingRule ToRenamingRule(WcfService.RenamingRule a)
		{
			if (a == null) return null;
			return new RenamingRule
			{
				Name = a.Name,
				InvalidChars = a.InvalidChars,
				MaxLength = a.MaxLength,
				OnlyOnce = a.OnlyOnce,
			};
		}

		/// <summary>
		/// Enum casts, here and in the other converters, go by numeric value, so the local and WCF
		/// enums must keep matching member numbers.
		/// </summary>
		protected ImageInfo ToImageInfo(WcfService.ImageInfo a)
		{
			if (a == null) return null;
			return new ImageInfo
			{
				Width = a.Width,
				Height = a.Height,
				Type = (ImageType)a.Type,
			};
		}

		protected Icon ToIcon(WcfService.Icon a)
		{
			if (a == null) return null;
			return new Icon
			{
				Id = a.Id,
				Tooltip = a.Tooltip,
			};
		}

		/// <summary>
		/// Each video stream is copied inline into a new VideoStream. A null Streams array stays
		/// null.
		/// </summary>
		protected Video ToVideo(WcfService.Video a)
		{
			if (a == null) return null;
			return new Video
			{
				Status = (VideoState)a.Status,
				Length = a.Length,
				Streams = a.Streams == null ? null : a.Streams.Select(stream => new VideoStream { Width = stream.Width, Height = stream.Height, Size = stream.Size, Url = stream.Url }).ToArray(),
			};
		}

		/// <summary>
		/// Missing nullable numbers become -1 and missing times become DateTime.MinValue, so
		/// callers can tell "absent" from a real zero. For example, a folder with Size null and
		/// Files 3 gives Size -1 and Files 3, and a null Index becomes -1.
		/// </summary>
		public Item ToItem(WcfService.Item a)
		{
			if (a == null) return null;
			return new Item
			{
				Id = a.Id,
				Index = a.Index.HasValue ? (int)a.Index.Value : -1,
				DisplayName = a.DisplayName,
				PageUrl = a.PageUrl,
				Type = (ItemType)a.Type,
				FileType = (FileType)a.FileType,
				Version = a.Version,
				Size = a.Size.GetValueOrDefault(-1),
				MaxSize = a.MaxSize.GetValueOrDefault(-1),
				Files = a.Files.GetValueOrDefault(-1),
				Folders = a.Folders.GetValueOrDefault(-1),
				CreateTime = a.CreateTime.GetValueOrDefault(DateTime.MinValue),
				ModifyTime = a.ModifyTime.GetValueOrDefault(DateTime.MinValue),
				AllowedOperations = a.AllowedOperations != null ? ToAllowedOperations(a.AllowedOperations) : null,
				CustomOperations = a.CustomOperations != null ? a.CustomOperations.Select(op => new CustomOperations { DisplayName = op.DisplayName, OpenUrl = op.OpenUrl != null ? ToOpenUrl(op.OpenUrl) : null, Name = op.Name, Icon = op.Icon }).ToArray() : null,
				ImageInfo = a.ImageInfo != null ? ToImageInfo(a.ImageInfo) : null,
				Icons = a.Icons != null ? a.Icons.Select(icon => ToIcon(icon)).ToArray() : null,
				Sorting = a.Sorting != null ? ToSortKey(a.Sorting) : null,
				AltStreams = a.AltStreams != null ? a.AltStreams.Select(alt => ToAltStream(alt)).ToArray() : null,
				EnableIndex = a.EnableIndex,
				Placeholder = a.Placeholder,
			};
		}

		/// <summary>
		/// Static, because it uses no instance state. ToItem uses it for custom operations and
		/// every ToResponse overload uses it for OpenUrl.
		/// </summary>
		public static OpenUrl ToOpenUrl(WcfService.OpenUrl a)
		{
			if (a == null) return null;
			return new OpenUrl
			{
				Url = a.Url,
				Width = a.Width,
				Height = a.Height,
				DefaultBrowser = a.DefaultBrowser,
				Text = a.Text,
			};
		}

		public AltStream ToAltStream(WcfService.AltStream a)
		{
			if (a == null) return null;
			return new AltStream
			{
				Name = a.Name,
				Size = a.Size,
			};
		}

		/// <summary>
		/// Has no null check, so every caller tests the WCF error for null before calling it.
		/// </summary>
		Error ToError(WcfService.Error a)
		{
			return new Error
			{
				Code = (ErrorCode)a.Code,
				Message = a.Message,
				Info = a.Info
			};
		}

		/// <summary>
		/// Returns null for null input. A null Buttons array stays null through the
		/// null-conditional Select.
		/// </summary>
		UICallback ToUICallback(WcfService.UICallback a)
		{
			if (a != null)
				return new UICallback
				{
					Code = (UICallbackCode)a.Code,
					Path = a.Path,
					Message = a.Message,
					Buttons = a.Buttons?.Select(button => new UICallbackButton { CustomOp = button.CustomOp, Text = button.Text }).ToArray(),
				};

			return null;
		}

		/// <summary>
		/// Each overload throws TryItAgainException on a TryItAgain reply only while
		/// throwTryItAgain is true, which is what lets DoIt retry exactly once. The reply's error
		/// and warning are then copied across as they are.
		/// </summary>
		public Response ToResponse(WcfService.Response a, bool throwTryItAgain = true)
		{
			if (throwTryItAgain && a.Error != null && a.Error.Code == WcfService.ErrorCode.TryItAgain)
				throw new TryItAgainException();

			return new Response
			{
				Timestamp = a.Timestamp,
				ChangeNumber = a.ChangeNumber,
				Error = a.Error != null ? ToError(a.Error) : null,
				Warning = a.Warning != null ? ToError(a.Warning) : null,
				OpenUrl = a.OpenUrl != null ? ToOpenUrl(a.OpenUrl) : null,
				UICallback = ToUICallback(a.UICallback),
				Result = a.Result,
			};
		}

		/// <summary>
		/// The CanDoIt result is cast from the WCF enum by numeric value.
		/// </summary>
		public Response ToResponse(WcfService.ResponseOfCanDoIt3lbZ_Slvs a, bool throwTryItAgain = true)
		{
			if (throwTryItAgain && a.Error != null && a.Error.Code == WcfService.ErrorCode.TryItAgain)
				throw new TryItAgainException();

			return new Response
			{
				Timestamp = a.Timestamp,
				ChangeNumber = a.ChangeNumber,
				Error = a.Error != null ? ToError(a.Error) : null,
				Warning = a.Warning != null ? ToError(a.Warning) : null,
				OpenUrl = a.OpenUrl != null ? ToOpenUrl(a.OpenUrl) : null,
				UICallback = ToUICallback(a.UICallback),
				Result = (CanDoIt)a.Result,
			};
		}

		/// <summary>
		/// The byte array result is passed through as it is.
		/// </summary>
		protected Response ToResponse(WcfService.ResponseOfbase64Binary a, bool throwTryItAgain = true)
		{
			if (throwTryItAgain && a.Error != null && a.Error.Code == WcfService.ErrorCode.TryItAgain)
				throw new TryItAgainException();

			return new Response
			{
				Timestamp = a.Timestamp,
				ChangeNumber = a.ChangeNumber,
				Error = a.Error != null ? ToError(a.Error) : null,
				Warning = a.Warning != null ? ToError(a.Warning) : null,
				OpenUrl = a.OpenUrl != null ? ToOpenUrl(a.OpenUrl) : null,
				UICallback = ToUICallback(a.UICallback),
				Result = a.Result,
			};
		}

		/// <summary>
		/// The item result goes through ToItem, so absent numbers and times get the -1 and MinValue
		/// defaults.
		/// </summary>
		public Response ToResponse(WcfService.ResponseOfItem3lbZ_Slvs a, bool throwTryItAgain = true)
		{
			if (throwTryItAgain && a.Error != null && a.Error.Code == WcfService.ErrorCode.TryItAgain)
				throw new TryItAgainException();

			return new Response
			{
				Timestamp = a.Timestamp,
				ChangeNumber = a.ChangeNumber,
				Error = a.Error != null ? ToError(a.Error) : null,
				Warning = a.Warning != null ? ToError(a.Warning) : null,
				OpenUrl = a.OpenUrl != null ? ToOpenUrl(a.OpenUrl) : null,
				UICallback = ToUICallback(a.UICallback),
				Result = a.Result != null ? ToItem(a.Result) : null,
			};
		}

		/// <summary>
		/// Each item is converted separately, and a null element comes out as null.
		/// </summary>
		protected Response ToResponse(WcfService.ResponseOfArrayOfItem3lbZ_Slvs a, bool throwTryItAgain = true)
		{
			if (throwTryItAgain && a.Error != null && a.Error.Code == WcfService.ErrorCode.TryItAgain)
				throw new TryItAgainException();

			return new Response
			{
				Timestamp = a.Timestamp,
				ChangeNumber = a.ChangeNumber,
				Error = a.Error != null ? ToError(a.Error) : null,
				Warning = a.Warning != null ? ToError(a.Warning) : null,
				OpenUrl = a.OpenUrl != null ? ToOpenUrl(a.OpenUrl) : null,
				UICallback = ToUICallback(a.UICallback),
				Result = a.Result != null ? a.Result.Select(item => ToItem(item)).ToArray() : null,
			};
		}

		/// <summary>
		/// Each change goes through ToChange, which has no null check, so every element must be
		/// non-null.
		/// </summary>
		protected Response ToResponse(WcfService.ResponseOfArrayOfChange3lbZ_Slvs a, bool throwTryItAgain = true)
		{
			if (throwTryItAgain && a.Error != null && a.Error.Code == WcfService.ErrorCode.TryItAgain)
				throw new TryItAgainException();

			return new Response {
				Timestamp = a.Timestamp,
				ChangeNumber = a.ChangeNumber,
				Error = a.Error != null ? ToError(a.Error) : null,
				Warning = a.Warning != null ? ToError(a.Warning) : null,
				OpenUrl = a.OpenUrl != null ? ToOpenUrl(a.OpenUrl) : null,
				UICallback = ToUICallback(a.UICallback),
				Result = a.Result != null ? a.Result.Select(item => ToChange(item)).ToArray() : null,
			};
		}

		/// <summary>
		/// Change and item types are cast by numeric value.
		/// </summary>
		protected Change ToChange(WcfService.Change a)
		{
			return new Change
			{
				Number = a.Number,
				ChangeTime = a.ChangeTime,
				ChangeType = (ChangeType)a.ChangeType,
				ItemType = (ItemType)a.ItemType,
				Path = a.Path,
			};
		}

		/// <summary>
		/// The string result is passed through as it is.
		/// </summary>
		protected Response ToResponse(WcfService.ResponseOfstring a, bool throwTryItAgain = true)
		{
			if (throwTryItAgain && a.Error != null && a.Error.Code == WcfService.ErrorCode.TryItAgain)
				throw new TryItAgainException();

			return new Response
			{
				Timestamp = a.Timestamp,
				ChangeNumber = a.ChangeNumber,
				Error = a.Error != null ? ToError(a.Error) : null,
				Warning = a.Warning != null ? ToError(a.Warning) : null,
				OpenUrl = a.OpenUrl != null ? ToOpenUrl(a.OpenUrl) : null,
				UICallback = ToUICallback(a.UICallback),
				Result = a.Result,
			};
		}

		/// <summary>
		/// The conversion of a null video to null is left to ToVideo.
		/// </summary>
		protected Response ToResponse(WcfService.ResponseOfVideo3lbZ_Slvs a, bool throwTryItAgain = true)
		{
			if (throwTryItAgain && a.Error != null && a.Error.Code == WcfService.ErrorCode.TryItAgain)
				throw new TryItAgainException();

			return new Response
			{
				Timestamp = a.Timestamp,
				ChangeNumber = a.ChangeNumber,
				Error = a.Error != null ? ToError(a.Error) : null,
				Warning = a.Warning != null ? ToError(a.Warning) : null,
				OpenUrl = a.OpenUrl != null ? ToOpenUrl(a.OpenUrl) : null,
				UICallback = ToUICallback(a.UICallback),
				Result = ToVideo(a.Result),
			};
		}

		#endregion

		/// <summary>
		/// Returns true only when the newest local history entry begins with the method name
		/// followed by "(" (ignoring case) and the response carries the given code. An empty
		/// history gives false.
		/// </summary>
		private bool Ignore(Response response, String method, ErrorCode error)
		{
			if (History.Count > 0)
			{
				method += "(";
				return History.Last().StartsWith(method, StringComparison.InvariantCultureIgnoreCase) && response.Error.Code == error;
			}

			return false;
		}

		/// <summary>
		/// Runs every public call: a TryItAgain reply or a faulted channel gets exactly one more
		/// attempt with throwTryItAgain false, so a second TryItAgain comes back as an ordinary
		/// error response instead of looping. A host timeout becomes a ZpsHostTimeout error
		/// response, and any other exception is reported and turned into an UnknownError response.
		/// </summary>
		private Response DoIt(Func<bool, Response> action)
		{
			// Shared by the direct and thread-pool paths, so the locking, retry and reporting are
			// the same on both.
			Func<Response> executeAction = () =>
			{
				Response response = null;
				// The whole call runs under the lock on History, so calls on one instance are
				// serialized and AddHistory/AddResponseToHistory see a consistent list. If the
				// lock is not taken within 5000 ms, Helper.Lock throws TimeoutException without
				// running the call.
				Helper.Lock(History, 5000, () =>
				{
					try
					{
						try
						{
							// The first attempt passes true, so a TryItAgain reply throws and
							// reaches the handler below.
							response = action(true);
						}
						catch (TryItAgainException)
						{
							AddHistory("TryItAgainException");
							response = action(false);
						}
						catch (CommunicationObjectFaultedException)
						{
							// The retried lambda calls Api again, and the Api getter replaces the
							// faulted client before the call is sent.
							Thread.Sleep(500);
							AddHistory("CommunicationObjectFaultedException");
							response = action(false);
						}
						catch (ZpsHostTimeoutException ex)
						{
							// Only a host timeout from the first attempt is caught here. A timeout
							// thrown by a retry inside the handlers above falls through to the
							// outer catch and becomes UnknownError.
							response = new Response
							{
								Error = new Error
								{
									Code = ErrorCode.ZpsHostTimeout,
									Message = ex.Message
								}
							};
						}
					}
					catch (Exception ex)
					{
						// Also receives any exception thrown by the retries in the inner handlers,
						// such as a second faulted-channel exception.
						ReportError(ex);
						response = OnError(ex);
					}

					// Calls whose lambda returns null skip this step. Otherwise, the error is
					// appended to the newest history entry and then passed to ReportError.
					if (response != null && response.IsOK == false)
					{
						AddResponseToHistory(response.Error.Code, response.Error.Message);
						ReportError(response);
					}
				});

				return response;
			};

			// On the direct path, a TimeoutException from the History lock goes straight to the
			// caller. On the thread-pool path, it is turned into an UnknownError response.
			if (UseDirectCall)
			{
				return executeAction();
			}
			else
			{
				Response response = null;
				ManualResetEvent signal = new ManualResetEvent(false);
				// The result passes back through the captured variable. Set runs in finally, so
				// the waiting caller is released even when executeAction throws.
				ThreadPool.QueueUserWorkItem((o) =>
				{
					try
					{
						response = executeAction();
					}
					catch (Exception e)
					{
						response = OnError(e);
					}
					finally
					{
						signal.Set();
					}
				});

				// No timeout: the caller waits as long as the call and its single retry take.
				signal.WaitOne();
				signal.Dispose();
				return response;
			}
		}

		/// <summary>
		/// Only UnknownError responses with non-empty Info are sent on, and every other response
		/// returns before reporting. Any exception inside is swallowed, so reporting cannot break
		/// the call that failed.
		/// </summary>
		private void ReportError(Response response)
		{
			try
			{
				if (response.IsOK)
					return; // no error

				if (response.Error.Code == ErrorCode.RequireAuthorization)
					return; // not error

				if (response.Error.Code == ErrorCode.InvalidAccount)
					return; // not error

				if (response.Error.Code == ErrorCode.InvalidPath)
					return; // not error

				if (response.Error.Code == ErrorCode.Cancelled)
					return; // not error

				if (response.Error.Code == ErrorCode.NotAllowed)
					return; // not error

				if (Ignore(response, "GetMetadata", ErrorCode.NotFound))
					return; // not error

				TortaTec.ErrorReporting.ErrorSample sample = new ErrorReporting.ErrorSample
				{
					App = "ZpsX.CC",
					Group = "COM",
					DateTime = DateTime.UtcNow,
					Account = !String.IsNullOrEmpty(ZAToken) ? new ErrorReporting.ErrorSample.SampleAccount { Token = ZAToken } : null,
					Request = History.LastOrDefault(),
					History = HistoryToString(),
					Info = String.Format("Version: {0}\r\nLogId: {1}", Version, LogId),
				};

				// Substring at IndexOf(':') + 2 skips both the colon and the space after it.
				if (response.Error.Code == ErrorCode.UnknownError && !String.IsNullOrEmpty(response.Error.Info))
				{
					// Info is assumed to be an exception ToString: the first line is "Type:
					// Message" and the second line is the first stack frame. For example,
					// "System.Exception: boom" gives Type "System.Exception" and Message "boom".
					// The try/catch around each part covers Info with only one line, and a Message
					// or Type is set only when the first line has a ':'.
					String[] lines = response.Error.Info.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
					sample.Group = "Wcf";
					sample.Exception = new ErrorReporting.ErrorSample.ErrorException { Report = response.Error.Info };
					try { if (lines[0].Contains(':')) sample.Exception.Message = lines[0].Substring(lines[0].IndexOf(':') + 2);} catch { }
					try { sample.Exception.Type = lines[0].Substring(0, lines[0].IndexOf(':')); } catch { }
					try { sample.Exception.Source = lines[1].Trim(); } catch { }
				}
				else
					return;

				// Group is "Wcf" for these samples, while samples built from an exception keep
				// "COM".
				Reporting.ReportError(sample);
			}
			catch
			{
			}
		}

		/// <summary>
		/// The Source is replaced by the first stack frame that mentions TortaTec, when there is
		/// one. The message of a FileNotFoundException is replaced by a fixed text, presumably so
		/// that these reports group together whatever path the message named.
		/// </summary>
		private void ReportError(Exception exception)
		{
			// Source starts as the exception's TargetSite and Report holds the full ToString().
			// Any failure while reporting is swallowed.
			try
			{
				TortaTec.ErrorReporting.ErrorSample sample = new ErrorReporting.ErrorSample
				{
					App = "ZpsX.CC",
					Group = "COM",
					DateTime = DateTime.UtcNow,
					Account = !String.IsNullOrEmpty(ZAToken) ? new ErrorReporting.ErrorSample.SampleAccount { Token = ZAToken } : null,
					Request = History.LastOrDefault(),
					History = HistoryToString(),
					Info = String.Format("Version: {0}\r\nLogId: {1}", Version, LogId),
					Exception = new ErrorReporting.ErrorSample.ErrorException
					{
						Message = exception.Message,
						Report = exception.ToString(),
						Type = exception.GetType().FullName,
						Source = exception.TargetSite != null ? exception.TargetSite.ToString() : null,
					},
				};

				// Only the first matching stack line is used, and it is trimmed of leading
				// whitespace.
				if (!String.IsNullOrEmpty(exception.StackTrace))
				{
					foreach (var line in exception.StackTrace.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
						if (line.Contains("TortaTec")) { sample.Exception.Source = line.Trim(); break; }
				}

				if (exception is FileNotFoundException)
					sample.Exception.Message = "FileNotFoundException";

				Reporting.ReportError(sample);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Called from lambdas that run inside DoIt's lock on History, which is what guards the
		/// local list. Each local entry gets an "HH:mm:ss " prefix and the list keeps at most 20
		/// entries.
		/// </summary>
		private void AddHistory(string format, params object[] args)
		{
			History.AddLast(DateTime.Now.ToString("HH:mm:ss ") + String.Format(format, args));
			if (History.Count > 20)
				History.RemoveFirst();

			// GetChanges entries go only into the local history, so they do not take up the 50
			// global slots.
			if (format.StartsWith("GetChanges(")) return;

			// Global
			Helper.Lock(GlobalHistory, 2000, () =>
			{
				// Global entries look like "HH:mm:ss [LogId] text", so the instance behind each
				// line can be told apart.
				NodeInGlobalHistory = GlobalHistory.AddLast(String.Format("{0} [{1}] {2}", DateTime.Now.ToString("HH:mm:ss"), LogId, String.Format(format, args)));
				if (GlobalHistory.Count > 50)
					GlobalHistory.RemoveFirst();
			});
		}

		/// <summary>
		/// Appends " =&gt; Code (Message)" to the newest local entry and to this instance's last
		/// global entry. For example, "10:15:02 Get(a)" with NotFound and message m becomes
		/// "10:15:02 Get(a) =&gt; NotFound (m)".
		/// </summary>
		private void AddResponseToHistory(ErrorCode code, string message)
		{
			String suffix = " => " + String.Format("{0} ({1})", code, message);
			if (History.Count > 0)
				History.Last.Value += suffix;
			if (NodeInGlobalHistory != null)
				NodeInGlobalHistory.Value += suffix;
		}

		private String HistoryToString()
		{
			// Both sections list the newest entry first, through LINQ's Reverse, and are separated
			// by a blank line.
			String report = String.Format("Local history:\r\n{0}", String.Join("\r\n", History.Reverse()));
			Helper.Lock(GlobalHistory, 2000, () => report += String.Format("\r\n\r\nGlobal history:\r\n{0}", String.Join("\r\n", GlobalHistory.Reverse())));
			return report;
		}

		/// <summary>
		/// Like the other void operations, returns null from its lambda, so failures are reported
		/// inside DoIt but nothing is returned to the caller.
		/// </summary>
		public void RefreshAuthorization()
		{
			DoIt((throwTryItAgain) =>
						{
							AddHistory("RefreshAuthorization()");
							Api.RefreshAuthorization();
							return null;
						});
		}

		/// <summary>
		/// The filter is cast to the WCF ItemType by numeric value.
		/// </summary>
		public Response GetChanges(string[] path, long time, ItemType filter)
		{
			return DoIt((throwTryItAgain) => { AddHistory("GetChanges(path:{0}, time:{1}, filter:{2})", Helper.FormatPath(path), time, filter); return ToResponse(Api.GetChanges(path, time, (WcfService.ItemType)filter), throwTryItAgain); });
		}

		public void SetChanges(ChangesState state)
		{
			DoIt((throwTryItAgain) =>
						{
							AddHistory("SetChanges({0})", state);
							Api.SetChanges((WcfService.ChangesState)state);
							return null;
						});
		}

		/// <summary>
		/// The fields are set before DoIt, so the client build, history and reports for this very
		/// call already use the new timeout, token and LogId. A null or empty access token is
		/// logged as it is, and any other token is logged as "***".
		/// </summary>
		public Response Init(string culture, string accessToken, string deviceId, string logId, bool useDirectCall, string version, int zpsHostTimeout, bool develop)
		{
			Develop = develop;

			UseDirectCall = useDirectCall;
			ZAToken = accessToken;
			ZpsHostTimeout = zpsHostTimeout;
			if (!Version.Contains("Zps:("))
				Version += String.Format(" Zps:({0})", version);
			LogId = logId;

			return DoIt((throwTryItAgain) => { AddHistory("Init(culture:{0}, accessToken:{1}, deviceId:{2}, logId:{3}, useDirectCall:{4}, version:{5}", culture, String.IsNullOrEmpty(accessToken) ? accessToken : "***", deviceId, logId, useDirectCall, version); return ToResponse(Api.Init(culture, accessToken, deviceId, logId, develop), throwTryItAgain); });
		}

		/// <summary>
		/// Like most operations here, logs the call first and then converts the reply with the
		/// retry flag DoIt passes in.
		/// </summary>
		public Response Get(string[] path)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Get({0})", Helper.FormatPath(path)); return ToResponse(Api.Get(path), throwTryItAgain); });
		}

		public Response Enum(string[] path, ItemType filter)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Enum(path:{0}, filter:{1})", Helper.FormatPath(path), filter); return ToResponse(Api.Enum(path, (WcfService.ItemType)filter), throwTryItAgain); });
		}

		public Response Find(string[] path, string name, ItemType filter)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Find(path:{0}, name:{1}, filter:{2})", Helper.FormatPath(path), name, filter); return ToResponse(Api.Find(path, name, (WcfService.ItemType)filter), throwTryItAgain); });
		}

		public Response CreateFolder(string[] path, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("CreateFolder(path:{0}, name:{1})", Helper.FormatPath(path), name); return ToResponse(Api.CreateFolder(path, name), throwTryItAgain); });
		}

		/// <summary>
		/// Only the byte count is logged. A null bytes array throws inside the lambda and ends up
		/// as an UnknownError response.
		/// </summary>
		public Response CreateFile(string[] path, string name, byte[] bytes)
		{
			return DoIt((throwTryItAgain) => { AddHistory("CreateFile(path:{0}, name:{1}, bytes:{2})", Helper.FormatPath(path), name, bytes.Length); return ToResponse(Api.CreateFile(path, name, bytes), throwTryItAgain); });
		}

		public Response File_CreateFile(string[] path, string name, string filePath)
		{
			return DoIt((throwTryItAgain) => { AddHistory("File_CreateFile(path:{0}, name:{1}, filePath:{2})", Helper.FormatPath(path), name, filePath); return ToResponse(Api.File_CreateFile(path, name, filePath), throwTryItAgain); });
		}

		public Response Delete(string[] path)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Delete({0})", Helper.FormatPath(path)); return ToResponse(Api.Delete(path), throwTryItAgain); });
		}

		public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
		{
			return DoIt((throwTryItAgain) => { AddHistory("SortByKey(path:{0}, key:{1}, descOrNewToBegin:{2})", Helper.FormatPath(path), key, descOrNewToBegin); return ToResponse(Api.SortByKey(path, key, descOrNewToBegin), throwTryItAgain); });
		}

		public Response SortCustom(string[] path, string[] id)
		{
			return DoIt((throwTryItAgain) => { AddHistory("SortCustom(path:{0}, id:{1})", Helper.FormatPath(path), id); return ToResponse(Api.SortCustom(path, id), throwTryItAgain); });
		}

		public Response FixOrderAfterParallelUpload(string[] path, string[] id)
		{
			return DoIt((throwTryItAgain) => { AddHistory("FixOrderAfterParallelUpload(path:{0}, id:{1})", Helper.FormatPath(path), id); return ToResponse(Api.FixOrderAfterParallelUpload(path, id), throwTryItAgain); });
		}

		public Response Rename(string[] path, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Rename(path:{0}, name:{1})", Helper.FormatPath(path), name); return ToResponse(Api.Rename(path, name), throwTryItAgain); });
		}

		/// <summary>
		/// The JSON value is forwarded but not written to history.
		/// </summary>
		public Response UpdateMetadata(string[] path, string name, string jsonValue)
		{
			return DoIt((throwTryItAgain) => { AddHistory("UpdateMetadata(path:{0}, name:{1})", Helper.FormatPath(path), name); return ToResponse(Api.UpdateMetadata(path, name, jsonValue), throwTryItAgain); });
		}

		public Response UpdateFileStream(string[] path, byte[] bytes, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("UpdateFileStream(path:{0}, bytes:{1}, name:{2})", Helper.FormatPath(path), bytes.Length, name); return ToResponse(Api.UpdateFileStream(path, bytes, name), throwTryItAgain); });
		}

		public Response File_UpdateFileStream(string[] path, string filePath, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("File_UpdateFileStream(path:{0}, filePath:{1}, name:{2})", Helper.FormatPath(path), filePath, name); return ToResponse(Api.File_UpdateFileStream(path, filePath, name), throwTryItAgain); });
		}

		public Response GetFileStream(string[] path, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("GetFileStream(path:{0}, name:{1})", Helper.FormatPath(path), name); return ToResponse(Api.GetFileStream(path, name), throwTryItAgain); });
		}

		/// <summary>
		/// The Pipe_ operations pass pipe and stream names instead of content, and each is logged
		/// the same way as its byte-array counterpart.
		/// </summary>
		public Response Pipe_GetFileStream(string[] path, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Pipe_GetFileStream(path:{0}, name:{1})", Helper.FormatPath(path), name); return ToResponse(Api.Pipe_GetFileStream(path, name), throwTryItAgain); });
		}

		public Response Pipe_GetImage(string[] path, int maxWidth, int maxHeight)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Pipe_GetImage(path:{0}, maxWidth:{1}, maxHeight:{2})", Helper.FormatPath(path), maxWidth, maxHeight); return ToResponse(Api.Pipe_GetImage(path, maxWidth, maxHeight), throwTryItAgain); });
		}

		public Response Pipe_UpdateFileStream(string[] path, String pipeName, String streamName)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Pipe_UpdateFileStream(path:{0}, pipeName:{1}, streamName:{2})", Helper.FormatPath(path), pipeName, streamName); return ToResponse(Api.Pipe_UpdateFileStream(path, pipeName, streamName), throwTryItAgain); });
		}

		public Response Pipe_UpdateImage(string[] path, String pipeName)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Pipe_UpdateImage(path:{0}, pipeName:{1})", Helper.FormatPath(path), pipeName); return ToResponse(Api.Pipe_UpdateImage(path, pipeName), throwTryItAgain); });
		}

		public Response Pipe_CreateFile(string[] path, String name, String pipeName)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Pipe_CreateFile(path:{0}, name:{1}, pipeName:{2})", Helper.FormatPath(path), name, pipeName); return ToResponse(Api.Pipe_CreateFile(path, name, pipeName), throwTryItAgain); });
		}

		public Response GetImage(string[] path, int maxWidth, int maxHeight)
		{
			return DoIt((throwTryItAgain) => { AddHistory("GetImage(path:{0}, maxWidth:{1}, maxHeight:{2})", Helper.FormatPath(path), maxWidth, maxHeight); return ToResponse(Api.GetImage(path, maxWidth, maxHeight), throwTryItAgain); });
		}

		public Response CallCustomOp(string[] path, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("CallCustomOp(path:{0}, name:{1})", Helper.FormatPath(path), name); return ToResponse(Api.CallCustomOp(path, name), throwTryItAgain); });
		}

		public void RemoveFromCache(string[] path)
		{
			DoIt((throwTryItAgain) =>
						{
							AddHistory("RemoveFromCache({0})", Helper.FormatPath(path));
							Api.RemoveFromCache(path);
							return null;
						});
		}

		public void OpenConsole()
		{
			DoIt((throwTryItAgain) =>
						{
							AddHistory("OpenConsole()");
							Api.OpenConsole();
							return null;
						});
		}

		/// <summary>
		/// CanMove and CanCopy add no history entry, so if one fails, its error suffix is appended
		/// to whatever entry came before it.
		/// </summary>
		public Response CanMove(string[] src, string[] dst, bool localOnly)
		{
			return DoIt((throwTryItAgain) => { return ToResponse(Api.CanMove(src, dst, localOnly), throwTryItAgain); });
		}

		public Response CanCopy(string[] src, string[] dst, bool localOnly)
		{
			return DoIt((throwTryItAgain) => { return ToResponse(Api.CanCopy(src, dst, localOnly), throwTryItAgain); });
		}

		public Response Move(string[] src, string[] dst)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Move(src:{0}, dst:{1})", Helper.FormatPath(src), Helper.FormatPath(dst)); return ToResponse(Api.Move(src, dst), throwTryItAgain); });
		}

		public Response Copy(string[] src, string[] dst)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Copy(src:{0}, dst:{1})", Helper.FormatPath(src), Helper.FormatPath(dst)); return ToResponse(Api.Copy(src, dst), throwTryItAgain); });
		}

		/// <summary>
		/// The timeout value is forwarded to the service as it is.
		/// </summary>
		public Response Timeout(int timeout)
		{
			return DoIt((throwTryItAgain) => { AddHistory("Timeout({0})", timeout); return ToResponse(Api.Timeout(timeout), throwTryItAgain); });
		}

		/// <summary>
		/// Icons are looked up by id, not by path.
		/// </summary>
		public Response GetIconStream(string id)
		{
			return DoIt((throwTryItAgain) => { AddHistory("GetIconStream(id:{0})", id); return ToResponse(Api.GetIconStream(id), throwTryItAgain); });
		}

		/// <summary>
		/// The transaction type is cast to the WCF enum by numeric value.
		/// </summary>
		public Response BeginTrans(string[] path, TransType type)
		{
			return DoIt((throwTryItAgain) => { AddHistory("BeginTrans(path:{0}, type:{1})", Helper.FormatPath(path), type); return ToResponse(Api.BeginTrans(path, (TortaTec.WcfService.TransType)type), throwTryItAgain); });
		}

		/// <summary>
		/// A failed rollback also sets the instance State to Error. In this class, only the
		/// constructor sets Ready.
		/// </summary>
		public Response Rollback(string[] path)
		{
			return DoIt((throwTryItAgain) =>
						{
							AddHistory("Rollback({0})", Helper.FormatPath(path));
							Response resp = ToResponse(Api.Rollback(path), throwTryItAgain);
							if (!resp.IsOK)
								State = ServiceState.Error;
							return resp;
						});
		}

		/// <summary>
		/// A failed commit also marks the instance as Error, just as Rollback does.
		/// </summary>
		public Response Commit(string[] path)
		{
			return DoIt((throwTryItAgain) =>
						{
							AddHistory("Commit({0})", Helper.FormatPath(path));
							Response resp = ToResponse(Api.Commit(path), throwTryItAgain);
							if (!resp.IsOK)
								State = ServiceState.Error;
							return resp;
						});
		}

		public Response DeleteAllStreams(string[] path)
		{
			return DoIt((throwTryItAgain) => { AddHistory("DeleteAllStreams({0})", Helper.FormatPath(path)); return ToResponse(Api.DeleteAllStreams(path), throwTryItAgain); });
		}

		public Response DeleteAltStream(string[] path, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("DeleteAltStream(path:{0}, name:{1})", Helper.FormatPath(path), name); return ToResponse(Api.DeleteAltStream(path, name), throwTryItAgain); });
		}

		/// <summary>
		/// The System.Drawing rotate/flip value is cast to the WCF enum by numeric value.
		/// </summary>
		public Response UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
		{
			return DoIt((throwTryItAgain) => { AddHistory("UpdateImage(path:{0}, rotateFlip:{1}, isAdobeRgb:{2})", Helper.FormatPath(path), rotateFlip, isAdobeRgb); return ToResponse(Api.UpdateImage(path, (TortaTec.WcfService.RotateFlipType)rotateFlip, isAdobeRgb), throwTryItAgain); });
		}

		public Response GetMetadata(string[] path, string name)
		{
			return DoIt((throwTryItAgain) => { AddHistory("GetMetadata(path:{0}, name:{1})", Helper.FormatPath(path), name); return ToResponse(Api.GetMetadata(path, name), throwTryItAgain); });
		}

		public Response GetVideo(string[] path)
		{
			return DoIt((throwTryItAgain) => { AddHistory("GetVideo({0})", Helper.FormatPath(path)); return ToResponse(Api.GetVideo(path), throwTryItAgain); });
		}

		/// <summary>
		/// Void operation, so DoIt records no error suffix for a failure here.
		/// </summary>
		public void SetOfflineMode(bool value)
		{
			DoIt((throwTryItAgain) =>
						{
							AddHistory("SetOfflineMode({0})", value);
							Api.SetOfflineMode(value);
							return null;
						});
		}

		/// <summary>
		/// The call runs inside DoIt's History lock, so other calls on this instance wait for it.
		/// </summary>
		public void Sleep(int ms)
		{
			DoIt((throwTryItAgain) =>
						{
							AddHistory("Sleep({0})", ms);
							Api.Sleep(ms);
							return null;
						});
		}

		/// <summary>
		/// Returns the develop flag from Init, and false before Init.
		/// </summary>
		public Boolean IsBeta()
		{
			return Develop;
		}

		/// <summary>
		/// Void operation that forwards the path to the service and logs it as OnAuthorize.
		/// </summary>
		public void OnAuthorize(string[] path)
		{
			DoIt((throwTryItAgain) =>
						{
							AddHistory("OnAuthorize({0})", Helper.FormatPath(path));
							Api.OnAuthorize(path);
							return null;
						});
		}
	}
}
