/*
 * Per-session WCF service that serves messages for an access token from a cache that all sessions
 * share and one background poller refreshes. Init must run first: it sets the session's culture,
 * fetches a config, opens a client for the config's service URL and registers the config token in
 * the static Messages table with a count of the sessions using it. Every ten seconds CheckServer
 * copies that table, fetches each token's messages, reports the changes of newly seen messages to
 * WcfApiService.Changes, and either replaces the cached list or records the first error. Get reads
 * only the cache, Delete and UpdateState call the server and then patch the cache, and OnClose
 * drops the entry once no session uses it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.ServiceModel;
using WcfServiceLibrary.Messenger;
using System.Net.Http;
using ValmeRa;

namespace WcfServiceLibrary.MessengerService
{
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Single, InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
   [InstanceProviderBehavior()]
   public class WcfMessengerService : IWcfMessengerService
   {
      /// <summary>
      /// Shared by every session and the poller. It is keyed by TokenInfo but looked up by the
      /// Token string with SingleOrDefault, so there must be only one key per token. Init adds a
      /// key only when none matches, and every access takes the lock on this dictionary.
      /// </summary>
      static Dictionary<TokenInfo, ServerResponse> Messages = new Dictionary<TokenInfo, ServerResponse>();

      /// <summary>
      /// One poller for the whole process, started by the first service instance. It runs in the
      /// background, so it does not keep the host alive.
      /// </summary>
      static Thread thread = new Thread(CheckServer) { IsBackground = true };

      /// <summary>
      /// Loops forever. The outer catch swallows anything a round throws, so the thread never ends.
      /// </summary>
      static void CheckServer()
      {
         while (true)
         {
            try
            {
               // Sleeping before the first round means a token registered by Init waits about ten
               // seconds, plus the round's network time, before its first messages arrive.
               Thread.Sleep(TimeSpan.FromSeconds(10));

               Dictionary<TokenInfo, ServerResponse> messages = null;
               // The copy lets the slow network calls below run without the table lock, so Init
               // and OnClose are not blocked. An entry removed mid-round is still polled once in
               // this round.
               Helper.Lock(Messages, () => messages = new Dictionary<TokenInfo, ServerResponse>(Messages));

               foreach (var entry in messages)
               {
                  var item = entry.Value;
                  var info = entry.Key; 

                  try
                  {
                     // A new client is built for each token in each round from that token's config
                     // URL. The send and receive timeouts from GetBinding bound a stuck server.
                     var client = new MessengerClient(GetBinding(info.Config.ServiceUrl), new EndpointAddress(info.Config.ServiceUrl));
                     var result = client.Get(info.Token);
                     client.Close();

                     // Results are applied under the entry's own lock, the same lock LockList
                     // takes, so Get, Delete and UpdateState see either the old list or the new
                     // one.
                     Helper.Lock(item, () =>
                     {
                        if (result.Error != null)
                        {
                           // Only the first error is kept: ErrorTime keeps its first value until a
                           // successful round or a Get clears it.
                           if (!item.ErrorTime.HasValue)
                           {
                              item.ErrorTime = DateTime.UtcNow;
                              item.ErrorMessage = result.Error.Message;
                           }
                        }
                        else
                        {
                           // A message counts as new when it has a Changed list and its Id is not
                           // in the cached list. Example: the cache holds ids a and b, and the
                           // server returns b and c, where c carries two changed entries. Two
                           // creates are added, and b is skipped even if it has a Changed list.
                           foreach (var message in result.Object.Where(message => message.Changed != null && !item.Messages.Any(known => known.Id == message.Id)))
                           {
                              foreach (var changed in message.Changed)
                                 WcfApiService.Changes.Add(changed, ItemType.Folder | ItemType.File, ChangeType.Create);
                           }

                           // The server's list replaces the cache wholesale, so messages gone from
                           // the server disappear here too.
                           item.Messages.Clear();
                           item.Messages.AddRange(result.Object.Select(a => ToMessage(a)));

                           item.ErrorMessage = null;
                           item.ErrorTime = null;
                        }
                     });
                  }
                  catch (Exception error)
                  {
                     // A thrown failure, such as a timeout, follows the same first-error rule as
                     // an error result.
                     Helper.Lock(item, () =>
                     {
                        if (!item.ErrorTime.HasValue)
                        {
                           item.ErrorTime = DateTime.UtcNow;
                           item.ErrorMessage = error.Message;
                        }
                     });
                  }
               }

            }
            catch (Exception)
            {
            }
         }
      }

      /// <summary>
      /// The state cast goes by numeric value, so the two MsgState enums must keep matching values.
      /// </summary>
      static Message ToMessage(WcfServiceLibrary.Messenger.Message message)
      {
         return new Message() { Id = message.Id, Content = message.Content, State = (MsgState)message.State };
      }

      public static BasicHttpBinding GetBinding(string url)
      {
         var binding = new BasicHttpBinding() { SendTimeout = TimeSpan.FromSeconds(5), ReceiveTimeout = TimeSpan.FromSeconds(30), MaxReceivedMessageSize = Int32.MaxValue, AllowCookies = true };

         if (url.StartsWith("https://"))
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
         
         return binding;
      }


      /// <summary>
      /// Per-session culture that OnExecuting applies to the thread on each call. It stays en-US
      /// until Init picks another.
      /// </summary>
      string culture = "en-US";

      Logger Log = new Logger();

      #region ServerUrl

      /// <summary>
      /// Offline mode comes first. Otherwise the develop flag set by Init chooses between two fixed
      /// hosts, and that flag is false before Init.
      /// </summary>
      public string ServerUrl
      {
         get
         {
            if (WcfApiService.OfflineMode)
               return "http://localhost:82/";

            if (develop)
               return "http://beta.cloud.example/";
            else
               return "https://api.cloud.example/";
         }
      }

      public string ServiceUrl
      {
         // All three ServerUrl values end with a slash, so the path is appended directly.
         get { return ServerUrl + "zps/v1/Services/Messenger.svc"; }
      }

      #endregion

      /// <summary>
      /// Set by Init, first for fetching the config and then for config.ServiceUrl. It is null
      /// before Init, so a Delete or UpdateState with a non-empty id list fails at that point and
      /// OnError answers.
      /// </summary>
      MessengerClient client;

      MessengerConfig config;

      /// <summary>
      /// Every session runs this, but the lock on the thread object and the Unstarted check let
      /// only the first session start the poller. Starting it a second time would throw.
      /// </summary>
      public WcfMessengerService()
      {
         Helper.Lock(thread, () =>
         {
            if (thread.ThreadState.HasFlag(System.Threading.ThreadState.Unstarted))
               thread.Start();
         });
      }

      /// <summary>
      /// Timing state that OnExecuting and OnExecuted share. ConcurrencyMode.Single keeps two calls
      /// of one session from running at once, so the pair cannot interleave.
      /// </summary>
      string executingLog = "";
      Stopwatch watch = new Stopwatch();

      /// <summary>
      /// Builds the error without logging it. Delete and UpdateState pass it through OnResponse to
      /// write the timing line.
      /// </summary>
      Response ToErrorResponse(string message)
      {
         return new Response()
         {
            Error = new Error()
            {
               Code = ErrorCode.UnknownError,
               Message = message
            }
         };
      }

      /// <summary>
      /// Turns any exception into a Response and logs it through OnResponse. A ResponseException
      /// gives its own response, an AbortException gives Aborted, and anything else is logged as an
      /// error and gives UnknownError.
      /// </summary>
      Response OnError(Exception error)
      {
         Response msg;
         
         try
         {
            if (error is ResponseException)
            {
               var response = ((ResponseException)error).Response;
               msg = OnResponse(response);
            }
            else if (error is AbortException)
            {
               msg = OnResponse(Response<object>.Aborted);
            }
            else
            {
               Log.Error(error.Message);
               msg = OnResponse(Response<object>.UnknownError(error));
            }
         }
         catch (Exception secondError)
         {
            // If the mapping itself throws, both messages go into one UnknownError, and a fixed
            // message is the last resort, so a response is returned in every case.
            try { msg = Response<object>.UnknownError(string.Format("Error1:{0}\r\n\r\nError2:{1}", error.Message, secondError.Message), string.Format("Error1:{0}\r\n\r\nError2:{1}", error.ToString(), secondError.ToString())); }
            catch { msg = Response<object>.UnknownError("UnknownError(233)"); }
         }

         return msg;
      }

      /// <summary>
      /// Calls of a session may run on different threads, so the culture is set again on each call.
      /// The stopwatch restarted here is the one OnExecuted reads.
      /// </summary>
      void OnExecuting(string log)
      {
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

         // Example: a call that takes 3200 ms writes the combined line and then, being over 3000
         // ms, the TIMEOUT line as well.
         Log.Write(executingLog + " => " + log + string.Format(" Elapsed: {0}ms", watch.ElapsedMilliseconds));
         if (watch.ElapsedMilliseconds > 3000)
            Log.Write("!!!!!!!!!!!!!!!!!!!! TIMEOUT !!!!!!!!!!!!!!!!!!!!!!!");
      }

      Response OnResponse(Response response)
      {
         OnExecuted(response.ToString());
         return response;
      }

      public void Ping()
      {
         Log.Write("Ping()");
      }

      public void OpenConsole()
      {
         Log.OpenConsole();
      }

      bool develop;

      string token;

      string deviceId;

      public Response Init(string culture, string accessToken, string deviceId, string logId, bool develop)
      {
         // Runs before the culture below is resolved, so this call's thread uses the previous
         // culture. Only the token's length is logged.
         OnExecuting(string.Format("Init(culture: {0}, token:{1}, deviceId:{2}, develop:{3})", culture, (accessToken ?? "").Length, deviceId, develop));

         Response response;

         try
         {
            // Only the language part counts, so de-AT maps to de-DE and fr-FR falls back to en-US.
            // A name that CultureInfo rejects throws, and OnError answers.
            switch (new CultureInfo(culture).TwoLetterISOLanguageName.ToLower())
            {
               case "sk": culture = "sk-SK"; break;
               case "cs": culture = "cs-CZ"; break;
               case "de": culture = "de-DE"; break;
               case "ja": culture = "ja-JP"; break;
               case "ru": culture = "ru-RU"; break;
               case "es": culture = "es-ES"; break;
               default: culture = "en-US"; break;
            }


            this.culture = culture;

            this.develop = develop;

            this.deviceId = deviceId;

            Log.LogId = FileHelper.ValidFileName(logId);

            // This client only fetches the config and is closed and replaced below by one for
            // config.ServiceUrl.
            client = new MessengerClient(GetBinding(ServiceUrl), new EndpointAddress(ServiceUrl));

            // Checked only after the config client is built. An empty deviceId returns an error
            // without contacting the server.
            if (string.IsNullOrEmpty(deviceId))
            {
               response = ToErrorResponse("DeviceId not found");
            }
            else
            {
               // The reply carries the service URL and the token that the rest of the session
               // uses. On an error result, the session's config and token stay as they were.
               var result = client.GetConfig(accessToken, AppCode.Zps, 19.0, deviceId, culture);
               if (result.Error != null)
               {
                  response = ToErrorResponse(result.Error.Message);
               }
               else
               {
                  config = result.Object;
                  client.Close();
                  client = new MessengerClient(GetBinding(config.ServiceUrl), new EndpointAddress(config.ServiceUrl));
                  // A second Init with the same token is already counted for this session.
                  var counted = token == config.Token;
                  token = config.Token;

                  Helper.Lock(Messages, () =>
                  {
                     // Sessions with the same token share one entry, counted in Counter. Example:
                     // sessions A and B both init with token t, so Counter is 2. If A calls Init
                     // again with t, Counter stays 2, and both OnClose calls are needed to remove
                     // the entry.
                     var info = Messages.Keys.SingleOrDefault(a => a.Token == token);
                     if (info == null)
                     {
                        Messages.Add(new TokenInfo() { Config = config, Token = token, Counter = 1 }, new ServerResponse()); 
                     }
                     else if (!counted)
                     {
                        info.Counter++;
                     }
                  });

                  response =  OnResponse(Response<object>.OK);
               }
            }
         }
         catch (Exception error)
         {
            response = OnError(error);
         }

         return response;
      }

      /// <summary>
      /// Answers from the cache only and makes no server call.
      /// </summary>
      public Response<Message[]> Get()
      {
         try
         {
            OnExecuting("Get()");

            var response = new Response<Message[]>();

            LockList(item =>
               {
                  // An error less than five minutes old is returned once and then cleared. An
                  // older error is not reported, and the cached list is returned instead. With no
                  // entry for the token, the response has neither a Result nor an Error.
                  if (item.ErrorTime.HasValue && item.ErrorTime > DateTime.UtcNow.AddMinutes(-5))
                  {
                     response.Error = new Error() { Code = ErrorCode.UnknownError, Message = item.ErrorMessage };
                     item.ErrorMessage = null;
                     item.ErrorTime = null;
                  }
                  else
                  {
                     response.Result = item.Messages.ToArray();
                  }
               });

            return response;

         }
         catch (Exception error)
         {
            return OnError(error);
         }

      }

      public Response Delete(string[] id)
      {

         try
         {
            OnExecuting(string.Format("Delete(id:{0})", string.Join(",", id)));

            // The id ERROR is never sent to the server. If no other id is left, no call is made
            // and OK is returned.
            id = id.Where(a => a != "ERROR").ToArray();

            if (id.Length > 0)
            {
               // The server is updated first, and on an error result the cache is left as it was.
               var response = client.Delete(token, id);

               if (response.Error != null)
                  return OnResponse(ToErrorResponse(response.Error.Message));

               LockList(item =>
               {
                  Message removeMessage = null;

                  // Removes every cached message whose Id is in the list, one at a time, until
                  // none matches.
                  while ((removeMessage = item.Messages.Where(a => id.Contains(a.Id)).FirstOrDefault()) != null)
                  {
                     item.Messages.Remove(removeMessage);
                  }
               });
            }

            return OnResponse(Response<object>.OK);
         }
         catch (Exception error)
         {
            return OnError(error);
         }

      }

      public Response UpdateState(string[] id, MsgState state)
      {

         try
         {
            OnExecuting(string.Format("UpdateState(id:{0}, state:{1})", string.Join(",", id), state));

            // Same ERROR filter as in Delete.
            id = id.Where(a => a != "ERROR").ToArray();

            if (id.Length > 0)
            {
               var response = client.UpdateState(token, id, (WcfServiceLibrary.Messenger.MsgState)state);

               if (response.Error != null)
                  return OnResponse(ToErrorResponse(response.Error.Message));
            
               LockList(item =>
               {
                  // The cache gets the new state at once instead of waiting for the next poll.
                  foreach (var message in item.Messages.Where(a => id.Contains(a.Id)))
                     message.State = state;
               });
            }

            return OnResponse(Response<object>.OK);
         }
         catch (Exception error)
         {
            return OnError(error);
         }

      }

      /// <summary>
      /// Finds this session's entry under the table lock, releases that lock, and then runs the
      /// action under the entry's lock. The two locks are never held at the same time, and without
      /// an entry the action does not run.
      /// </summary>
      protected void LockList(Action<ServerResponse> action)
      {
         ServerResponse item = null;

         Helper.Lock(Messages, () =>
         {
            var info = Messages.Keys.SingleOrDefault(a => a.Token == token);
            if (info != null)
               item = Messages[info];
         });

         if (item != null)
         {
            Helper.Lock(item, () =>
            {
               action(item);
            });
         }
      }

      /// <summary>
      /// Gives up this session's share of the entry and closes the session's client. The last
      /// session with the token removes it, which ends polling for that token from the next round
      /// on.
      /// </summary>
      public void OnClose()
      {
          Helper.Lock(Messages, () =>
          {
              var info = Messages.Keys.SingleOrDefault(a => a.Token == token);
              if (info != null)
                  if ((--info.Counter) == 0)
                      Messages.Remove(info);
          });

          // The server is told about the close only when Init set a token. The client is closed
          // whenever Init created one.
          if (client != null && !string.IsNullOrEmpty(token))
          {
              client.OnClose(token);
          }
          if (client != null)
              client.Close();
      }
   }

}
