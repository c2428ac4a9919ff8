using System;
using System.Configuration;
using System.Diagnostics;
using System.Threading;

namespace ZpsHost
{
  /// <summary>
  /// Where the host process runs WcfApiService and WcfMessengerService. Read from the program's
  /// appSettings: "ZpsHost.Protocol" ("tcp" or "pipe", default "tcp"), "ZpsHost.Port" (tcp port,
  /// default 8733), "ZpsHost.ApiServiceUrl" and "ZpsHost.MessengerServiceUrl" (default
  /// net.tcp://localhost:PORT/WcfApiService and net.tcp://localhost:PORT+1/WcfMessengerService, as
  /// Mono's ServiceHosts share no port; net.pipe://localhost/WcfApiService and
  /// net.pipe://localhost/WcfMessengerService for "pipe").
  /// </summary>
  public class Connection
  {
    public string Protocol { get; private set; }
    public string ApiServiceUrl { get; private set; }
    public string MessengerServiceUrl { get; private set; }

    public Connection()
    {
      var settings = ConfigurationManager.AppSettings;
      Protocol = settings["ZpsHost.Protocol"] ?? "tcp";
      int port = Int32.Parse(settings["ZpsHost.Port"] ?? "8733");
      string format = Protocol == "pipe" ? "net.pipe://localhost/{1}" : "net.tcp://localhost:{0}/{1}";
      ApiServiceUrl = settings["ZpsHost.ApiServiceUrl"] ?? String.Format(format, port, "WcfApiService");
      MessengerServiceUrl = settings["ZpsHost.MessengerServiceUrl"] ?? String.Format(format, port + 1, "WcfMessengerService");
    }

    /// <summary>
    /// Calls the factory, which builds a client and pings it, until it returns a client; throws
    /// ZpsHostTimeoutException when none answered within timeoutMs.
    /// </summary>
    public object CreateClient(int timeoutMs, Func<Connection, object> factory)
    {
      Stopwatch watch = Stopwatch.StartNew();
      while (true)
      {
        try { return factory(this); }
        catch (Exception ex)
        {
          if (watch.ElapsedMilliseconds >= timeoutMs)
            throw new ZpsHostTimeoutException(String.Format("ZpsHost did not answer within {0} ms: {1}", timeoutMs, ex.Message), ex);
        }
        Thread.Sleep(200);
      }
    }
  }

  public class ZpsHostTimeoutException : Exception
  {
    public ZpsHostTimeoutException(string message, Exception inner) : base(message, inner) { }
  }
}
