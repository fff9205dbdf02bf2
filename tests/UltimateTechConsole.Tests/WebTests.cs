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
                    ComboBox name = User.Get<ComboBox>(main, "txtDM_ProgramName");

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
