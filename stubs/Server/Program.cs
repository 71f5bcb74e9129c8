// Stand-in for the product's web server: the program's entry.
//   mono TalvaFen.Server.exe <port> [packages folder]   (the folder defaults to ./packages)
// The add-in finds it through the registry value "url" under HKCU\Software\TalvaFen.
using System;
using System.IO;
using System.Threading;

namespace TalvaFen.Server
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: TalvaFen.Server.exe <port> [packages folder]");
                return 2;
            }

            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "packages");
            Server server = new Server(port, folder);
            server.Start();
            Console.WriteLine("TalvaFen server stand-in on {0}/, packages from {1}", server.BaseUrl, folder);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
