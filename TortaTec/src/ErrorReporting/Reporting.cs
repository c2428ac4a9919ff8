/*
 * Sends one ErrorSample to the error-report service at Url, which is read from appSettings once,
 * when the class is first used, and may be reassigned before a call.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using TortaTec.ErrorReporting;

namespace TortaTec
{
  /// <summary>
  /// Sends error samples to the error-report service at appSetting "ErrorReporting.Url" (default
  /// http://localhost:82/ErrorReporting).
  /// </summary>
  public static class Reporting
  {
    public static string Url = ConfigurationManager.AppSettings["ErrorReporting.Url"] ?? "http://localhost:82/ErrorReporting";

    public static void ReportError(ErrorSample sample)
    {
      var binding = new BasicHttpBinding { MaxReceivedMessageSize = Int32.MaxValue, OpenTimeout = TimeSpan.FromSeconds(10), SendTimeout = TimeSpan.FromSeconds(10) };
      var client = new ErrorReportingClient(binding, new EndpointAddress(Url));
      try
      {
        client.ReportError(sample);
        client.Close();
      }
      catch
      {
        // Abort instead of Close after a failure, because closing a faulted client throws again;
        // the original exception is then rethrown to the caller.
        client.Abort();
        throw;
      }
    }
  }
}
