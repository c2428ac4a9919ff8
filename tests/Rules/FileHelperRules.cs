/*
 * Checks ValmeRa.FileHelper, loaded by reflection from each assembly that carries a copy of it.
 * One test opens a missing file through OpenFileStream and checks that the call keeps trying for
 * about the timeout it is given, and that it succeeds when the file appears while it is still
 * waiting. The other test writes through WriteBytes and WriteStream to a name with no folder part.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests.Rules
{
    public class FileHelperRules
    {
        // ValmeRa.FileHelper stands in both WcfServiceLibrary and TortaTec under one name; this is WcfServiceLibrary's.
        static readonly Func<string, FileMode, FileAccess, FileShare, int, FileStream> Open = (Func<string, FileMode, FileAccess, FileShare, int, FileStream>)Delegate.CreateDelegate(
            typeof(Func<string, FileMode, FileAccess, FileShare, int, FileStream>), typeof(WcfServiceLibrary.Helper).Assembly.GetType("ValmeRa.FileHelper").GetMethod("OpenFileStream"));

        [Fact]
        public void OpenFileStreamRetriesAMissingFileUntilTheTimeoutIsSpent()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // With a timeout of zero, a path that never exists still ends in
            // FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => Open(path, FileMode.Open, FileAccess.Read, FileShare.Read, 0));
            var started = DateTime.Now;
            Assert.Throws<FileNotFoundException>(() => Open(path, FileMode.Open, FileAccess.Read, FileShare.Read, 300));
            // The bound is 250 rather than 300 ms, so the test only requires most of the 300 ms
            // timeout to have passed before the exception.
            Assert.True(DateTime.Now - started >= TimeSpan.FromMilliseconds(250));

            // The content is written under a .tmp name and then moved into place, so the watched
            // path never exists with partial content.
            File.WriteAllText(path + ".tmp", "late");
            new Thread(() => { Thread.Sleep(200); File.Move(path + ".tmp", path); }).Start();
            // The 5000 ms timeout outlasts the 200 ms delay, so the open has to succeed on a later
            // attempt.
            using (var stream = Open(path, FileMode.Open, FileAccess.Read, FileShare.Read, 5000))
                Assert.Equal("late", new StreamReader(stream).ReadToEnd());
            // This runs after the using block has disposed the stream.
            File.Delete(path);
        }

        [Fact]
        public void WritesToABareFileNameLandInTheCurrentFolder()
        {
            // Each assembly has its own ValmeRa.FileHelper type, so the same writes are checked
            // against both copies.
            foreach (var helper in new[] { typeof(WcfServiceLibrary.Helper), typeof(TortaTec.Helper) }.Select(a => a.Assembly.GetType("ValmeRa.FileHelper")))
            {
                var name = Guid.NewGuid().ToString("N");
                try
                {
                    helper.GetMethod("WriteBytes").Invoke(null, new object[] { new byte[] { 1, 2, 3 }, name, FileMode.Create, 0, -1, 0, 0 });
                    // A name with no folder resolves against the current directory, which is where
                    // Path.GetFullPath looks.
                    Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.GetFullPath(name)));
                    // FileMode.Create replaces the three earlier bytes, so only the single byte 4
                    // is expected. The 0L must be a long for Invoke to match the parameter.
                    helper.GetMethod("WriteStream").Invoke(null, new object[] { new MemoryStream(new byte[] { 4 }), name, FileMode.Create, 0L, 0, 0 });
                    Assert.Equal(new byte[] { 4 }, File.ReadAllBytes(Path.GetFullPath(name)));
                }
                finally { File.Delete(name); }
            }
        }
    }
}
