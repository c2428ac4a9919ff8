/*
 * Implements the WCF endpoint that a client drives with string-array paths. Each public call goes
 * through Run, which sets the session culture, logs and times the call, copies the reply and
 * stamps it with a change number. Run also turns any exception into a reply through OnError.
 * Service(path) checks that Init stored a token and that path[0] names a known service. It then
 * creates that session's service on demand and hands it the rest of the path. The static Cache and
 * ChangeList are shared by every session: reads fill the cache, and successful writes record
 * changes through Created or Changed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using ValmeRa;
using WcfServiceLibrary.Services;

namespace WcfServiceLibrary
{
   /// <summary>
   /// One instance per client session, and Single concurrency makes calls within a session run one
   /// at a time. The first element of a path is the id of a service (Helper.Services); the service
   /// gets the rest. Services are made on first use in each session, after Init.
   /// </summary>
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Single, InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
   [InstanceProviderBehavior()]
   public class WcfApiService : IWcfApiService
   {
      /// <summary>
      /// These ids are the first path element. Service maps the first two to their classes, and any
      /// other id listed in Helper.Services gets a FacebookService.
      /// </summary>
      public const string MiviriaId = "znrm";
      public const string MobilePhotosId = "mobile";
      public const string FacebookId = "facebook";

      /// <summary>
      /// Live service objects, counted by InstanceProvider.
      /// </summary>
      public static int Instances;

      /// <summary>
      /// Set by SetOfflineMode for the whole process; the services then call http://localhost:82/.
      /// </summary>
      public static bool OfflineMode;

      /// <summary>
      /// Static, so items cached by one session are served to every other session; entries are
      /// keyed by culture and path.
      /// </summary>
      public static Cache Cache = new Cache();

      /// <summary>
      /// Declared after Cache, so each change also drops the changed items from Cache.
      /// </summary>
      public static ChangeList Changes = new ChangeList { Cache = Cache };

      /// <summary>
      /// GetIconStream answers only for "resx:" followed by one of these ids.
      /// </summary>
      static readonly string[] IconIds = { "everyone", "friends", "friends_of_friends", "custom", "invisible", "pwd", "disable_download", "wtm" };

      /// <summary>
      /// A blank 16x16 PNG served for every icon id the services emit.
      /// </summary>
      static readonly byte[] BlankIcon = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAEklEQVR42mNgGAWjYBSMAggAAAQQAAGvRYgsAAAAAElFTkSuQmCC");

      /// <summary>
      /// Stays en-US until Init, which only ever stores one of seven fixed culture names.
      /// </summary>
      string culture = "en-US";

      Logger Log = new Logger();

      /// <summary>
      /// Passed to the Miviria and mobile service constructors and returned by IsBeta.
      /// </summary>
      bool develop;

      /// <summary>
      /// Null until Init, and Service refuses every call while it is null. Init stores "" for a
      /// null token, so after Init it is never null.
      /// </summary>
      string token;

      string deviceId;

      /// <summary>
      /// One account object shared by every service in this session. It is created with the first
      /// service and kept across CloseServices.
      /// </summary>
      QuaretixAccount account;

      /// <summary>
      /// Keyed by path[0]. Holds at most one live service per id.
      /// </summary>
      Dictionary<string, IService> services = new Dictionary<string, IService>();

      /// <summary>
      /// While set, changes newer than its ChangeNumber are held back from this session.
      /// </summary>
      ChangesPause changesPause;

      /// <summary>
      /// OnExecuting stores the call text and restarts the watch, and OnExecuted reads both.
      /// Per-session Single concurrency keeps two calls from overlapping on these fields.
      /// </summary>
      string executingLog = "";
      Stopwatch watch = new Stopwatch();

      #region Call handling

      /// <summary>
      /// While paused, replies keep showing the number from when the pause began, so a client does
      /// not ask for changes that GetChanges would hold back.
      /// </summary>
      long ChangeNumber
      {
         get { return changesPause != null ? changesPause.ChangeNumber : Changes.Number; }
      }

      /// <summary>
      /// Builds log text only. For example, ["znrm","12"] becomes "[znrm,12]", and a null path
      /// becomes "null".
      /// </summary>
      static string Format(string[] path)
      {
         return path == null ? "null" : "[" + string.Join(",", path) + "]";
      }

      /// <summary>
      /// The ready-made replies (Response&lt;T&gt;.OK, TryItAgain, ...) are shared objects, so every
      /// reply is copied before ChangeNumber is set on it.
      /// </summary>
      static Response<TO> Map<TI, TO>(Response<TI> response, Func<TI, TO> convert)
      {
         // A null Result maps to default(TO) without calling convert, so converters such as
         // ReadBytes never see null.
         return new Response<TO> { ChangeNumber = response.ChangeNumber, OpenUrl = response.OpenUrl, Error = response.Error, Warning = response.Warning, UICallback = response.UICallback, Timestamp = response.Timestamp, Result = response.Result == null ? default(TO) : convert(response.Result) };
      }

      static Response ToResponse(Response<object> response)
      {
         // Makes the same fresh copy for untyped replies, so shared ready-made replies are never
         // stamped.
         return new Response { ChangeNumber = response.ChangeNumber, OpenUrl = response.OpenUrl, Error = response.Error, Warning = response.Warning, UICallback = response.UICallback, Timestamp = response.Timestamp, Result = response.Result };
      }

      /// <summary>
      /// Mapping with the identity function still makes a new object, so OnResponse can set
      /// ChangeNumber without touching a shared reply.
      /// </summary>
      Response<T> Run<T>(string log, string[] path, Func<Response<T>> action)
      {
         try
         {
            // Runs before the action so service code and Text lookups already see this session's
            // culture.
            OnExecuting(log);
            var response = Map(action(), a => a);
            OnResponse(response);
            return response;
         }
         catch (Exception error)
         {
            // The path lets OnError ask the service at path[0] to explain the failure.
            return OnError(error, path);
         }
      }

      Response Run(string log, string[] path, Func<Response> action)
      {
         try
         {
            OnExecuting(log);
            var response = ToResponse(action());
            OnResponse(response);
            return response;
         }
         catch (Exception error)
         {
            return OnError(error, path);
         }
      }

      /// <summary>
      /// Turns any exception into a Response: a ResponseException carries its reply, an unknown
      /// error goes to the service's OnError, and UnknownError (with the full text in Info) is the
      /// last resort.
      /// </summary>
      Response OnError(Exception error, string[] path)
      {
         Response msg;

         try
         {
            Response<object> response;
            IService service;
            // A ResponseException or AbortException already carries a reply; only other errors are
            // logged as errors.
            if (error is ResponseException)
               response = ((ResponseException)error).Response;
            else if (error is AbortException)
               response = Response<object>.Aborted;
            else
            {
               Log.Error(error.ToString());
               response = null;
               // Only a service already created in this session is asked, and none is created
               // here. The service gets the path without its first element, as in other calls.
               if (path != null && path.Length > 0 && path[0] != null && services.TryGetValue(path[0], out service))
                  response = service.OnError(error, path.Skip(1).ToArray());
               if (response == null)
                  response = Response<object>.UnknownError(error);
            }
            msg = ToResponse(response);
            // OnResponse stamps ChangeNumber on the error reply and logs the elapsed time, just as
            // for a normal reply.
            OnResponse(msg);
         }
         catch (Exception secondError)
         {
            // When building the reply fails too, both messages are combined. This reply skips
            // OnResponse, so it gets no change number and no timing log.
            try { msg = Response<object>.UnknownError(string.Format("Error1:{0}\r\n\r\nError2:{1}", error.Message, secondError.Message), string.Format("Error1:{0}\r\n\r\nError2:{1}", error.ToString(), secondError.ToString())); }
            catch { msg = Response<object>.UnknownError("UnknownError(233)"); }
         }

         return msg;
      }

      /// <summary>
      /// The culture is set on every call because WCF may run one session's calls on different
      /// threads.
      /// </summary>
      void OnExecuting(string log)
      {
         // Init stores only fixed culture names, so this constructor gets a name it accepts.
         var cultureInfo = new CultureInfo(culture);
         Thread.CurrentThread.CurrentCulture = cultureInfo;
         Thread.CurrentThread.CurrentUICulture = cultureInfo;

         executingLog = log;
         Log.Write(log);
         watch.Restart();
      }

      void OnExecuted(string log)
      {
         watch.Stop();

         Log.Write(executingLog + " => " + log + string.Format(" Elapsed: {0}ms", watch.ElapsedMilliseconds));
         // Calls slower than 3000 ms are only flagged in the log; nothing stops them.
         if (watch.ElapsedMilliseconds > 3000)
            Log.Write("!!!!!!!!!!!!!!!!!!!! TIMEOUT !!!!!!!!!!!!!!!!!!!!!!!");
      }

      void OnResponse<T>(Response<T> response)
      {
         // A zero number counts as unset. A reply that already has one, such as GetChanges', keeps
         // it.
         if (response.ChangeNumber == 0)
            response.ChangeNumber = ChangeNumber;
         OnExecuted(response.ToString());
      }

      #endregion

      #region Services

      static bool IsRoot(string[] path)
      {
         return path == null || path.Length == 0;
      }

      static string[] Sub(string[] path)
      {
         // Drops the service id. For example, ["znrm","5","7"] becomes ["5","7"]. Callers validate
         // the path first, since Skip on null would throw.
         return path.Skip(1).ToArray();
      }

      /// <summary>
      /// The session's service for path[0], made again when missing or no longer valid. A
      /// constructor that cannot sign in throws a ResponseException, which is the reply.
      /// </summary>
      IService Service(string[] path)
      {
         // The token check comes first, so before Init even a bad path gets
         // SetAccessTokenNotCalled.
         if (token == null)
            throw new ResponseException(Response<object>.SetAccessTokenNotCalled);
         if (IsRoot(path) || !Helper.Services.Any(a => a.Id == path[0]))
            throw new ResponseException(Response<object>.InvalidPath);

         IService service;
         // The service is made again when it is missing or its IsValid returns false.
         if (!services.TryGetValue(path[0], out service) || !service.IsValid())
         {
            // Closing first lets a stale MiviriaService run its OnClose before it is replaced.
            CloseService(path[0]);
            if (account == null)
               account = new QuaretixAccount();
            switch (path[0])
            {
               case MiviriaId: service = new MiviriaService(token, account, culture, Log, develop); break;
               case MobilePhotosId: service = new MobilePhotosService(token, account, culture, Log, develop); break;
               // Any other id that passed the check above gets a FacebookService, which takes no
               // develop flag.
               default: service = new FacebookService(token, account, culture, Log); break;
            }
            // Stored before CheckPath, so the new service stays cached even if the path check then
            // fails.
            services[path[0]] = service;
         }
         // The service is returned only if CheckPath on the path tail returns normally.
         service.CheckPath(Sub(path));
         return service;
      }

      void CloseService(string id)
      {
         IService service;
         if (services.TryGetValue(id, out service))
         {
            // The entry is removed before OnClose runs, so it is gone even if OnClose throws.
            services.Remove(id);
            if (service is MiviriaService)
               ((MiviriaService)service).OnClose();
         }
      }

      void CloseServices()
      {
         // Copying the keys first is needed because CloseService removes entries; looping over the
         // live key collection would throw.
         foreach (var id in services.Keys.ToArray())
            CloseService(id);
      }

      /// <summary>
      /// A move or copy is offered to the source service when the target lies in the same service,
      /// or, for mobile photos, in Miviria.
      /// </summary>
      static bool SameTarget(string[] src, string[] dst)
      {
         // Callers have already passed src through Service, so src[0] exists. Example: src
         // ["mobile",..] with dst ["znrm",..] is true, while the reverse is false.
         return !IsRoot(dst) && (src[0] == dst[0] || (src[0] == MobilePhotosId && dst[0] == MiviriaId));
      }

      ItemType TypeOf(string[] path)
      {
         // A one-element path is looked up among the services; a deeper path is looked up in the
         // cache. An unknown item, or one typed All, counts as Folder | File.
         var item = path.Length == 1 ? Helper.Services.FirstOrDefault(a => a.Id == path[0]) : Cache.Get(culture, path);
         return item != null && item.Type != ItemType.All ? item.Type : ItemType.Folder | ItemType.File;
      }

      Response<Item> Created(string[] parent, Response<Item> response)
      {
         // The new item is recorded under the parent path plus its id, for example ["znrm","5"]
         // plus "9" gives ["znrm","5","9"].
         if (response.IsOK && response.Result != null)
            Changes.Add(parent.PathAdd(response.Result.Id), response.Result.Type, ChangeType.Create);
         return response;
      }

      Response Changed(string[] path, Response response, ChangeType changeType, ItemType? itemType = null)
      {
         // TypeOf runs before Changes.Add, which drops the cached item, so the type still comes
         // from the cache. Failed replies record nothing.
         if (response.IsOK)
            Changes.Add(path, itemType ?? TypeOf(path), changeType);
         return response;
      }

      static Stream ConnectPipe(string pipeName)
      {
         var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut);
         // Waits up to 30000 ms for the pipe server. A timeout exception reaches Run and becomes
         // OnError's reply.
         pipe.Connect(30000);
         return pipe;
      }

      static byte[] ReadBytes(Stream stream)
      {
         // The service's stream is disposed once its bytes are read.
         using (stream)
            return FileHelper.ReadBytes(stream);
      }

      #endregion

      public void Ping()
      {
         Log.Write("Ping()");
      }

      public void OpenConsole()
      {
         Log.OpenConsole();
      }

      public void Sleep(int ms)
      {
         Log.Write(string.Format("Sleep({0})", ms));
         Thread.Sleep(ms);
      }

      public Response Timeout(int timeout)
      {
         // Goes through Run, so the sleep is logged and timed like a real call and ends with OK.
         return Run(string.Format("Timeout({0})", timeout), null, () =>
         {
            Thread.Sleep(timeout);
            return Response<object>.OK;
         });
      }

      public bool IsBeta()
      {
         // False until Init sets it.
         return develop;
      }

      public void SetOfflineMode(bool value)
      {
         Log.Write(string.Format("SetOfflineMode({0})", value));
         // The field is static, so this switches every session in the process.
         OfflineMode = value;
      }

      public Response Init(string culture, string accessToken, string deviceId, string logId, bool develop)
      {
         return Run(string.Format("Init(culture: {0}, token:{1}, deviceId:{2}, develop:{3})", culture, (accessToken ?? "").Length, deviceId, develop), null, () =>
         {
            // The culture is reduced to its language and mapped to one fixed culture, as in
            // WcfMessengerService.
            switch (new CultureInfo(culture).TwoLetterISOLanguageName.ToLower())
            {
               // Only the language is kept, for example "de-AT" becomes "de" and then "de-DE", and
               // "fr-FR" becomes "en-US". The CultureInfo constructor above throws for a null or
               // unknown name. In that case Run returns OnError's reply and none of the fields
               // below change.
               case "sk": culture = "sk-SK"; break;
               case "cs": culture = "cs-CZ"; break;
               case "de": culture = "de-DE"; break;
               case "ja": culture = "ja-JP"; break;
               case "ru": culture = "ru-RU"; break;
               case "es": culture = "es-ES"; break;
               default: culture = "en-US"; break;
            }

            // Services made with the old token or culture are closed, so the next call signs in
            // with the new values.
            CloseServices();
            this.culture = culture;
            this.develop = develop;
            this.deviceId = deviceId;
            this.token = accessToken ?? "";
            // The log id is passed through ValidFileName, and null becomes "".
            Log.LogId = FileHelper.ValidFileName(logId ?? "");

            return Response<object>.OK;
         });
      }

      /// <summary>
      /// Drops the session's services, so the next call signs in again.
      /// </summary>
      public void RefreshAuthorization()
      {
         // Not wrapped in Run, so it sets no culture and returns no reply.
         Log.Write("RefreshAuthorization()");
         CloseServices();
      }

      /// <summary>
      /// Called when the user finished signing in for path[0]: the service is made again on the
      /// next call and its cached items are dropped.
      /// </summary>
      public void OnAuthorize(string[] path)
      {
         Log.Write(string.Format("OnAuthorize({0})", Format(path)));
         if (!IsRoot(path))
         {
            CloseService(path[0]);
            Cache.Remove(path.Take(1).ToArray());
         }
      }

      public void OnClose()
      {
         Log.Write("OnClose()");
         CloseServices();
      }

      public void RemoveFromCache(string[] path)
      {
         Log.Write(string.Format("RemoveFromCache({0})", Format(path)));
         // A null or empty path is passed on as null.
         Cache.Remove(IsRoot(path) ? null : path);
      }

      #region Changes

      public Response<Change[]> GetChanges(string[] path, long time, ItemType filter)
      {
         return Run(string.Format("GetChanges(path:{0}, time:{1}, filter:{2})", Format(path), time, filter), path, () =>
         {
            // The number is read once, so the reply's number and the upper bound given to
            // GetChanges agree. While paused, changes after the pause are left out.
            var last = ChangeNumber;
            return new Response<Change[]> { ChangeNumber = last, Result = Changes.GetChanges(path, time, last, filter) };
         });
      }

      /// <summary>
      /// Paused calls nest: each is undone by one Running.
      /// </summary>
      public void SetChanges(ChangesState state)
      {
         Log.Write(string.Format("SetChanges({0})", state));
         if (state == ChangesState.Paused)
         {
            // Only the first pause captures Changes.Number, and nested pauses keep that number.
            if (changesPause == null)
               changesPause = new ChangesPause { ChangeNumber = Changes.Number };
            // For example, Paused, Paused, Running leaves the counter at 1, so the session is
            // still paused; a second Running clears it. Running without a pause is ignored.
            changesPause.Counter++;
         }
         else if (changesPause != null && --changesPause.Counter <= 0)
            changesPause = null;
      }

      #endregion

      #region Browse

      public Response<Item> Get(string[] path)
      {
         return Run(string.Format("Get(path:{0})", Format(path)), path, () =>
         {
            if (IsRoot(path))
               return new Response<Item> { Result = new Item { Id = "", DisplayName = "", Type = ItemType.Root, AllowedOperations = new AllowedOperations { EnumFolders = true } } };
            // One-element paths are answered from Helper.Services without calling Service, so they
            // work even before Init.
            if (path.Length == 1)
            {
               var item = Helper.Services.FirstOrDefault(a => a.Id == path[0]);
               return item != null ? new Response<Item> { Result = item } : Response<Item>.InvalidPath;
            }

            // Service runs before the cache lookup, so the token and path are checked even when
            // the item is cached.
            var service = Service(path);
            var cached = Cache.Get(culture, path);
            if (cached != null)
               return new Response<Item> { Result = cached };
            var response = service.Get(Sub(path));
            if (response.IsOK && response.Result != null)
               Cache.Add(culture, path, response.Result);
            return response;
         });
      }

      /// <summary>
      /// Only a listing of every item type is kept in Cache, with Index set to the place of each
      /// item, so Cache.Enum can tell a complete listing.
      /// </summary>
      public Response<Item[]> Enum(string[] path, ItemType filter)
      {
         return Run(string.Format("Enum(path:{0}, filter:{1})", Format(path), filter), path, () =>
         {
            if (IsRoot(path))
               return new Response<Item[]> { Result = Helper.Services.Where(a => (a.Type & filter) > 0).ToArray() };

            var service = Service(path);
            var cached = Cache.Enum(culture, path);
            if (cached != null)
               return new Response<Item[]> { Result = cached.Where(a => (a.Type & filter) > 0).ToArray() };
            var response = service.Enum(Sub(path), filter);
            // A Folder-only or File-only listing is returned but not cached.
            if (response.IsOK && response.Result != null && filter.HasFlag(ItemType.Folder) && filter.HasFlag(ItemType.File))
               for (var i = 0; i < response.Result.Length; i++)
               {
                  // Index is written into the reply's own items, so the client sees the positions
                  // too.
                  response.Result[i].Index = (uint)i;
                  Cache.Add(culture, path.PathAdd(response.Result[i].Id), response.Result[i]);
               }
            return response;
         });
      }

      public Response<Item[]> Find(string[] path, string name, ItemType filter)
      {
         return Run(string.Format("Find(path:{0}, name:{1}, filter:{2})", Format(path), name, filter), path, () =>
         {
            if (IsRoot(path))
               return new Response<Item[]> { Result = Helper.Services.Where(a => (a.Type & filter) > 0 && string.Compare(a.DisplayName, name, true) == 0).ToArray() };

            var service = Service(path);
            var cached = Cache.Enum(culture, path);
            // With a cached listing, the service searches that array instead of asking the remote
            // side.
            if (cached != null)
               return new Response<Item[]> { Result = service.Find(cached.Where(a => (a.Type & filter) > 0).ToArray(), name, filter) };
            return service.Find(Sub(path), name, filter);
         });
      }

      #endregion

      #region Create, delete, rename, sort

      public Response<Item> CreateFolder(string[] path, string name)
      {
         return Run(string.Format("CreateFolder(path:{0}, name:{1})", Format(path), name), path, () => Created(path, Service(path).CreateFolder(Sub(path), name)));
      }

      /// <summary>
      /// open is called only after Service succeeds, so a failed sign-in never opens the file or
      /// pipe. The stream is disposed once the service returns.
      /// </summary>
      Response<Item> CreateFile(string[] path, string name, Func<Stream> open)
      {
         var service = Service(path);
         using (var stream = open())
            return Created(path, service.CreateFile(Sub(path), name, stream is NamedPipeClientStream ? new PipeStream(stream) : stream));
      }

      public Response<Item> CreateFile(string[] path, string name, byte[] bytes)
      {
         // Null bytes become an empty stream and are logged as length 0.
         return Run(string.Format("CreateFile(path:{0}, name:{1}, bytes:{2})", Format(path), name, bytes == null ? 0 : bytes.Length), path, () => CreateFile(path, name, () => new MemoryStream(bytes ?? new byte[0])));
      }

      public Response<Item> File_CreateFile(string[] path, string name, string filePath)
      {
         return Run(string.Format("File_CreateFile(path:{0}, name:{1}, filePath:{2})", Format(path), name, filePath), path, () => CreateFile(path, name, () => FileHelper.OpenFileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 1000)));
      }

      public Response<Item> Pipe_CreateFile(string[] path, string name, string pipeName)
      {
         return Run(string.Format("Pipe_CreateFile(path:{0}, name:{1}, pipeName:{2})", Format(path), name, pipeName), path, () => CreateFile(path, name, () => ConnectPipe(pipeName)));
      }

      public Response Delete(string[] path)
      {
         // The change type is looked up through TypeOf, since Delete gives no item type.
         return Run(string.Format("Delete(path:{0})", Format(path)), path, () => Changed(path, Service(path).Delete(Sub(path)), ChangeType.Delete));
      }

      public Response Rename(string[] path, string name)
      {
         return Run(string.Format("Rename(path:{0}, name:{1})", Format(path), name), path, () => Changed(path, Service(path).Rename(Sub(path), name), ChangeType.Rename));
      }

      public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
      {
         // Every sort is recorded as a Folder change at the sorted path.
         return Run(string.Format("SortByKey(path:{0}, key:{1}, descOrNewToBegin:{2})", Format(path), key, descOrNewToBegin), path, () => Changed(path, Service(path).SortByKey(Sub(path), key, descOrNewToBegin), ChangeType.Sort, ItemType.Folder));
      }

      public Response SortCustom(string[] path, string[] id)
      {
         return Run(string.Format("SortCustom(path:{0}, id:{1})", Format(path), Format(id)), path, () => Changed(path, Service(path).SortCustom(Sub(path), id), ChangeType.Sort, ItemType.Folder));
      }

      public Response FixOrderAfterParallelUpload(string[] path, string[] id)
      {
         return Run(string.Format("FixOrderAfterParallelUpload(path:{0}, id:{1})", Format(path), Format(id)), path, () => Changed(path, Service(path).FixOrderAfterParallelUpload(Sub(path), id), ChangeType.Sort, ItemType.Folder));
      }

      #endregion

      #region Streams

      /// <summary>
      /// Only FacebookService has UpdateFileStream; the other services refuse it.
      /// </summary>
      Response UpdateFileStream(string[] path, Func<Stream> open, string streamName)
      {
         // The service is checked before open runs, so other services get NotAllowed without any
         // file or pipe being opened.
         var service = Service(path) as FacebookService;
         if (service == null)
            return Response<object>.NotAllowed;
         using (var stream = open())
            return Changed(path, service.UpdateFileStream(Sub(path), stream is NamedPipeClientStream ? new PipeStream(stream) : stream, streamName), ChangeType.UpdateFileStream, ItemType.File);
      }

      public Response UpdateFileStream(string[] path, byte[] bytes, string streamName)
      {
         return Run(string.Format("UpdateFileStream(path:{0}, bytes:{1}, streamName:{2})", Format(path), bytes == null ? 0 : bytes.Length, streamName), path, () => UpdateFileStream(path, () => new MemoryStream(bytes ?? new byte[0]), streamName));
      }

      public Response<Item> File_UpdateFileStream(string[] path, string filePath, string streamName)
      {
         return Run<Item>(string.Format("File_UpdateFileStream(path:{0}, filePath:{1}, streamName:{2})", Format(path), filePath, streamName), path, () => UpdateFileStream(path, () => FileHelper.OpenFileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 1000), streamName));
      }

      public Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName)
      {
         return Run(string.Format("Pipe_UpdateFileStream(path:{0}, pipeName:{1}, streamName:{2})", Format(path), pipeName, streamName), path, () => UpdateFileStream(path, () => ConnectPipe(pipeName), streamName));
      }

      public Response<byte[]> GetFileStream(string[] path, string name)
      {
         // ReadBytes disposes the stream once it is read; Map skips it when the service returns no
         // stream.
         return Run(string.Format("GetFileStream(path:{0}, name:{1})", Format(path), name), path, () => Map(Service(path).GetFileStream(Sub(path), name), ReadBytes));
      }

      /// <summary>
      /// The content is written to a new pipe by its own thread; the reply carries the pipe name.
      /// </summary>
      public Response<string> Pipe_GetFileStream(string[] path, string name)
      {
         // The reply carries the pipe name, and the client reads the content from that pipe.
         return Run(string.Format("Pipe_GetFileStream(path:{0}, name:{1})", Format(path), name), path, () => Map(Service(path).GetFileStream(Sub(path), name), a => PipeHelper.CreatePipeWriteThread(a, Log)));
      }

      public Response<byte[]> GetImage(string[] path, int maxWidth, int maxHeight)
      {
         return Run(string.Format("GetImage(path:{0}, maxWidth:{1}, maxHeight:{2})", Format(path), maxWidth, maxHeight), path, () => Map(Service(path).GetImage(Sub(path), maxWidth, maxHeight), ReadBytes));
      }

      public Response<string> Pipe_GetImage(string[] path, int maxWidth, int maxHeight)
      {
         return Run(string.Format("Pipe_GetImage(path:{0}, maxWidth:{1}, maxHeight:{2})", Format(path), maxWidth, maxHeight), path, () => Map(Service(path).GetImage(Sub(path), maxWidth, maxHeight), a => PipeHelper.CreatePipeWriteThread(a, Log)));
      }

      public Response Pipe_UpdateImage(string[] path, string pipeName)
      {
         return Run(string.Format("Pipe_UpdateImage(path:{0}, pipeName:{1})", Format(path), pipeName), path, () =>
         {
            var service = Service(path);
            using (var pipe = ConnectPipe(pipeName))
               return Changed(path, service.UpdateImage(Sub(path), new PipeStream(pipe)), ChangeType.UpdateImage, ItemType.File);
         });
      }

      public Response<Item> UpdateImage(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb)
      {
         return Run(string.Format("UpdateImage(path:{0}, rotateFlip:{1}, isAdobeRgb:{2})", Format(path), rotateFlip, isAdobeRgb), path, () =>
         {
            var response = Service(path).UpdateImage(Sub(path), rotateFlip, isAdobeRgb);
            // Changed is used only to record the change; the typed reply with the item is
            // returned.
            Changed(path, response, ChangeType.UpdateImage, ItemType.File);
            return response;
         });
      }

      public Response DeleteAltStream(string[] path, string name)
      {
         // Deleting one stream is recorded as an UpdateFileStream change on a file.
         return Run(string.Format("DeleteAltStream(path:{0}, name:{1})", Format(path), name), path, () => Changed(path, Service(path).DeleteAltStream(Sub(path), name), ChangeType.UpdateFileStream, ItemType.File));
      }

      public Response DeleteAllStreams(string[] path)
      {
         return Run(string.Format("DeleteAllStreams(path:{0})", Format(path)), path, () => Changed(path, Service(path).DeleteAllStreams(Sub(path)), ChangeType.UpdateFileStream, ItemType.File));
      }

      public Response DeleteImage(string[] path)
      {
         // No item type is given, so TypeOf supplies it.
         return Run(string.Format("DeleteImage(path:{0})", Format(path)), path, () => Changed(path, Service(path).DeleteImage(Sub(path)), ChangeType.UpdateImage));
      }

      public Response UpdateMetadata(string[] path, string name, string jsonValue)
      {
         // Only the name is logged, not jsonValue.
         return Run(string.Format("UpdateMetadata(path:{0}, name:{1})", Format(path), name), path, () => Changed(path, Service(path).UpdateMetadata(Sub(path), name, jsonValue), ChangeType.UpdateMetadata));
      }

      /// <summary>
      /// No service stores metadata, so none is ever found.
      /// </summary>
      public Response<string> GetMetadata(string[] path, string name)
      {
         return Run(string.Format("GetMetadata(path:{0}, name:{1})", Format(path), name), path, () =>
         {
            // Called only for its checks, so a missing token or bad path still gives that error
            // instead of NotFound.
            Service(path);
            return Response<string>.NotFound;
         });
      }

      public Response<byte[]> GetIconStream(string id)
      {
         return Run(string.Format("GetIconStream(id:{0})", id), null, () =>
            id != null && id.StartsWith("resx:") && IconIds.Contains(id.Substring(5)) ? new Response<byte[]> { Result = BlankIcon } : Response<byte[]>.NotFound);
      }

      public Response<Video> GetVideo(string[] path)
      {
         return Run<Video>(string.Format("GetVideo(path:{0})", Format(path)), path, () =>
         {
            var service = Service(path);
            // Only the Miviria and mobile services offer videos; other services get NotAllowed.
            if (service is MiviriaService)
               return ((MiviriaService)service).GetVideo(Sub(path));
            if (service is MobilePhotosService)
               return ((MobilePhotosService)service).GetVideo(Sub(path));
            return Response<object>.NotAllowed;
         });
      }

      #endregion

      #region Custom operations, move, copy

      public Response<Item> CallCustomOp(string[] path, string name)
      {
         // Changes is passed in so the service can record the changes its operation makes.
         return Run(string.Format("CallCustomOp(path:{0}, name:{1})", Format(path), name), path, () => Service(path).CallCustomOp(Sub(path), name, Changes));
      }

      public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
      {
         return Run(string.Format("CanMove(src:{0}, dst:{1}, localOnly:{2})", Format(src), Format(dst), localOnly), src, () =>
         {
            var service = Service(src);
            // Service(src) runs first, so a bad source still gives its error; a target in another
            // service gives No.
            return SameTarget(src, dst) ? service.CanMove(Sub(src), Sub(dst), localOnly) : new Response<CanDoIt> { Result = CanDoIt.No };
         });
      }

      public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
      {
         return Run(string.Format("CanCopy(src:{0}, dst:{1}, localOnly:{2})", Format(src), Format(dst), localOnly), src, () =>
         {
            var service = Service(src);
            return SameTarget(src, dst) ? service.CanCopy(Sub(src), Sub(dst), localOnly) : new Response<CanDoIt> { Result = CanDoIt.No };
         });
      }

      public Response<Item> Move(string[] src, string[] dst)
      {
         return Run(string.Format("Move(src:{0}, dst:{1})", Format(src), Format(dst)), src, () =>
         {
            var service = Service(src);
            if (!SameTarget(src, dst))
               return Response<Item>.NotAllowed;
            // The type is read before the move, while the source item may still be cached.
            var type = TypeOf(src);
            var response = service.Move(Sub(src), Sub(dst));
            // The source is recorded as deleted, and Created records the returned item under dst.
            if (response.IsOK)
               Changes.Add(src, type, ChangeType.Delete);
            return Created(dst, response);
         });
      }

      public Response<Item> Copy(string[] src, string[] dst)
      {
         return Run(string.Format("Copy(src:{0}, dst:{1})", Format(src), Format(dst)), src, () =>
         {
            var service = Service(src);
            // A copy records only the new item under dst; the source is unchanged.
            return SameTarget(src, dst) ? Created(dst, service.Copy(Sub(src), Sub(dst))) : Response<Item>.NotAllowed;
         });
      }

      #endregion

      #region Transactions

      public Response BeginTrans(string[] path, TransType type)
      {
         // Transactions go to the service at path[0]; the rest of the path is not passed on.
         return Run(string.Format("BeginTrans(path:{0}, type:{1})", Format(path), type), path, () => Service(path).BeginTrans(type));
      }

      public Response Rollback(string[] path)
      {
         return Run(string.Format("Rollback(path:{0})", Format(path)), path, () => Service(path).Rollback());
      }

      /// <summary>
      /// Committing may change the items uploaded under path, so the path is reported changed.
      /// </summary>
      public Response Commit(string[] path)
      {
         return Run(string.Format("Commit(path:{0})", Format(path)), path, () => Changed(path, Service(path).Commit(), ChangeType.Unknown, ItemType.Folder));
      }

      #endregion
   }
}
