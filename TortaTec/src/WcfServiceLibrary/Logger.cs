/*
 * Writes timestamped log lines to a console and/or to per-day files in a Logs folder beside the
 * entry assembly. A named write first logs "name: text" through the unnamed path, then writes the
 * plain text to the named log. Both outputs are off by default; OpenConsole enables the console,
 * and WriteToFile is protected, so it is set from within this class hierarchy.
 */
using System;
using System.IO;
using ValmeRa;
using System.Runtime.InteropServices;
using System.Reflection;

namespace WcfServiceLibrary
{
    public class Logger
    {
        protected bool WriteToConsole = false, WriteToFile = false;

        public string Date { get; set; } // Always inited as string so ToString never fails
        public string LogId { get; set; } // Extra identification

        public Logger()
        {
            // Fixed at construction, so a long-lived logger keeps writing to the file of its start
            // day.
            Date = DateTime.Now.ToString("dd.MM.yyyy");
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool AllocConsole();

        string GetPath(string name)
        {
            var asm = Assembly.GetEntryAssembly();
            if (asm == null)
                asm = Assembly.GetExecutingAssembly();

            // Builds Date[.LogId][.name].log; for example, LogId "svc" with name "ERROR" gives
            // Date + ".svc.ERROR.log".
            string filename =
                string.Format("{0}{1}{2}.log", Date,
                    !string.IsNullOrEmpty(LogId) ? ("." + LogId) : "", !string.IsNullOrEmpty(name) ? ("." + name) : "");
            string path = Path.Combine(Path.GetDirectoryName(asm.Location), "Logs", filename);
            FileHelper.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        public void OpenConsole()
        {
            WriteToConsole = true;
        }

        public void Write(string name, string text)
        {
            // This recursion adds a line to the unnamed log, then execution continues here for the
            // named one; for example, Error("x") writes "ERROR: x" and then "x" to the ERROR file.
            if (name != null)
                Write(null, string.Format("{0}: {1}", name, text));

            try
            {
                if (WriteToConsole)
                {
                    // Called on every console write, with its result ignored, so an already
                    // attached console does not stop output.
                    AllocConsole();
                    Console.WriteLine(string.Format("{0} {1} {2}", DateTime.Now.ToString("mm:ss"), !string.IsNullOrEmpty(LogId) ? (string.Format("[{0}]", LogId)) : "", text));
                }

                if (WriteToFile)
                {
                    var fullText = string.Format("{0} {1} {2}", DateTime.Now.ToString(), !string.IsNullOrEmpty(LogId) ? (string.Format("[{0}]", LogId)) : "", text);
                    // Append mode with a 1000 ms retry lets several writers take turns on the same
                    // file; all failures are swallowed, so logging never throws.
                    using (var log = FileHelper.OpenFileStream(GetPath(name), FileMode.Append, FileAccess.Write, FileShare.None, 1000))
                    {
                        var sw = new StreamWriter(log);
                        sw.WriteLine(fullText);
                        sw.Close();
                        log.Close();
                    }
                }
            }
            catch { }
        }

        public void Write(string text)
        {
            Write(null, text);
        }

        public void Error(string text)
        {
            Write("ERROR", text);
        }
    }
}
