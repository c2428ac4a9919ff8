/*
 * Wraps a WCF messenger client in a COM-visible class. Each public operation goes through DoIt,
 * which logs the call to a short history, reaches the server through the Api property and converts
 * the WCF reply into the local Response type. Api builds the proxy lazily and replaces it when it
 * becomes faulted. A static list and one shared background thread ping each registered proxy every
 * minute and drop those that fail. TryItAgain replies and faulted channels get one retry; other
 * failures are reported and then rethrown through OnError, which marks the service as errored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TortaTec
{
  /// <summary>
  /// ClassInterfaceType.None generates no class interface, so COM clients reach this class through
  /// IMessengerService, and the Guid fixes its CLSID.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.Guid("54119401-E79F-4D6F-A4D7-DF8AF9BA4E29")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class MessengerService:IMessengerService
  {
    /// <summary>
    /// Per-instance proxy: created lazily by Api and set back to null by Close, so the next access
    /// to Api reconnects.
    /// </summary>
    TortaTec.WcfMessenger.WcfMessengerServiceClient api = null;

    /// <summary>
    /// Set to true by the constructor and read only by DoIt, to choose the thread a call runs on.
    /// </summary>
    public bool UseDirectCall { get; set; }

    public string ID { get; set; }
    public ServiceState State { get; set; }
    public string ZAToken { get; set; }

    bool Develop;
    /// <summary>
    /// Passed to ZpsHost.CreateClient on each connect. It is 20000 from the constructor until Init
    /// replaces it, and a new value only takes effect on the next connect.
    /// </summary>
    private int ZpsHostTimeout { get; set; }
    /// <summary>
    /// Recent calls, oldest first, capped at 20 entries by AddHistory; DoIt also passes this list
    /// to Helper.Lock.
    /// </summary>
    public LinkedList<string> History { get; set; }

    public static string Url = null;
    private string Version = "";
    private string LogId = "";

    public MessengerService()
    {
      UseDirectCall = true;
      ID = System.Guid.NewGuid().ToString();
      State = ServiceState.Ready;
      History = new LinkedList<String>();
      // Version starts with the OS and calling-assembly versions. Api and Init each append their
      // own part once, guarded by Contains checks, so reconnects do not repeat it.
      Version = string.Format("OS:({0}) TortaTec:({1})", System.Environment.OSVersion.VersionString, System.Reflection.Assembly.GetCallingAssembly().GetName().Version.ToString());
      ZpsHostTimeout = 20 * 1000;
    }

    /// <summary>
    /// Shared by all instances: every proxy that Api creates is added here and pinged by PingThread
    /// until a ping fails or Close removes it.
    /// </summary>
    static System.Collections.Generic.List<TortaTec.WcfMessenger.WcfMessengerServiceClient> clients = new List<TortaTec.WcfMessenger.WcfMessengerServiceClient>();
    static System.Threading.Thread pingThread = null;
    public TortaTec.WcfMessenger.WcfMessengerServiceClient Api
    {
      get
      {
        try
        {
          if(api == null)
          {
            System.ServiceModel.Channels.Binding binding = null;
            // Only "pipe" and "tcp" set a binding. All timeouts are effectively unbounded; for tcp
            // the send timeout is Int32.MaxValue milliseconds, about 24.8 days, rather than
            // TimeSpan.MaxValue.
            if(Helper.ZpsHost.Protocol == "pipe")
            {
              System.ServiceModel.NetNamedPipeBinding pipeBinding = new System.ServiceModel.NetNamedPipeBinding();
              pipeBinding.MaxReceivedMessageSize = Int32.MaxValue;
              pipeBinding.OpenTimeout = TimeSpan.MaxValue;
              pipeBinding.CloseTimeout = TimeSpan.MaxValue;
              pipeBinding.SendTimeout = TimeSpan.MaxValue;
              pipeBinding.ReceiveTimeout = TimeSpan.MaxValue;
              binding = pipeBinding;
            }
            else if(Helper.ZpsHost.Protocol == "tcp")
            {
              System.ServiceModel.NetTcpBinding tcpBinding = new System.ServiceModel.NetTcpBinding();
              tcpBinding.MaxReceivedMessageSize = Int32.MaxValue;
              tcpBinding.OpenTimeout = TimeSpan.MaxValue;
              tcpBinding.CloseTimeout = TimeSpan.MaxValue;
              tcpBinding.SendTimeout = TimeSpan.FromMilliseconds(Int32.MaxValue);
              tcpBinding.ReceiveTimeout = TimeSpan.MaxValue;
              binding = tcpBinding;
            }
            string wcfVersion = Helper.GetWcfServiceVersion();
            if(!Version.Contains("WcfServiceLibrary:("))
            {
              Version += string.Format(" WcfServiceLibrary:({0})", wcfVersion);
            }

            // CreateClient receives the timeout and a factory; the factory builds a proxy for
            // connection.MessengerServiceUrl with the binding chosen above.
            api = (TortaTec.WcfMessenger.WcfMessengerServiceClient)Helper.ZpsHost.CreateClient(ZpsHostTimeout, (connection) => {
              TortaTec.WcfMessenger.WcfMessengerServiceClient client = new WcfMessenger.WcfMessengerServiceClient(
                binding,
                new System.ServiceModel.EndpointAddress(connection.MessengerServiceUrl)
              );

              // The factory pings once and rejects a proxy that is faulted before or after that
              // ping, so a broken channel is never stored; a rejected proxy is aborted.
              try
              {
                if(client.State == System.ServiceModel.CommunicationState.Faulted) throw new Exception("Communication faulted before first ping");
                client.Ping();
                if(client.State == System.ServiceModel.CommunicationState.Faulted) throw new Exception("Communication faulted after first ping");
              }
              catch { client.Abort(); throw; }
              return client;
            });
            // Registers the proxy for pinging. The static ping thread is started the first time
            // any instance connects, in the background so that it does not keep the process alive.
            Helper.Lock(clients, 2000, delegate() {
              clients.Add(api);
              if(pingThread == null)
              {
                pingThread = new System.Threading.Thread(PingThread) { IsBackground = true };
                pingThread.Start();
              }
            });
          }

          // A faulted proxy is closed and the getter calls itself to reconnect. The marker logged
          // below contains "CommunicationState.Faulted", so if Api finds a faulted proxy again
          // while that marker is still the latest history entry, it throws instead of reconnecting
          // again.
          if(api.State == System.ServiceModel.CommunicationState.Faulted)
          {
            if(History.Count > 0 && History.Last().Contains("CommunicationState.Faulted")) throw new Exception("CommunicationState.Faulted");

            System.Threading.Thread.Sleep(500);
            AddHistory("api.State == CommunicationState.Faulted");
            Close();
            return Api;
          }
          return api;
        }
        catch(Exception ex)
        {
          // This catch only records the text; State is left unchanged and the exception goes on to
          // the caller.
          this.LastError = ex.ToString();
          throw;
        }
      }
    }
    /// <summary>
    /// Loops forever on the single static thread. The list is copied under lock so that slow pings
    /// run without holding it. A proxy whose Ping throws is only removed from the list; it is not
    /// closed, and it stays assigned to its MessengerService.
    /// </summary>
    static void PingThread()
    {
      while(true)
      {
        System.Threading.Thread.Sleep(TimeSpan.FromMinutes(1));

        List<TortaTec.WcfMessenger.WcfMessengerServiceClient> deadClients = new List<TortaTec.WcfMessenger.WcfMessengerServiceClient>();

        List<TortaTec.WcfMessenger.WcfMessengerServiceClient> aliveClients;
        lock(clients) { aliveClients = clients.ToList(); }

        foreach(var client in aliveClients)
        {
          try { client.Ping(); }
          catch { deadClients.Add(client); }
        }

        lock(clients) { foreach(var client in deadClients) clients.Remove(client); }
      }
    }
    /// <summary>
    /// Goes through Api, so it connects on first use. A failure is passed to OnError, which sets
    /// State and LastError and rethrows.
    /// </summary>
    public void Ping()
    {
      try
      {
        Api.Ping();
      }
      catch(Exception ex)
      {
        OnError(ex);
      }
    }
    /// <summary>
    /// Removes the proxy from the ping list and calls OnClose, ignoring any error. It aborts a
    /// faulted channel, because WCF's Close throws on one. Once api is null, a second call does
    /// nothing and the next access to Api reconnects.
    /// </summary>
    public void Close()
    {
      if(api != null)
      {
        lock(clients) { clients.Remove(api); }
        try { api.OnClose(); } catch { }
        if(api.State == System.ServiceModel.CommunicationState.Faulted) api.Abort();
        else api.Close();

        api = null;
      }
    }
    /// <summary>
    /// action receives throwTryItAgain as true on the first attempt and false on the single retry,
    /// so a second TryItAgain reply comes back as an ordinary error Response rather than an
    /// exception.
    /// </summary>
    private Response DoIt(Func<bool, Response> action)
    {
      Func<Response> executeAction = () =>{
        Response response = null;
        // The whole call, retry included, runs inside Helper.Lock on History with 5000 passed; the
        // action writes to that same list.
        TortaTec.Helper.Lock(History, 5000, delegate() {
          try
          {
            // These catches cover only the first attempt; an exception from the retry falls
            // through to the outer catch.
            try
            {
              response = action(true);
            }
            catch(TryItAgainException)
            {
              AddHistory("TryItAgainException");
              response = action(false);
            }
            catch(System.ServiceModel.CommunicationObjectFaultedException)
            {
              // If the proxy's state is now Faulted, the retry's access to Api closes it and
              // connects again.
              System.Threading.Thread.Sleep(500);
              AddHistory("CommunicationObjectFaultedException");
              response = action(false);
            }
            catch(ZpsHost.ZpsHostTimeoutException ex) { response = new Response() { Error = new Error() { Code = ErrorCode.ZpsHostTimeout, Message = ex.Message } }; }
          }
          catch(Exception ex)
          {
            // The exception is reported first. OnError then sets State to Error and rethrows, so
            // response is never assigned here.
            ReportError(ex);
            response = OnError(ex);
          }
          // A non-OK reply, including a host timeout turned into an error, gets its code appended
          // to the latest history entry and goes to ReportError, which sends only some codes.
          if(response != null && response.IsOK == false)
          {
            AddResponseToHistory(response.Error.Code, response.Error.Message);
            ReportError(response);
          }
        });
        return response;
      };

      // Default path: runs on the caller's thread. Otherwise the call runs on a pool thread while
      // the caller blocks, and an exception there is rethrown to the caller.
      if(UseDirectCall) return executeAction();

      Response response = null;
      Exception error = null;
      System.Threading.ManualResetEvent signal = new System.Threading.ManualResetEvent(false);
      System.Threading.ThreadPool.QueueUserWorkItem((o) => {
        try { response = executeAction(); }
        catch(Exception ex) { error = ex; }
        finally { signal.Set(); }
      });

      // Waits with no timeout.
      signal.WaitOne();
      signal.Dispose();
      // error carries a pool-thread exception back to the caller; OnError records it and rethrows
      // it on the caller's thread.
      if(error != null) response = OnError(error);

      return response;
    }
    /// <summary>
    /// Entries look like "HH:mm:ss Get()". When a 21st entry is added, the oldest is dropped, so 20
    /// remain.
    /// </summary>
    private void AddHistory(string format, params object[] args)
    {
      History.AddLast(System.DateTime.Now.ToString("HH:mm:ss ") + string.Format(format, args));
      if(History.Count > 20) History.RemoveFirst();
    }
    private string HistoryToString()
    {
      // Lists the newest entry first, one per line, after a "history:" header.
      return string.Format("history:\r\n{0}", string.Join("\r\n", History.Reverse()));
    }
    /// <summary>
    /// Appends to the last node's value in place, so "Get()" becomes "Get() =&gt; InvalidPath
    /// (message)". With an empty history nothing is recorded.
    /// </summary>
    private void AddResponseToHistory(ErrorCode code, string message)
    {
      string suffix = " => " + string.Format("{0} ({1})", code, message);
      if(History.Count > 0)
      {
        History.Last.Value += suffix;
      }
    }
    private void ReportError(Response response)
    {
      try
      {
        if(response.IsOK) return;

        // These codes are expected outcomes and are never reported. Of the remaining codes, only
        // UnknownError with non-empty Info is sent.
        if(response.Error.Code == ErrorCode.RequireAuthorization) return;
        if(response.Error.Code == ErrorCode.InvalidAccount) return;
        if(response.Error.Code == ErrorCode.InvalidPath) return;
        if(response.Error.Code == ErrorCode.Cancelled) return;
        if(response.Error.Code == ErrorCode.NotAllowed) return;

        // Request is the latest history entry, normally the failed call with its result appended.
        // Account is left null when ZAToken is empty.
        TortaTec.ErrorReporting.ErrorSample sample = new TortaTec.ErrorReporting.ErrorSample()
        {
          App = "ZpsX.CC",
          Group = "COM",
          DateTime = DateTime.UtcNow,
          Account = string.IsNullOrEmpty(ZAToken) ? null : new TortaTec.ErrorReporting.ErrorSample.SampleAccount
          {
            Token = this.ZAToken
          },
          Request = this.History.LastOrDefault(),
          History = HistoryToString(),
          Info = string.Format("Version: {0}\r\nLogId: {1}", Version, LogId)
        };

        if(response.Error.Code == ErrorCode.UnknownError && string.IsNullOrEmpty(response.Error.Info) == false)
        {
          // The first line is read as "Type: Message", e.g. "System.IO.IOException: Disk full"
          // gives Type "System.IO.IOException" and Message "Disk full". The second line becomes
          // Source. Each field has its own try, so odd Info leaves just that field unset, and
          // a first line without ':' sets neither Message nor Type.
          string[] lines = response.Error.Info.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
          sample.Group = "Wcf";
          sample.Exception = new TortaTec.ErrorReporting.ErrorSample.ErrorException()
          {
            Report = response.Error.Info,
          };
          try { if(lines[0].Contains(':')) sample.Exception.Message = lines[0].Substring(lines[0].IndexOf(':') + 2); }
          catch { }
          try { sample.Exception.Type = lines[0].Substring(0, lines[0].IndexOf(':')); }
          catch { }
          try { sample.Exception.Source = lines[1].Trim(); }
          catch { }
        }
        else
        {
          return;
        }

        // Any exception while building or sending the sample is swallowed, so reporting never
        // changes the call's outcome.
        TortaTec.Reporting.ReportError(sample);
      }
      catch { }
    }
    /// <summary>
    /// Source defaults to TargetSite but is replaced by the first stack line mentioning TortaTec.
    /// </summary>
    private void ReportError(Exception exception)
    {
      try
      {
        // Built from the exception itself rather than from a reply's Info; Account, Request,
        // History and Info are filled as in the Response overload.
        TortaTec.ErrorReporting.ErrorSample sample = new TortaTec.ErrorReporting.ErrorSample()
        {
          App = "ZpsX.CC",
          Group = "COM",
          DateTime = DateTime.UtcNow,
          Account = string.IsNullOrEmpty(ZAToken) ? null : new TortaTec.ErrorReporting.ErrorSample.SampleAccount
          {
            Token = this.ZAToken
          },
          Request = this.History.LastOrDefault(),
          History = HistoryToString(),
          Info = string.Format("Version: {0}\r\nLogId: {1}", Version, LogId),
          Exception = new TortaTec.ErrorReporting.ErrorSample.ErrorException()
          {
            Message = exception.Message,
            Report = exception.ToString(),
            Type = exception.GetType().FullName,
            Source = exception.TargetSite == null ? null : exception.TargetSite.ToString(),
          }
        };

        if(string.IsNullOrEmpty(exception.StackTrace) == false)
        {
          foreach(string line in exception.StackTrace.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
          {
            if(line.Contains("TortaTec"))
            {
              sample.Exception.Source = line.Trim();
              break;
            }
          }
        }

        // The message of a FileNotFoundException is replaced by a fixed text, while Report keeps
        // the full exception string.
        if(exception is System.IO.FileNotFoundException)
        {
          sample.Exception.Message = "FileNotFoundException";
        }

        TortaTec.Reporting.ReportError(sample);
      }
      catch { }
    }
    public string LastError { get; set; }
    /// <summary>
    /// Always throws: it records the error, sets State to Error and rethrows the same exception, so
    /// no Response is ever returned.
    /// </summary>
    public Response OnError(Exception error)
    {
      State = ServiceState.Error;
      LastError = error.ToString();
      throw error;
    }
    /// <summary>
    /// Codes are cast by numeric value, so the local ErrorCode and WcfMessenger.ErrorCode must keep
    /// matching numbers.
    /// </summary>
    private Error ToError(WcfMessenger.Error a)
    {
      return new Error()
      {
        Code = (ErrorCode)(a.Code),
        Message = a.Message,
        Info = a.Info
      };
    }
    /// <summary>
    /// Throws TryItAgainException for a TryItAgain reply only when throwTryItAgain is true, which
    /// is how DoIt triggers its retry. Otherwise it copies the fields and converts Error and
    /// Warning when they are present.
    /// </summary>
    public Response ToResponse(WcfMessenger.Response a, bool throwTryItAgain = true)
    {
      if(throwTryItAgain && a.Error != null && a.Error.Code == WcfMessenger.ErrorCode.TryItAgain) throw new TryItAgainException();

      return new Response()
      {
        Timestamp = a.Timestamp,
        ChangeNumber = a.ChangeNumber,
        Error = a.Error == null ? null : ToError(a.Error),
        Warning = a.Warning == null ? null : ToError(a.Warning),
        Result = a.Result,
      };
    }
    /// <summary>
    /// Works like the overload above, but Result is converted message by message: null stays null
    /// and an empty array gives an empty array.
    /// </summary>
    public Response ToResponse(WcfMessenger.ResponseOfArrayOfMessage_PF9ytw3G a, bool throwTryItAgain = true)
    {
      if(throwTryItAgain && a.Error != null && a.Error.Code == WcfMessenger.ErrorCode.TryItAgain) throw new TryItAgainException();

      return new Response()
      {
        Timestamp = a.Timestamp,
        ChangeNumber = a.ChangeNumber,
        Error = a.Error == null ? null : ToError(a.Error),
        Warning = a.Warning == null ? null : ToError(a.Warning),
        Result = a.Result == null ? null : a.Result.Select(item => ToMessage(item)).ToArray(),
      };
    }
    /// <summary>
    /// MsgState is cast by numeric value as well.
    /// </summary>
    private Message ToMessage(WcfMessenger.Message a)
    {
      return new Message()
      {
        Id = a.Id,
        Content = a.Content,
        State = (MsgState)a.State,
      };
    }
    /// <summary>
    /// The settings are stored before the call, so a connect made inside it uses the new timeout,
    /// while an existing proxy keeps its connection. The history entry shows "***" for a non-empty
    /// access token.
    /// </summary>
    public Response Init(string culture, string accessToken, string deviceId, string logId, string version, int zpsHostTimeout, bool develop)
    {
      Develop = develop;
      this.ZAToken = accessToken;
      ZpsHostTimeout = zpsHostTimeout;

      if(!Version.Contains("Zps:("))
      {
        Version += string.Format(" Zps:({0})", version);
      }
      return DoIt((throwTryItAgain) =>
      {
        AddHistory("Init(culture:{0}, accessToken:{1}, deviceId:{2}, logId:{3}, version:{4}", culture, string.IsNullOrEmpty(accessToken) ? accessToken : "***", deviceId, logId, version);
        return ToResponse(Api.Init(culture, accessToken, deviceId, logId, develop), throwTryItAgain);
      });
    }
    public Response Get()
    {
      return DoIt((throwTryItAgain) =>
      {
        AddHistory("Get()");
        return ToResponse(Api.Get(), throwTryItAgain);
      });
    }
    /// <summary>
    /// A null id makes string.Join throw before the server is called; the outer catch in DoIt
    /// reports it, and OnError rethrows it.
    /// </summary>
    public Response Delete(string[] id)
    {
      return DoIt((throwTryItAgain) =>
      {
        AddHistory("Delete({0})", string.Join(",", id));
        return ToResponse(Api.Delete(id), throwTryItAgain);
      });
    }
    public Response UpdateState(string[] id, MsgState state)
    {
      return DoIt((throwTryItAgain) =>
      {
        AddHistory("UpdateState(id:[{0}], state:{1})", string.Join(",", id), state);
        // The state crosses to the WCF enum by numeric value.
        return ToResponse(Api.UpdateState(id, (WcfMessenger.MsgState)state), throwTryItAgain);
      });
    }
  }
}
