using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using TortaTec;

namespace Example
{
  /// <summary>
  /// Plays the photo editor: creates ApiService and MessengerService as the editor does and runs
  /// one command a line from standard input:
  ///   [api.|msg.]Method arg ... [&gt; file]
  /// Method is a method or property of IApiService (or, with msg. or when only it has the name,
  /// IMessengerService). Arguments: a path a/b/c ("" or / for the root), an enum by name
  /// (Folder,File for flags), a number, true/false, a string ("quoted" when it has spaces, null for
  /// none), a byte[] as the path of a file, a pipeName as the path of a file served on a new pipe.
  /// "> file" saves bytes or the content read from a result pipe. "help" lists the methods.
  /// </summary>
  static class Program
  {
    static readonly IApiService api = new ApiService();
    static readonly IMessengerService msg = new MessengerService();

    static void Main()
    {
      string line;
      while ((line = Console.ReadLine()) != null)
      {
        line = line.Trim();
        if (line == "" || line.StartsWith("#")) continue;
        Console.WriteLine("> " + line);
        try { Run(line); }
        catch (Exception ex) { Console.WriteLine("Exception: " + (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).GetType().Name + ": " + (ex.InnerException ?? ex).Message); }
      }
    }

    static void Run(string line)
    {
      var tokens = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>().ToList();
      string file = null;
      if (tokens.Count >= 3 && tokens[tokens.Count - 2].Value == ">")
      {
        file = tokens[tokens.Count - 1].Value.Trim('"');
        tokens.RemoveRange(tokens.Count - 2, 2);
      }
      string name = tokens[0].Value;
      var args = tokens.Skip(1).Select(m => m.Groups[1].Success ? (object)m.Groups[1].Value : new Unquoted(m.Value)).ToArray();
      if (name == "help") { Help(); return; }

      object target = api;
      Type type = typeof(IApiService);
      if (name.StartsWith("msg.") || (!name.StartsWith("api.") && Find(typeof(IApiService), name) == null && Find(typeof(IMessengerService), name) != null))
      {
        target = msg;
        type = typeof(IMessengerService);
      }
      name = name.Substring(name.IndexOf('.') + 1);

      var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
      if (property != null)
      {
        if (args.Length > 0)
          property.SetValue(target, Convert(args[0], property.PropertyType, property.Name));
        Console.WriteLine("{0} = {1}", property.Name, Format(property.GetValue(target), 0));
        return;
      }

      var method = Find(type, name);
      if (method == null) { Console.WriteLine("Unknown command: {0} (try help)", name); return; }
      var parameters = method.GetParameters();
      if (parameters.Length != args.Length) { Console.WriteLine("Usage: {0}", Signature(method)); return; }

      var values = parameters.Select((p, i) => Convert(args[i], p.ParameterType, p.Name)).ToArray();
      string lastError = LastError(target);
      object result = method.Invoke(target, values);
      if (method.ReturnType == typeof(void))
      {
        // Void calls give back no Response: the editor reads LastError to see what went wrong.
        bool failed = LastError(target) != null && !ReferenceEquals(LastError(target), lastError);
        Console.WriteLine(failed ? "LastError: " + LastError(target).Split('\n')[0].Trim() : "OK");
      }
      else if (result is Response)
        Print((Response)result, method.Name, args.FirstOrDefault() as Unquoted, file);
      else
        Console.WriteLine("Result: " + Format(result, 0));
    }

    static MethodInfo Find(Type type, string name)
    {
      name = name.Substring(name.IndexOf('.') + 1);
      return type.GetMethods().FirstOrDefault(m => !m.IsSpecialName && String.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    static string LastError(object target)
    {
      var property = target.GetType().GetProperty("LastError");
      return property == null ? null : (string)property.GetValue(target);
    }

    static string Signature(MethodInfo method, string prefix = "")
    {
      return String.Format("{0} {1}{2}({3})", method.ReturnType.Name, prefix, method.Name, String.Join(", ", method.GetParameters().Select(p => p.ParameterType.Name + " " + p.Name)));
    }

    static void Help()
    {
      foreach (var type in new[] { typeof(IApiService), typeof(IMessengerService) })
      {
        string prefix = type == typeof(IApiService) ? "" : "msg.";
        foreach (var method in type.GetMethods().Where(m => !m.IsSpecialName))
          Console.WriteLine("  " + Signature(method, prefix));
        foreach (var property in type.GetProperties())
          Console.WriteLine("  {0} {1}{2} (property{3})", property.PropertyType.Name, prefix, property.Name, property.CanWrite ? ", give a value to set it" : "");
      }
    }

    /// <summary>A token typed without quotes: may stand for null, a path, a number or an enum.</summary>
    class Unquoted
    {
      public string Text;
      public Unquoted(string text) { Text = text; }
    }

    static object Convert(object arg, Type type, string name)
    {
      string text = arg is Unquoted ? ((Unquoted)arg).Text : (string)arg;
      if (arg is Unquoted && text == "null" && !type.IsValueType)
        return null;
      if (type == typeof(string[]))
        return text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
      if (type == typeof(byte[]))
        return File.ReadAllBytes(text);
      if (type == typeof(string) && name == "pipeName")
        return ServePipe(text);
      if (type.IsEnum)
        return Enum.Parse(type, text, true);
      return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    static void Print(Response response, string method, Unquoted path, string file)
    {
      if (response.Error != null)
        Console.WriteLine("Error: {0} ({1}) {2}", response.Error.Code, (int)response.Error.Code, response.Error.Message);
      if (response.Warning != null)
        Console.WriteLine("Warning: {0} ({1}) {2}", response.Warning.Code, (int)response.Warning.Code, response.Warning.Message);
      if (response.OpenUrl != null)
        Console.WriteLine("OpenUrl: " + Format(response.OpenUrl, 0));
      if (response.UICallback != null)
        Console.WriteLine("UICallback: " + Format(response.UICallback, 0));
      if (response.ChangeNumber != 0)
        Console.WriteLine("ChangeNumber: " + response.ChangeNumber);

      object result = response.Result;
      if (result == null)
      {
        if (response.Error == null) Console.WriteLine("OK");
      }
      else if (result is string && method.StartsWith("Pipe_Get"))
        Console.WriteLine("Result: pipe {0}: {1} bytes{2}", result, ReadPipe((string)result, file), file != null ? " saved to " + file : "");
      else if (result is byte[])
      {
        if (file != null) File.WriteAllBytes(file, (byte[])result);
        Console.WriteLine("Result: {0} bytes{1}", ((byte[])result).Length, file != null ? " saved to " + file : "");
      }
      else if (result is IEnumerable && !(result is string))
      {
        var items = ((IEnumerable)result).Cast<object>().ToList();
        Console.WriteLine("Result: {0} {1}", items.Count, items.Count == 1 ? "entry" : "entries");
        // Items of an Enum or Find are shown with their whole path: the parent's path and their Id.
        string parent = path == null || path.Text == "/" ? "" : path.Text.Trim('/') + "/";
        foreach (var item in items)
          Console.WriteLine("  " + (item is Item ? parent + ((Item)item).Id + "  " : "") + Format(item, 0));
      }
      else
        Console.WriteLine("Result: " + (result is Item && path != null ? path.Text + "  " : "") + Format(result, 0));
    }

    /// <summary>
    /// One line of the fields that hold a value; nested objects in {}, arrays in [].
    /// </summary>
    static string Format(object value, int depth)
    {
      if (value == null) return "null";
      if (value is string) return "\"" + value + "\"";
      if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
      if (value is char[]) return "\"" + new string((char[])value) + "\"";
      if (value is byte[]) return ((byte[])value).Length + " bytes";
      Type type = value.GetType();
      if (type.IsPrimitive || type.IsEnum || value is decimal) return String.Format(CultureInfo.InvariantCulture, "{0}", value);
      if (value is IEnumerable) return "[" + String.Join(", ", ((IEnumerable)value).Cast<object>().Select(a => Format(a, depth + 1))) + "]";
      if (depth > 3) return type.Name;
      var fields = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0)
        .Select(p => new { p.Name, Value = p.GetValue(value) })
        .Where(p => !IsEmpty(p.Value))
        .Select(p => p.Name + "=" + Format(p.Value, depth + 1));
      return (depth > 0 ? "{" : "") + String.Join(" ", fields) + (depth > 0 ? "}" : "");
    }

    /// <summary>Null, false, 0, -1 (what ToItem gives for an unknown count) and DateTime.MinValue.</summary>
    static bool IsEmpty(object value)
    {
      if (value == null || value.Equals(false) || value.Equals(DateTime.MinValue)) return true;
      if (value is Enum) return false;
      return value is int || value is long || value is uint || value is ulong ? System.Convert.ToDecimal(value) == 0 || System.Convert.ToDecimal(value) == -1 : false;
    }

    /// <summary>
    /// Reads a pipe that WcfServiceLibrary serves (PipeHelper.Write): packets of an Int32 type; Header carries
    /// an Int64 length, Data an Int32 length and the bytes, Error a status, a length and UTF-16
    /// text; EOF ends it. Returns the count of bytes read, which are saved to file if one is given.
    /// </summary>
    static long ReadPipe(string pipeName, string file)
    {
      using (var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut))
      using (var dst = file != null ? (Stream)File.Create(file) : Stream.Null)
      {
        pipe.Connect(30000);
        var reader = new BinaryReader(pipe);
        long count = 0;
        while (true)
        {
          switch (reader.ReadInt32())
          {
            case 0: return count;
            case 1:
              byte[] data = reader.ReadBytes(reader.ReadInt32());
              dst.Write(data, 0, data.Length);
              count += data.Length;
              break;
            case 2: reader.ReadInt64(); break;
            case -1:
              reader.ReadInt32();
              throw new IOException("Pipe error: " + Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadInt32())));
            default: throw new IOException("Unknown packet type");
          }
        }
      }
    }

    /// <summary>
    /// Serves a file's content on a new pipe, the way the editor hands content to the Pipe_
    /// uploads (WcfServiceLibrary reads it with PipeStream), and returns the pipe's name.
    /// </summary>
    static string ServePipe(string path)
    {
      byte[] content = File.ReadAllBytes(path);
      string pipeName = "Example_" + Guid.NewGuid().ToString("N");
      var pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut);
      new Thread(() =>
      {
        try
        {
          pipe.WaitForConnection();
          var writer = new BinaryWriter(pipe);
          writer.Write(2);
          writer.Write((long)content.Length);
          for (int offset = 0; offset < content.Length; offset += 8192)
          {
            writer.Write(1);
            writer.Write(Math.Min(8192, content.Length - offset));
            writer.Write(content, offset, Math.Min(8192, content.Length - offset));
          }
          writer.Write(0);
          writer.Flush();
        }
        catch (Exception ex) { Console.WriteLine("Pipe {0}: {1}", pipeName, ex.Message); }
        finally { pipe.Dispose(); }
      }) { IsBackground = true }.Start();
      return pipeName;
    }
  }
}
