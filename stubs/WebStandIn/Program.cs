// WebStandIn: a small HTTP server on 127.0.0.1 standing in for the web sites the program
// calls (dalnorex.com, filehippo.com, the Microsoft download hosts, checkip.amazonaws.com).
// There is no internet here: run the program with http_proxy=http://127.0.0.1:PORT and
// its WebClient sends every request here. Files are served from a folder; nothing is canned.
//
// Usage: mono WebStandIn.exe --port N --folder DIR [--version V] [--zip FILE]
//   --port N       port to listen on at 127.0.0.1 (default 8080; 0 picks a free one)
//   --folder DIR   folder holding the files to serve (required)
//   --version V    version answered by http://dalnorex.com/checkupdate.php (404 without it)
//   --zip FILE     update zip served at http://dalnorex.com/<file name of FILE>
//
// Routes (see Routes.cs):
//   http://dalnorex.com/checkupdate.php       "V http://dalnorex.com/<zip name>"
//   http://dalnorex.com/<zip name>            the --zip file
//   http://filehippo.com/download_NAME        page linking to .../download_NAME/download/<token>
//   http://filehippo.com/download_NAME/download/<token>   page linking to /files/NAME/NAME.exe
//   http://filehippo.com/files/NAME/NAME.exe  DIR/NAME.exe
//   download.microsoft.com, mse.dlservice.microsoft.com, definitionupdates.microsoft.com:
//                                             DIR/<last segment of the path>
//   http://checkip.amazonaws.com/             the caller's address and "\n"
//   anything else                             404
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace WebStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 8080;
            string folder = null;
            string version = null;
            string zip = null;

            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--folder": folder = args[i + 1]; break;
                    case "--version": version = args[i + 1]; break;
                    case "--zip": zip = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("Unknown option " + args[i]);
                        return 1;
                }
            }
            if (folder == null || args.Length % 2 != 0)
            {
                Console.Error.WriteLine("Usage: WebStandIn.exe --port N --folder DIR [--version V] [--zip FILE]");
                return 1;
            }

            Routes routes = new Routes(Path.GetFullPath(folder), version, zip == null ? null : Path.GetFullPath(zip));
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("WebStandIn listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + ", folder " + routes.Folder);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => routes.Handle(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
