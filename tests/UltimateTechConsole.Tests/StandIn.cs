using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UltimateTechConsole.Tests
{
    /// <summary>
    /// Runs stubs/WebStandIn on a free port, serving a folder, and sends the program's web
    /// requests to it as http_proxy does.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        private readonly Process server;

        internal StandIn(string folder, string version = null, string zip = null)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebStandIn.exe");
            string args = "\"" + exe + "\" --port 0 --folder \"" + folder + "\"";
            if (version != null) args += " --version " + version;
            if (zip != null) args += " --zip \"" + zip + "\"";
            server = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true });
            string listening = server.StandardOutput.ReadLine();
            string port = listening.Substring(listening.LastIndexOf(':') + 1).Split(',')[0];
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", int.Parse(port));
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = null;
            server.Kill();
            server.Dispose();
        }
    }

    /// <summary>
    /// Answers the program's web requests as a proxy would, with the body that page gives for the
    /// address, or with 500 where it gives null.
    /// </summary>
    sealed class Pages : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        internal Pages(Func<string, string> page)
        {
            listener.Start();
            Thread serve = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            StreamReader reader = new StreamReader(client.GetStream());
                            string url = reader.ReadLine().Split(' ')[1];
                            while (reader.ReadLine() != "") { }
                            string body = page(url);
                            byte[] answer = Encoding.ASCII.GetBytes((body == null ? "HTTP/1.1 500 Error" : "HTTP/1.1 200 OK") + "\r\nContent-Length: "
                                + (body ?? "").Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n" + body);
                            client.GetStream().Write(answer, 0, answer.Length);
                        }
                    }
                }
                catch (SocketException) { }
            });
            serve.IsBackground = true;
            serve.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = null;
            listener.Stop();
        }
    }
}
