/*
 * Keeps a short history of SOAP request and response texts as pairs and prints them newest first.
 */
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace WcfServiceLibrary.SoapBinding
{
    public class LogEntry
    {
        public string Request { get; set; }
        public string Response { get; set; }
    }

    public class Logs
    {
        public LinkedList<LogEntry> List { get; set; }
        public Logs()
        {
            this.List = new LinkedList<LogEntry>();
        }

        public void AddRequest(string value)
        {
            var item = new LogEntry { Request = value };
            this.List.AddLast(item);
            // Once a third entry is added, the oldest is dropped, so at most two pairs remain:
            // adding A, B, C leaves B, C.
            if (this.List.Count >= 3)
                this.List.RemoveFirst();
        }

        public void AddResponse(string value)
        {
            // Fills in the newest entry, so each response has to follow its request. On an empty
            // list, LINQ Last throws InvalidOperationException.
            this.List.Last().Response = value;
        }

        public override string ToString()
        {
            var result = new StringBuilder();
            foreach (var item in this.List.Reverse())
            {
                result.AppendFormat("REQUEST: {0}\r\n", item.Request);
                result.AppendFormat("RESPONSE: {0}\r\n\r\n", item.Response);
            }
            return result.ToString();
        }
    }
}
