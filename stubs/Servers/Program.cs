// Stand-in for the remote servers the services call, written from their callers: one process that
// answers on http://localhost:82/ (where SetOfflineMode(true) points the services) for the Miviria
// "cloudconnector2" server (Miviria*.cs), the Messenger and error-report servers and the Facebook Graph.
//
// Start: mono Servers.exe [--mobile-photos FILE] [--messages FILE]
// --mobile-photos FILE: the accounts' mobile photos (content no job creates), one photo a line:
//     token<TAB>name<TAB>file path (relative to FILE's folder)
//   the token is the access token the services sign in with; the name has no extension (the services
//   add .jpg or .mp4); a file ending in .mp4, .mov, .avi, .m4v, .3gp or .wmv is a video. Lines that are
//   empty or start with # are skipped.
using System;
using System.Threading;

namespace Servers
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string mobilePhotosFile = null, messagesFile = null;
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i] == "--mobile-photos") mobilePhotosFile = args[++i];
                else if (args[i] == "--messages") messagesFile = args[++i];
            StartAll(mobilePhotosFile, messagesFile);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void StartAll(string mobilePhotosFile, string messagesFile)
        {
            Miviria.Start(mobilePhotosFile);
            Console.WriteLine("Miviria: http://localhost:82/services/zpsx/cloudconnector2.svc, uploads and images on http://localhost:82/");
            MessengerServer.Start(messagesFile);
            ErrorReportServer.Start();
            FacebookGraph.Start();
        }
    }
}
