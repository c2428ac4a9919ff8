/*
 * Static, stateless file-system helpers. Reads, writes and copies open files through
 * OpenFileStream, which retries failed opens until a timeout is spent, and move bytes with
 * CopyStream, which copies in 8 KB chunks with optional throttling. Existence checks swallow
 * exceptions and report false. MoveFile chooses between a plain rename and a copy followed by a
 * delete.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace ValmeRa
{
    public static class FileHelper
    {
        // These constants are not included in the C# wrapper
        private const int ERROR_SHARING_VIOLATION = 32;
        private const int ERROR_LOCK_VIOLATION = 33;

        // Does an exception mean the file is locked, or some other problem?
        public static bool IsFileLocked(Exception exception)
        {
            // For Win32-derived HRESULTs the low 16 bits hold the Win32 error code, so masking
            // with 0xFFFF recovers it; for example, 0x80070020 masks to 32, a sharing violation.
            int errorCode = Marshal.GetHRForException(exception) & ((1 << 16) - 1);
            return errorCode == ERROR_SHARING_VIOLATION || errorCode == ERROR_LOCK_VIOLATION;
        }

        /// <summary>
        /// Tries at least once, even when timeout is 0 or less, and counts any exception as a
        /// failure. With timeout 250, attempts happen at 250, 150 and 50 ms remaining, so three
        /// tries. The probe stream is disposed right after a successful open.
        /// </summary>
        public static bool WaitForFile(string path, FileAccess access, FileShare share, int timeout)
        {
            do
            {
                try
                {
                    using (new FileStream(path, FileMode.Open, access, share)) { return true; }
                }
                catch
                {
                    Thread.Sleep(100);
                    timeout -= 100;
                }
            }
            while (timeout > 0);
            return false;
        }

        /// <summary>
        /// Only the top level is searched, files first and then directories. Callbacks run while
        /// the lazy enumeration is still in progress, so an exception in a callback stops it.
        /// </summary>
        public static void Enumerate(string path, string filePattern, string directoryPattern, Action<string> onFile, Action<string> onDirectory)
        {
            foreach (var file in Directory.EnumerateFiles(path, filePattern, SearchOption.TopDirectoryOnly))
                onFile(file);
            foreach (var dir in Directory.EnumerateDirectories(path, directoryPattern, SearchOption.TopDirectoryOnly))
                onDirectory(dir);
        }

        public static void CreateDirectory(string path)
        {
            // DirectoryExists reports false on error, so any real problem then surfaces from
            // Directory.CreateDirectory.
            if (!DirectoryExists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Returns false on any failure when ignoreError is set; otherwise it rethrows with the
        /// original stack.
        /// </summary>
        public static bool DeleteDirectory(string path, bool recursive = false, bool ignoreError = true)
        {
            try
            {
                Directory.Delete(path, recursive);
                return true;
            }
            catch
            {
                if (!ignoreError)
                    throw;
            }
            return false;
        }

        public static bool FileExists(string path)
        {
            bool exists = false;
            try
            {
                exists = File.Exists(path);
            }
            catch { }
            return exists;
        }

        public static bool DirectoryExists(string path)
        {
            bool exists = false;
            try
            {
                exists = Directory.Exists(path);
            }
            catch { }
            return exists;
        }

        /// <summary>
        /// Reads until Read returns 0, copying from the source's current position. When kbPerSec is
        /// set, once that many KB have been written it sleeps out the rest of the current
        /// one-second window. For example, with kbPerSec 64, eight 8 KB chunks make 65536/1024 =
        /// 64; if 300 ms have passed, it sleeps 700 ms and restarts the window. The final partial
        /// window is never delayed.
        /// </summary>
        public static void CopyStream(Stream src, Stream dest, int kbPerSec = 0)
        {
            // NOTE: Use multiple of 4096
            byte[] buffer = new byte[8192];
            int bytesRead = 0;
            int bytesWritten = 0;
            Stopwatch watch = new Stopwatch();
            watch.Start();

            do
            {
                bytesRead = src.Read(buffer, 0, buffer.Length);
                if (bytesRead > 0)
                {
                    dest.Write(buffer, 0, bytesRead);

                    // Throttle?
                    if (kbPerSec > 0)
                    {
                        bytesWritten += bytesRead;
                        if (bytesWritten / 1024 >= kbPerSec)
                        {
                            int delay = 1000 - (int)watch.ElapsedMilliseconds;
                            if (delay > 0)
                                Thread.Sleep(delay);
                            watch.Restart();
                            bytesWritten = 0;
                        }
                    }
                }
            }
            while (bytesRead > 0);
        }

        public static void CopyFile(string src, string dest, bool overwrite = false, int kbPerSec = 0, FileShare srcFileShare = FileShare.Read)
        {
            // The source is opened before the destination, and both opens retry for up to 250 ms.
            // Without overwrite, CreateNew makes an existing destination fail.
            using (var srcStream = OpenFileStream(src, FileMode.Open, FileAccess.Read, srcFileShare, 250))
            {
                using (var destStream = OpenFileStream(dest, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write, FileShare.None, 250))
                {
                    CopyStream(srcStream, destStream, kbPerSec);
                    destStream.Close();
                }

                srcStream.Close();
            }
        }

        /// <summary>
        /// Retries only sharing or lock violations, and only while timeout remains, in steps of at
        /// most 50 ms. Other errors, or a timeout of 0, rethrow at once. With 250, five 50 ms
        /// sleeps give six attempts.
        /// </summary>
        public static void DeleteFile(string path, int timeout = 0)
        {
            while (true)
            {
                try
                {
                    File.Delete(path);
                    break;
                }
                catch (Exception e)
                {
                    if (IsFileLocked(e) && timeout > 0)
                    {
                        var ms = Math.Min(50, Math.Max(0, timeout));
                        Thread.Sleep(ms);
                        timeout -= ms;
                    }
                    else
                        throw;
                }
            }
        }

        public static void MoveFile(string src, string dest, bool overwrite = false, int kbPerSec = 0, FileShare srcFileShare = FileShare.Read)
        {
            // Roots are compared case-insensitively. A shared root allows File.Move, which needs
            // the destination gone, hence the delete first when overwriting. Otherwise the source
            // is deleted only after the copy completes.
            if (Path.GetPathRoot(src).ToLower() == Path.GetPathRoot(dest).ToLower())
            {
                if (overwrite && FileExists(dest))
                    DeleteFile(dest, 250);
                File.Move(src, dest);
            }
            else
            {
                CopyFile(src, dest, overwrite, kbPerSec, srcFileShare);
                DeleteFile(src, 250);
            }
        }

        /// <summary>
        /// Only IOException, including its subclasses such as FileNotFoundException, is retried;
        /// other exceptions propagate at once. With timeout 250, six attempts span about 250 ms
        /// before the last error is rethrown.
        /// </summary>
        public static FileStream OpenFileStream(string path, FileMode mode, FileAccess access, FileShare share, int timeout = 0)
        {
            while (true)
            {
                try
                {
                    return new FileStream(path, mode, access, share);
                }
                catch (IOException)
                {
                    if (timeout <= 0)
                        throw;
                    var ms = Math.Min(50, Math.Max(0, timeout));
                    Thread.Sleep(ms);
                    timeout -= ms;
                }
            }
        }

        public static void WriteStream(Stream stream, string path, FileMode fileMode = FileMode.Create, long offset = 0, int timeout = 0, int kbPerSec = 0)
        {
            // Missing parent directories are created first, so writing to a new folder does not
            // fail.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (var fs = OpenFileStream(path, fileMode, FileAccess.Write, FileShare.None, timeout))
            {
                // Writing starts at offset and copies the input from its current position to its
                // end.
                if (offset > 0)
                    fs.Seek(offset, SeekOrigin.Begin);
                CopyStream(stream, fs, kbPerSec);
                fs.Close();
            }
        }

        public static void WriteBytes(byte[] bytes, string path, FileMode fileMode = FileMode.Create, int offset = 0, int count = -1, int timeout = 0, int kbPerSec = 0)
        {
            // -1 means everything after offset; for example, 10 bytes at offset 4 gives a count of
            // 6.
            if (count == -1) count = bytes.Length - offset;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (var fs = OpenFileStream(path, fileMode, FileAccess.Write, FileShare.None, timeout))
            {
                CopyStream(new MemoryStream(bytes, offset, count), fs, kbPerSec);
                fs.Close();
            }
        }

        public static MemoryStream ReadStream(string path, int timeout = 0, int kbPerSec = 0)
        {
            var mem = new MemoryStream();
            using (var fs = OpenFileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, timeout))
            {
                CopyStream(fs, mem, kbPerSec);
                fs.Close();
            }
            // Rewound to 0 so the caller can read from the start; the caller owns the returned
            // stream.
            mem.Seek(0, SeekOrigin.Begin);
            return mem;
        }

        /// <summary>
        /// The timeout is not used here, and the input is neither rewound nor disposed.
        /// </summary>
        public static MemoryStream ReadStream(Stream input, int timeout = 0, int kbPerSec = 0)
        {
            var mem = new MemoryStream();
            CopyStream(input, mem, kbPerSec);
            mem.Seek(0, SeekOrigin.Begin);
            return mem;
        }

        public static byte[] ReadBytes(string path, int timeout = 0, int kbPerSec = 0)
        {
            var mem = new MemoryStream();
            using (var fs = OpenFileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, timeout))
            {
                CopyStream(fs, mem, kbPerSec);
                fs.Close();
            }
            return mem.ToArray();
        }

        public static byte[] ReadBytes(Stream stream, int kbPerSec = 0)
        {
            // Stream.Length requires a seekable stream; the capacity is only a size hint, and
            // copying starts at the current position.
            var mem = new MemoryStream((int)stream.Length);
            CopyStream(stream, mem, kbPerSec);
            return mem.ToArray();
        }

        public static string ValidFileName(string name)
        {
            // Each character invalid in a file name becomes an underscore; on Windows, "a:b?"
            // becomes "a_b_".
            foreach (var c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name;
        }
    }
}
