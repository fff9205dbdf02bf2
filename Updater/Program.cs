// Updater.exe "<program path>" <process id>
// Waits for the program's process to end (kills it after a few seconds), unpacks
// <program folder>/Update/Download.zip over the program's folder, deletes the Update
// folder and starts the program again.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;

namespace UltimateTechConsole.Updater
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Both the program path and the process id are required; with fewer arguments nothing
            // is unpacked and the exit code is 1.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: Updater.exe \"<program path>\" <process id>");
                return 1;
            }

            string programPath = Path.GetFullPath(args[0]);
            string folder = Path.GetDirectoryName(programPath);
            string updateFolder = Path.Combine(folder, "Update");
            string zipPath = Path.Combine(updateFolder, "Download.zip");

            int pid;
            // A process id that is not a number skips the wait, and the unpacking goes ahead at
            // once.
            if (int.TryParse(args[1], out pid))
            {
                WaitForExit(pid);
            }

            if (File.Exists(zipPath))
            {
                Unpack(zipPath, folder);
            }
            else
            {
                Console.Error.WriteLine("No update found at " + zipPath);
            }

            // The Update folder is removed even when no zip was found, so a partial download does
            // not linger.
            if (Directory.Exists(updateFolder))
            {
                Directory.Delete(updateFolder, true);
            }

            // The program is restarted with its own folder as the working directory, whether or
            // not an update was applied.
            ProcessStartInfo start = new ProcessStartInfo(programPath);
            start.WorkingDirectory = folder;
            Process.Start(start);
            return 0;
        }

        private static void WaitForExit(int pid)
        {
            try
            {
                using (Process process = Process.GetProcessById(pid))
                {
                    // Mono's WaitForExit(timeout) returns at once for a process it did not start: poll HasExited.
                    if (!WaitForExit(process, 5000))
                    {
                        process.Kill();
                        // The second wait's result is ignored; unpacking proceeds either way after
                        // the kill.
                        WaitForExit(process, 5000);
                    }
                }
            }
            catch (ArgumentException)
            {
                // The process has already gone.
            }
            catch (InvalidOperationException)
            {
                // It exited while we looked at it.
            }
            catch (Win32Exception)
            {
                // It could not be killed; the unpacking below will show whether its files are free.
            }
            // This pause runs on every path, including when the process had already exited.
            Thread.Sleep(500);
        }

        private static bool WaitForExit(Process process, int milliseconds)
        {
            // Polls every 100 ms, so 5000 ms gives up to 50 checks plus the final HasExited below.
            for (int waited = 0; waited < milliseconds; waited += 100)
            {
                if (process.HasExited)
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return process.HasExited;
        }

        private static void Unpack(string zipPath, string folder)
        {
            // The trailing separator makes the prefix test exact: for root "C:\App\", a target
            // "C:\App2\x" does not match.
            string root = Path.GetFullPath(folder + Path.DirectorySeparatorChar);

            using (ZipArchive archive = ZipFile.OpenRead(zipPath))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string name = entry.FullName.Replace('\\', '/');
                    string target = Path.GetFullPath(Path.Combine(root, name));
                    // An entry whose path resolves outside the program folder, such as "../x", is
                    // skipped.
                    if (!target.StartsWith(root, StringComparison.Ordinal))
                    {
                        continue;
                    }

                    // Backslashes were turned into slashes above, so a name ending in "/" marks a
                    // folder entry.
                    if (name.EndsWith("/"))
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }

                    // An entry named Updater.exe, in any subfolder, is never extracted.
                    if (string.Equals(Path.GetFileName(name), "Updater.exe", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    // Existing files are overwritten.
                    entry.ExtractToFile(target, true);
                }
            }
        }
    }
}
