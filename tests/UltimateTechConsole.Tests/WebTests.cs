using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UltimateTechConsole.Tests
{
    public class WebTests
    {
        [Fact]
        public void DownloadManagerFollowsThePagesToTheFileAndReports404()
        {
            User.Run(() =>
            {
                string folder = User.NewFolder();
                File.WriteAllText(Path.Combine(folder, "tool.exe"), "tool");
                using (new StandIn(folder))
                {
                    Main main = User.OpenMain();
                    User.Messages.Clear();
                    ComboBox name = User.Get<ComboBox>(main, "cbxDM_ProgramName");

                    name.Text = "tool";
                    User.Call(main, "btnDM_Download_Click", null, EventArgs.Empty);
                    User.WaitFor(() => User.Messages.Contains("Downloads Complete!"));
                    Assert.Equal("tool", File.ReadAllText(User.Get<string>(main, "DM_CurrentFilename")));

                    User.Call(main, "DM_Reset");
                    name.Text = "missing";
                    User.Call(main, "btnDM_Download_Click", null, EventArgs.Empty);
                    User.WaitFor(() => User.Messages.Contains("Download Canceled!"));
                    Assert.Contains("Status: Error! Program Does Not Exist (404).", User.Messages);
                    main.Dispose();
                }
            });
        }

        /// <summary>
        /// The download site's first page, second page and file for the name in the address, as the
        /// Download Manager reads them; vlc_32 gets an empty first page, nolink a second page without
        /// the link, and broken.exe fails.
        /// </summary>
        private static string DownloadSite(string url)
        {
            string[] parts = url.Split('/');
            if (parts[2] != "filehippo.com") return null;
            if (parts[3] == "files") return parts[4] == "broken.exe" ? null : parts[4];
            string name = parts[3].Substring("download_".Length);
            if (parts.Length == 4) return name == "vlc_32" ? "" : "<a class=\"button-link active long\" href=\"" + url + "/download/latest\">";
            return name == "nolink" ? "" : "<div class=\"download-confirmation-text\">\n <a href=\"/files/" + name + ".exe\" class=\"link\">";
        }

        [Fact]
        public void DownloadManagerBatchesOnlyTheCheckedProgramsAndCancelsAtAFailedPageOrFile()
        {
            User.Run(() =>
            {
                User.NewFolder();
                using (new Pages(DownloadSite))
                {
                    Main main = User.OpenMain();
                    TreeView programs = User.Get<TreeView>(main, "trvDM_ProgramDownloads");
                    User.Messages.Clear();
                    programs.Nodes["skype"].Checked = true;
                    User.Call(main, "btnDM_Download_Click", null, EventArgs.Empty);
                    User.WaitFor(() => User.Messages.Contains("Downloads Complete!"));
                    string skype = User.Get<string>(main, "DM_CurrentFilename");
                    File.Delete(skype);

                    User.Messages.Clear();
                    programs.Nodes["skype"].Checked = false;
                    programs.Nodes["thunderbird"].Checked = true;
                    User.Call(main, "btnDM_Download_Click", null, EventArgs.Empty);
                    User.WaitFor(() => User.Messages.Contains("Downloads Complete!"));
                    string thunderbird = User.Get<string>(main, "DM_CurrentFilename");
                    Assert.False(File.Exists(skype));

                    programs.Nodes["thunderbird"].Checked = false;
                    programs.Nodes["vlc_32"].Checked = true;
                    User.Call(main, "btnDM_Download_Click", null, EventArgs.Empty);
                    User.WaitFor(() => User.Messages.Contains("Download Canceled!"));
                    Assert.Equal("thunderbird.exe", File.ReadAllText(thunderbird));
                    File.Delete(thunderbird);

                    foreach (string name in new[] { "nolink", "broken" })
                    {
                        User.Messages.Clear();
                        User.Get<ComboBox>(main, "cbxDM_ProgramName").Text = name;
                        User.Call(main, "btnDM_Download_Click", null, EventArgs.Empty);
                        User.WaitFor(() => User.Messages.Contains("Download Canceled!"));
                        Assert.Equal(2, User.Messages.Count);
                    }
                    Assert.Equal("Status: Ready", User.Get<Label>(main, "lblDM_Status").Text);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void UpdateCheckTellsANewerVersionFromTheInstalledOne()
        {
            User.Run(() =>
            {
                string folder = User.NewFolder();
                Main main = User.OpenMain();
                Label status = User.Get<Label>(main, "lblABOUT_UpdateStatus");
                User.Answer = text => DialogResult.No;

                using (new StandIn(folder, "99.0.0.0"))
                {
                    User.Call(main, "muiMENU_Update_Click", null, EventArgs.Empty);
                    Assert.Equal("Status: New Build Is Ready For Download!", status.Text);
                    Assert.Contains("A New Version Is Available. Would You Like To Download The Newest Version?", User.Messages);

                    User.Answer = null;
                    User.Call(main, "muiMENU_Update_Click", null, EventArgs.Empty);
                    User.WaitFor(() => status.Text.StartsWith("Status: Download "));
                    Directory.Delete(main.UpdateFolder, true);
                    Assert.Equal("Status: Download Failed!", status.Text);
                }
                using (new StandIn(folder, Microsoft.Win32.CSTools.ProgramInfo.Version))
                {
                    User.Call(main, "muiMENU_Update_Click", null, EventArgs.Empty);
                    Assert.Equal("Status: You Have The Latest Version!", status.Text);
                }
                User.Call(main, "muiMENU_Update_Click", null, EventArgs.Empty);
                Assert.Equal("Status: Update Check Failed!", status.Text);
                main.Dispose();
            });
        }

        [Fact]
        public void SecurityManagerDownloadsQueuedFilesInOrderWithAReportAPercentAndCancelLeavesNoFile()
        {
            User.Run(() =>
            {
                string folder = User.NewFolder();
                File.WriteAllBytes(Path.Combine(folder, "mpas-fe.exe"), new byte[3000000]);
                File.WriteAllText(Path.Combine(folder, "mseinstall.exe"), "mse");
                File.WriteAllBytes(Path.Combine(folder, "msert.exe"), new byte[20000000]);
                using (new StandIn(folder))
                {
                    Main main = User.OpenMain();
                    ComboBox list = User.Get<ComboBox>(main, "cbxSM_DownloadList");
                    ListBox current = User.Get<ListBox>(main, "lstSM_CurrentDownloads");
                    ListBox downloaded = User.Get<ListBox>(main, "lstSM_DownloadedPrograms");
                    int reports = 0;
                    User.Get<BackgroundWorker>(main, "bgwSM_DownloadFile").ProgressChanged += (s, e) => reports++;

                    list.SelectedItem = "Microsoft Definition Updates X86";
                    User.Call(main, "btnSM_Download_Click", null, EventArgs.Empty);
                    list.SelectedItem = "Microsoft Security Essentials X86";
                    User.Call(main, "btnSM_Download_Click", null, EventArgs.Empty);
                    Assert.Contains("Microsoft Security Essentials X86 Pending", current.Items.Cast<string>());
                    User.WaitFor(() => downloaded.Items.Count == 2 && current.Items.Count == 0);
                    Assert.Equal(new[] { "Microsoft Definition Updates X86", "Microsoft Security Essentials X86" }, downloaded.Items.Cast<string>());
                    Assert.Equal(3000000, new FileInfo("mpas-fex86.exe").Length);
                    Assert.InRange(reports, 2, 101);
                    Assert.Equal("mse", File.ReadAllText("mseinstallx86.exe"));

                    list.SelectedItem = "Microsoft Security Scanner X64";
                    User.Call(main, "btnSM_Download_Click", null, EventArgs.Empty);
                    current.SelectedIndex = 0;
                    User.Call(main, "btnSM_CancelDownload_Click", null, EventArgs.Empty);
                    User.WaitFor(() => current.Items.Count == 0);
                    Assert.False(File.Exists("msertx64.exe"));
                    Assert.Equal(2, downloaded.Items.Count);
                    main.Dispose();
                }
            });
        }
    }
}
