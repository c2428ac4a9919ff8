using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace TortaTec
{
  /// <summary>
  /// Shared helpers of ApiService and MessengerService.
  /// </summary>
  public static class Helper
  {
    static global::ZpsHost.Connection zpsHost;

    /// <summary>
    /// The host process running the WCF services, read once from the program's settings.
    /// </summary>
    public static global::ZpsHost.Connection ZpsHost { get { return zpsHost ?? (zpsHost = new global::ZpsHost.Connection()); } }

    /// <summary>
    /// Runs the action while holding the lock on obj; throws TimeoutException when the lock is
    /// not taken within ms milliseconds, and the action then does not run.
    /// </summary>
    public static void Lock(object obj, int ms, Action action)
    {
      if (!Monitor.TryEnter(obj, ms))
        throw new TimeoutException(String.Format("Lock not taken within {0} ms", ms));
      try { action(); }
      finally { Monitor.Exit(obj); }
    }

    /// <summary>
    /// A path of ids as the history shows it: "/a/b", "/" for the root, "null" for none.
    /// </summary>
    public static string FormatPath(string[] path)
    {
      return path == null ? "null" : "/" + String.Join("/", path);
    }

    /// <summary>
    /// Version of the WcfServiceLibrary.dll beside this assembly, or "unknown".
    /// </summary>
    public static string GetWcfServiceVersion()
    {
      try { return AssemblyName.GetAssemblyName(Path.Combine(Path.GetDirectoryName(typeof(Helper).Assembly.Location), "WcfServiceLibrary.dll")).Version.ToString(); }
      catch { return "unknown"; }
    }
  }
}
