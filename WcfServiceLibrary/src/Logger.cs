/*
 * Writes timestamped log lines to the console, to daily files, or both, as set by two protected
 * flags. Each named message is also copied into the unnamed log before going to its own file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ValmeRa;


namespace WcfServiceLibrary
{
	public class Logger
	{
		public string Date { get; set; }
		public string LogId { get; set; }
		protected bool WriteToConsole;
		protected bool WriteToFile;

		public Logger()
		{
			// Fixed at construction, so one Logger keeps writing to the same day's files.
			Date = DateTime.Now.ToString("dd.MM.yyyy");
		}

		string GetPath(string name)
		{
			Assembly assembly = Assembly.GetEntryAssembly();
			if (assembly == null)
				assembly = Assembly.GetExecutingAssembly();
			// Builds names like dd.MM.yyyy.LogId.name.log, leaving out empty parts, in a Logs
			// folder beside the entry assembly.
			var fileName = String.Format("{0}{1}{2}.log", Date, !String.IsNullOrEmpty(LogId) ? "." + LogId : "", !String.IsNullOrEmpty(name) ? "." + name : "");
			var result = Path.Combine(Path.GetDirectoryName(assembly.Location), "Logs", fileName);
			FileHelper.CreateDirectory(Path.GetDirectoryName(result));
			return result;
		}

		[DllImport("kernel32", SetLastError = true, PreserveSig = true)]
		private static extern bool AllocConsole();

		public void OpenConsole()
		{
			WriteToConsole = true;
		}

		public void Write(string name, string text)
		{
			// Recursion with a null name writes "name: text" to the shared log, then this call
			// writes plain text to the named file.
			if (name != null)
				Write(null, String.Format("{0}: {1}", name, text));

			// Failures are swallowed so logging never throws to the caller.
			try
			{
				if (WriteToConsole)
				{
					AllocConsole();
					Console.WriteLine(String.Format("{0} {1} {2}", DateTime.Now.ToString("mm:ss"), !String.IsNullOrEmpty(LogId) ? String.Format("[{0}]", LogId) : "", text));
				}

				if (WriteToFile)
				{
					var s = String.Format("{0} {1} {2}", DateTime.Now.ToString(), !String.IsNullOrEmpty(LogId) ? String.Format("[{0}]", LogId) : "", text);
					using (var log = FileHelper.OpenFileStream(GetPath(name), FileMode.Append, FileAccess.Write, FileShare.None, 1000))
					{
						StreamWriter sw = new StreamWriter(log);
						sw.WriteLine(s);
						sw.Close();

						log.Close();
					}
				}
			}
			catch
			{
			}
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
