// Stand-in for the remote error-report server (SOAP, IErrorReporting), written from its caller
// TortaTec.Reporting: each report it receives is appended as readable text to error-reports.log
// in the working folder (the path is printed at start).
using System;
using System.IO;
using System.ServiceModel;
using System.Threading.Tasks;
using TortaTec.ErrorReporting;

namespace Servers
{
    public static class ErrorReportServer
    {
        const string Url = "http://localhost:82/ErrorReporting";

        static readonly string file = Path.GetFullPath("error-reports.log");

        public static void Start()
        {
            var host = new ServiceHost(new Service());
            host.AddServiceEndpoint(typeof(IErrorReporting), new BasicHttpBinding { MaxReceivedMessageSize = Int32.MaxValue }, Url);
            host.Open();
            Console.WriteLine("Error reports: {0} -> {1}", Url, file);
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
        class Service : IErrorReporting
        {
            public ReportErrorResponse ReportError(ErrorSample sample)
            {
                var e = sample.Exception ?? new ErrorSample.ErrorException();
                var text = string.Format("=== {0:u} {1} ({2}) account: {3}\r\nRequest: {4}\r\n{5}\r\nException: {6}: {7}\r\nSource: {8}\r\n{9}\r\n{10}\r\n\r\n",
                    sample.DateTime, sample.App, sample.Group, sample.Account?.Token, sample.Request, sample.Info,
                    e.Type, e.Message, e.Source, e.Report, sample.History);
                lock (file) File.AppendAllText(file, text);
                Console.WriteLine("Error report: {0} {1}: {2}", sample.Group, e.Type, e.Message);
                return new ReportErrorResponse();
            }

            public AddFileResponse AddFile(string sampleId, string name, byte[] bytes) { throw new NotSupportedException(); }
            public Task<ReportErrorResponse> ReportErrorAsync(ErrorSample sample) { return Task.FromResult(ReportError(sample)); }
            public Task<AddFileResponse> AddFileAsync(string sampleId, string name, byte[] bytes) { throw new NotSupportedException(); }
        }
    }
}
