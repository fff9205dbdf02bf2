// Stand-in for the maker's CSTools library: runs a command line through the system's shell.
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Microsoft.Win32.CSTools
{
    public static class CommandInfo
    {
        /// <summary>What the last command wrote to its standard output.</summary>
        public static string Result { get; private set; } = string.Empty;

        /// <summary>What the last command wrote to its standard error, or why it could not start. Never null.</summary>
        public static string Error { get; private set; } = string.Empty;

        /// <summary>The last command's exit code; -1 when it could not start.</summary>
        public static int ExitCode { get; private set; }

        /// <summary>
        /// Runs the command line with cmd /c on Windows and /bin/sh -c elsewhere. With wait the
        /// output is captured and the call returns when the command ends; without it the command is
        /// started and left running, and only a failure to start is recorded.
        /// </summary>
        public static void Run(string command, bool wait)
        {
            Result = string.Empty;
            Error = string.Empty;
            ExitCode = 0;

            ProcessStartInfo info = new ProcessStartInfo();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT || Environment.OSVersion.Platform == PlatformID.Win32Windows)
            {
                info.FileName = "cmd.exe";
                info.Arguments = "/c " + command;
            }
            else
            {
                // Single quotes keep the command as one argument; a quote inside is closed, escaped and reopened.
                info.FileName = "/bin/sh";
                info.Arguments = "-c '" + command.Replace("'", "'\\''") + "'";
            }
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = wait;
            info.RedirectStandardError = wait;

            try
            {
                using (Process process = Process.Start(info))
                {
                    if (!wait)
                    {
                        return;
                    }
                    // Both streams are drained at once so that a full stderr pipe cannot stall the command.
                    Task<string> errorText = process.StandardError.ReadToEndAsync();
                    Result = process.StandardOutput.ReadToEnd();
                    Error = errorText.Result ?? string.Empty;
                    process.WaitForExit();
                    ExitCode = process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                ExitCode = -1;
            }
        }
    }
}
