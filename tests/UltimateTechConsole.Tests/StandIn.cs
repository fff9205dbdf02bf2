using System;
using System.Diagnostics;
using System.IO;
using System.Net;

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
}
