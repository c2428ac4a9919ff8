/*
 * File and directory helpers that retry opening, deleting and waiting for files another process
 * holds, and that copy data through one buffered loop which can cap throughput. OpenFileStream is
 * the shared retry point for the copy, read and write methods. CopyStream does every byte transfer
 * among them. Timeouts are in milliseconds and are spent in short sleeps between attempts.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using System.Linq;

namespace ValmeRa
{
    public static class FileHelper
    {
        const int ERROR_SHARING_VIOLATION = 32;
        const int ERROR_LOCK_VIOLATION = 33;

        public static bool IsFileLocked(Exception exception)
        {
            // The low 16 bits of the HRESULT hold the Win32 error code, which is compared with the
            // sharing and lock violation codes.
            int errorCode = Marshal.GetHRForException(exception) & ((1 << 16) - 1);
            return errorCode == ERROR_SHARING_VIOLATION || errorCode == ERROR_LOCK_VIOLATION;
        }

        public static bool WaitForFile(string path, FileAccess access, FileShare share, int timeout)
        {
            // At least one attempt is made even when timeout is zero or less, and any exception
            // counts as a failed attempt. With timeout 250 the open is tried three times, with
            // timeout falling to 150, 50 and -50, before false is returned.
            do
            {
                try
                {
                    // Wait create file
                    using (FileStream stream = new FileStream(path, FileMode.Open, access, share))
                    {
                        stream.Close();
                        return true;
                    }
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

        public static void Enumerate(string path, string filePattern, string directoryPattern, Action<string> onFile, Action<string> onDirectory)
        {
            // Only the top level is visited, and all matching files go to onFile before any
            // matching directory goes to onDirectory.
            foreach (string f in Directory.EnumerateFiles(path, filePattern, SearchOption.TopDirectoryOnly))
                onFile(f);

            foreach (string d in Directory.EnumerateDirectories(path, directoryPattern, SearchOption.TopDirectoryOnly))
                onDirectory(d);
        }

        public static void CreateDirectory(string path)
        {
            if (!DirectoryExists(path))
                Directory.CreateDirectory(path);
        }

        public static bool DeleteDirectory(string path, bool recursive = false, bool ignoreError = true)
        {
            try
            {
                // With recursive false, a directory that still has content fails to delete. A
                // failure returns false unless ignoreError is false.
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
                // Any exception from the check counts as not existing.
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

        public static void CopyStream(Stream src, Stream dest, int kbPerSec = 0)
        {
            byte[] buffer = new byte[8192];
            int bytesRead = 0;
            int totalBytesRead = 0;
            Stopwatch sw = new Stopwatch();
            sw.Start();

            do
            {
                // Read data
                bytesRead = src.Read(buffer, 0, buffer.Length);

                // Write data
                if (bytesRead > 0)
                {
                    dest.Write(buffer, 0, bytesRead);

                    totalBytesRead += bytesRead;

                    // The KB count uses integer division. With kbPerSec 64 and 8192-byte reads,
                    // the eighth read reaches 64 KB. If 300 ms have passed by then, the loop
                    // sleeps 700 ms, so about 64 KB go through per second. A second that is
                    // already over adds no sleep.
                    if (kbPerSec > 0 && (totalBytesRead / 1024) >= kbPerSec)
                    {
                        int delay = 1000 - (int)sw.ElapsedMilliseconds;
                        if (delay > 0)
                            Thread.Sleep(delay);

                        sw.Restart();
                        totalBytesRead = 0;
                    }
                }
            }
            while (bytesRead > 0);
        }

        public static void CopyFile(string src, string dest, bool overwrite = false, int kbPerSec = 0, FileShare srcFileShare = FileShare.Read)
        {
            // Both ends open through OpenFileStream with 250 ms of retries. Without overwrite,
            // CreateNew makes the copy fail when dest already exists.
            using (FileStream srcStream = OpenFileStream(src, FileMode.Open, FileAccess.Read, srcFileShare, 250))
            using (FileStream destStream = OpenFileStream(dest, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write, FileShare.None, 250))
            {
                CopyStream(srcStream, destStream, kbPerSec);
                destStream.Close();
                srcStream.Close();
            }
        }

        public static void DeleteFile(string path, int timeout = 0)
        {
            do
            {
                try
                {
                    File.Delete(path);
                    break;
                }
                catch (Exception ex)
                {
                    // Only lock and sharing violations are retried, in sleeps of up to 50 ms. With
                    // timeout 120 the sleeps are 50, 50 and 20, and the next locked failure is
                    // rethrown.
                    if (IsFileLocked(ex) && timeout > 0)
                    {
                        int ms = Math.Min(50, Math.Max(0, timeout));

                        Thread.Sleep(ms);
                        timeout -= ms;
                    }
                    else
                        throw;
                }
            }
            while (true);
        }

        public static void MoveFile(string src, string dest, bool overwrite = false, int kbPerSec = 0, FileShare srcFileShare = FileShare.Read)
        {
            // Paths on the same root, compared case-insensitively, are moved by File.Move. Across
            // roots the file is copied, with throttling, and the source is deleted afterwards.
            if (Path.GetPathRoot(src).ToLower() == Path.GetPathRoot(dest).ToLower())
            {
                // File.Move does not replace an existing file, so the target is deleted first when
                // overwrite is set.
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

        public static FileStream OpenFileStream(string path, FileMode mode, FileAccess access, FileShare share, int timeout = 0)
        {
            do
            {
                try
                {
                    // Any IOException, including a missing file, is retried until timeout is used
                    // up, while other exceptions leave at once.
                    return new FileStream(path, mode, access, share);
                }
                catch (IOException)
                {
                    if (timeout > 0)
                    {
                        int ms = Math.Min(50, Math.Max(0, timeout));
                        Thread.Sleep(ms);
                        timeout -= ms;
                    }
                    else
                        throw;
                }
            }
            while (true);
        }

        public static void WriteStream(Stream stream, string path,
            FileMode fileMode = FileMode.Create, long offset = 0, int timeout = 0, int kbPerSec = 0)
        {
            // The parent directory is created first, so writing to a path inside a new folder
            // works.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (FileStream fileStream = OpenFileStream(path, fileMode, FileAccess.Write, FileShare.None, timeout))
            {
                // The offset positions the write inside an existing file, for example with
                // FileMode.Open to overwrite from that byte onward.
                if (offset > 0)
                    fileStream.Seek(offset, SeekOrigin.Begin);

                CopyStream(stream, fileStream, kbPerSec);
                fileStream.Close();
            }
        }

        public static void WriteBytes(byte[] bytes, string path,
            FileMode fileMode = FileMode.Create, int offset = 0, int count = -1, int timeout = 0, int kbPerSec = 0)
        {
            // A count of -1 means all bytes from offset to the end of the array.
            if (count == -1)
                count = bytes.Length - offset;

            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));

            using (FileStream fileStream = OpenFileStream(path, fileMode, FileAccess.Write, FileShare.None, timeout))
            {
                CopyStream(new MemoryStream(bytes, offset, count), fileStream, kbPerSec);
                fileStream.Close();
            }
        }

        public static MemoryStream ReadStream(string path, int timeout = 0, int kbPerSec = 0)
        {
            MemoryStream ret = new MemoryStream();
            using (FileStream fileStream = OpenFileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, timeout))
            {
                CopyStream(fileStream, ret, kbPerSec);
                fileStream.Close();
            }
            // The stream is rewound so the caller reads from the first byte.
            ret.Seek(0, SeekOrigin.Begin);
            return ret;
        }

        public static MemoryStream ReadStream(Stream input, int timeout = 0, int kbPerSec = 0)
        {
            MemoryStream ret = new MemoryStream();
            CopyStream(input, ret, kbPerSec);
            ret.Seek(0, SeekOrigin.Begin);
            return ret;
        }

        public static byte[] ReadBytes(string path, int timeout = 0, int kbPerSec = 0)
        {
            MemoryStream ret = new MemoryStream();
            using (FileStream fileStream = OpenFileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, timeout))
            {
                CopyStream(fileStream, ret, kbPerSec);
                fileStream.Close();
            }
            return ret.ToArray();
        }

        public static byte[] ReadBytes(Stream stream, int kbPerSec = 0)
        {
            // The buffer is presized from stream.Length, so the stream must be able to report its
            // length.
            MemoryStream ret = new MemoryStream((int)stream.Length);
            CopyStream(stream, ret, kbPerSec);
            return ret.ToArray();
        }

        public static string ValidFileName(string name)
        {
            // Every character that is not allowed in a file name becomes an underscore.
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');

            return name;
        }
    }
}
