using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using Microsoft.Win32.CSTools;
using Syncfusion.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class Main : MetroForm
    {
        /// <summary>
        /// Description Of Tools
        /// </summary>
        #region UT_Description

        void UT_Description()
        {

            // -------* Description Area *-------

            txtUT_Output.Text = "-----" + UT_Node.Text + "-----" + Environment.NewLine + Environment.NewLine;

            switch (UT_Node.Text)
            {
                case "Computer Management":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Computer Management.";
                    break;
                case "Control Panel":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Control Panel.";
                    break;
                case "Disk Cleanup":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Disk Cleanup Manager";
                    break;
                case "Event Viewer":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Event Viewer";
                    break;
                case "Internet Info":
                    txtUT_Output.Text = txtUT_Output.Text + "Lists the information output by the command ipconfig.";
                    break;
                case "Internet Options":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Internet Options";
                    break;
                case "Microsoft Config":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Microsoft Config.";
                    break;
                case "Network Connections":
                    txtUT_Output.Text = txtUT_Output.Text + "Shows Network Connections.";
                    break;
                case "Notepad":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Notepad.";
                    break;
                case "Notepad ++":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Notepad++. Only Runs If Installed.";
                    break;
                case "Programs And Features":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Programs And Features.";
                    break;
                case "Registry Edit":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts the Registry Editor.";
                    break;
                case "Services":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Services Viewer.";
                    break;
                case "System Info":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts System Info Viewer.";
                    break;
                case "System Properties":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts System Properties.";
                    break;
                case "System Restore":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts System Restore.";
                    break;
                case "Task Manager":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts Task Manager.";
                    break;
                case "UAC Settings":
                    txtUT_Output.Text = txtUT_Output.Text + "Starts User Account Control Settings Manager";
                    break;
                case "User Accounts (CPL)":
                    txtUT_Output.Text = txtUT_Output.Text + "Shows the User Accounts Control Panel Item." + Environment.NewLine + "Same as control userpasswords as typed in CMD.";
                    break;
                case "User Accounts (CPL 2)":
                    txtUT_Output.Text = txtUT_Output.Text + "Shows the alternate User Accounts Control Panel Item." + Environment.NewLine + "Same as control userpasswords2 as typed in CMD.";
                    break;
                case "User Accounts List":
                    txtUT_Output.Text = txtUT_Output.Text + "Lists all user accounts.";
                    break;

            }
        }
        #endregion


        
        #region Security Manager Functions

        
        private void btnSM_Download_Click(object sender, EventArgs e)
        {
            if(cbxSM_DownloadList.SelectedIndex != -1)
            {
                DownloadLink newdl = new DownloadLink();

                newdl.Name = cbxSM_DownloadList.Text;

                switch (cbxSM_DownloadList.Text)
                {
                    case "Microsoft Definition Updates X86":
                        newdl.Link = @"http://download.microsoft.com/download/DefinitionUpdates/mpas-fe.exe";
                        newdl.Filename = "mpas-fex86.exe";
                        break;
                    case "Microsoft Definition Updates X64":
                        newdl.Link = @"http://download.microsoft.com/download/DefinitionUpdates/mpas-fex64.exe";
                        newdl.Filename = "mpas-fex64.exe";
                        break;
                    case "Microsoft Security Essentials X86":
                        newdl.Link = @"http://mse.dlservice.microsoft.com/download/A/3/8/A38FFBF2-1122-48B4-AF60-E44F6DC28BD8/enus/x86/mseinstall.exe";
                        newdl.Filename = "mseinstallx86.exe";
                        break;
                    case "Microsoft Security Essentials X64":
                        newdl.Link = @"http://mse.dlservice.microsoft.com/download/A/3/8/A38FFBF2-1122-48B4-AF60-E44F6DC28BD8/enus/amd64/mseinstall.exe";
                        newdl.Filename = "mseinstallx64.exe";
                        break;
                    case "Microsoft Security Scanner X86":
                        newdl.Link = @"http://definitionupdates.microsoft.com/download/definitionupdates/safetyscanner/x86/msert.exe";
                        newdl.Filename = "msertx86.exe";
                        break;
                    case "Microsoft Security Scanner X64":
                        newdl.Link = @"http://definitionupdates.microsoft.com/download/definitionupdates/safetyscanner/amd64/msert.exe";
                        newdl.Filename = "msertx64.exe";
                        break;
                }

                SM_PreDownload(newdl);
            }
            else
            {
                MessageBoxAdv.Show("Please Select An Item To Download!", "Ultimate Tech Console - Error");
            }

            

        }

        void SM_PreDownload(DownloadLink newdl)
        {
            if(!SM_Query.ContainsKey(newdl.Name))
            {
                newdl.QueryNum = SM_LastDownloadNumber + 1 + SM_QueryLength;
                SM_QueryLength++;
                SM_Query.Add(newdl.Name, newdl);
                SM_StartDownload(newdl);

            }
            else
            {
                if (bgwSM_DownloadFile.IsBusy)
                {
                    for (int i = 0; i < lstSM_CurrentDownloads.Items.Count; i++)
                    {
                        if (lstSM_CurrentDownloads.Items[i].ToString().Contains(newdl.Name))
                        {
                            if(SM_CurrentName == newdl.Name)
                            {
                                bgwSM_DownloadFile.CancelAsync();
                            }
                            else
                            {
                                lstSM_CurrentDownloads.Items.RemoveAt(i);
                                SM_Query.Remove(newdl.Name);
                                SM_QueryLength--;
                            }
                            break;
                        }
                    }
                   
                }
                
            }

        }

        void SM_StartDownload(DownloadLink newdl)
        {
            if(!SM_DownloadActive)
            {

                for (int i = 0; i < lstSM_CurrentDownloads.Items.Count; i++)
                {

                    if (lstSM_CurrentDownloads.Items[i].ToString().Contains(newdl.Name))
                    {
                        lstSM_CurrentDownloads.Items.RemoveAt(i);
                    }
                }

                lstSM_CurrentDownloads.Items.Add(newdl.Name + " - 0.00%");

                SM_CurrentDownloadNumber = newdl.QueryNum;

                SM_CurrentName = newdl.Name;
                SM_DownloadActive = true;
                bgwSM_DownloadFile.RunWorkerAsync();
            }
            else
            {

                for (int i = 0; i < lstSM_CurrentDownloads.Items.Count; i++)
                {

                    if (lstSM_CurrentDownloads.Items[i].ToString().Contains(newdl.Name))
                    {
                        lstSM_CurrentDownloads.Items.RemoveAt(i);
                    }
                }

                lstSM_CurrentDownloads.Items.Add(newdl.Name + " Pending");
            }
        }

        private void bgwSM_DownloadFile_DoWork(object sender, DoWorkEventArgs e)
        {
            DownloadLink dl = SM_Query[SM_CurrentName];
            SM_ProgressPercentage = 0.0;
            SM_RunningByteTotal = 0;

            try
            {
                using (WebResponse response = WebRequest.Create(dl.Link).GetResponse())
                using (Stream download = response.GetResponseStream())
                using (FileStream file = File.Create(dl.Filename))
                {
                    byte[] buffer = new byte[8192];
                    int read;
                    int reported = 0;
                    while ((read = download.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (bgwSM_DownloadFile.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        file.Write(buffer, 0, read);
                        SM_RunningByteTotal += read;
                        if (response.ContentLength > 0)
                        {
                            SM_ProgressPercentage = (double)SM_RunningByteTotal / response.ContentLength * 100;
                            if ((int)SM_ProgressPercentage > reported)
                            {
                                reported = (int)SM_ProgressPercentage;
                                bgwSM_DownloadFile.ReportProgress(reported);
                            }
                        }
                    }
                }
            }
            catch
            {
                if (File.Exists(dl.Filename)) File.Delete(dl.Filename);
                throw;
            }
            if (e.Cancel) File.Delete(dl.Filename);
        }

        private void bgwSM_DownloadFile_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            for (int i = 0; i < lstSM_CurrentDownloads.Items.Count; i++)
            {
                if (lstSM_CurrentDownloads.Items[i].ToString().StartsWith(SM_CurrentName + " - "))
                {
                    lstSM_CurrentDownloads.Items[i] = SM_CurrentName + " - " + SM_ProgressPercentage.ToString("0.00") + "%";
                }
            }
        }

        private void bgwSM_DownloadFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            for (int i = 0; i < lstSM_CurrentDownloads.Items.Count; i++)
            {
                if (lstSM_CurrentDownloads.Items[i].ToString().StartsWith(SM_CurrentName + " - "))
                {
                    lstSM_CurrentDownloads.Items.RemoveAt(i);
                    break;
                }
            }

            if (e.Error != null)
            {
                MessageBoxAdv.Show(SM_CurrentName + ": " + e.Error.Message, "Ultimate Tech Console - Error");
            }
            else if (!e.Cancelled && !lstSM_DownloadedPrograms.Items.Contains(SM_CurrentName))
            {
                lstSM_DownloadedPrograms.Items.Add(SM_CurrentName);
            }

            SM_Query.Remove(SM_CurrentName);
            SM_QueryLength--;
            SM_LastDownloadNumber = SM_CurrentDownloadNumber;
            SM_CurrentName = string.Empty;

            if (SM_Query.Count > 0)
            {
                bgwSM_WaitForDownload.RunWorkerAsync();
            }
            else
            {
                SM_DownloadActive = false;
            }
        }

        private void bgwSM_WaitForDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            // The next download starts only once this worker is free again.
            while (bgwSM_DownloadFile.IsBusy)
            {
                Thread.Sleep(100);
            }
        }

        private void bgwSM_WaitForDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SM_DownloadActive = false;
            if (SM_Query.Count > 0)
            {
                SM_StartDownload(SM_Query.Values.OrderBy(q => q.QueryNum).First());
            }
        }

        private void btnSM_RunSelectedProgram_Click(object sender, EventArgs e)
        {

            if (lstSM_DownloadedPrograms.SelectedIndex != -1)
            {

                string SM_CurrentFilename = string.Empty;
                string SM_SelectedName = lstSM_DownloadedPrograms.SelectedItem.ToString();

                switch(SM_SelectedName)
                {
                    case "Microsoft Definition Updates X86":
                        SM_CurrentFilename = "mpas-fex86.exe";
                        break;
                    case "Microsoft Definition Updates X64":
                        SM_CurrentFilename = "mpas-fex64.exe";
                        break;
                    case "Microsoft Security Essentials X86":
                        SM_CurrentFilename = "mseinstallx86.exe";
                        break;
                    case "Microsoft Security Essentials X64":
                        SM_CurrentFilename = "mseinstallx64.exe";
                        break;
                    case "Microsoft Security Scanner X86":
                        SM_CurrentFilename = "msertx86.exe";
                        break;
                    case "Microsoft Security Scanner X64":
                        SM_CurrentFilename = "msertx64.exe";
                        break;
                }

                if (File.Exists(SM_CurrentFilename))
                {
                    System.Diagnostics.Process.Start(SM_CurrentFilename);
                }
                else
                {
                    MessageBoxAdv.Show("Error File Does Not Exist. Please ReDownload.", "Ultimate Tech Console - Error");

                    for (int i = 0; i < lstSM_DownloadedPrograms.Items.Count; i++)
                    {

                        if (lstSM_DownloadedPrograms.Items[i].ToString().Contains(SM_SelectedName))
                        {
                            lstSM_DownloadedPrograms.Items.RemoveAt(i);
                        }
                    }
                }
            }
        }

        private void btnSM_CancelDownload_Click(object sender, EventArgs e)
        {
            if(lstSM_CurrentDownloads.SelectedIndex != -1)
            {
                string s = lstSM_CurrentDownloads.SelectedItem.ToString();
                string newdownloadname = s.Contains(" - ") ? s.Substring(0, s.LastIndexOf(" - ")) : s.Substring(0, s.LastIndexOf(" "));

                if(SM_Query.ContainsKey(newdownloadname))
                {
                    if (bgwSM_DownloadFile.IsBusy)
                    {
                        for (int i = 0; i < lstSM_CurrentDownloads.Items.Count; i++)
                        {
                            if (lstSM_CurrentDownloads.Items[i].ToString().Contains(newdownloadname))
                            {
                                if (SM_CurrentName == newdownloadname)
                                {
                                    bgwSM_DownloadFile.CancelAsync();
                                }
                                else
                                {
                                    lstSM_CurrentDownloads.Items.RemoveAt(i);
                                    SM_Query.Remove(newdownloadname);
                                    SM_QueryLength--;
                                }
                                break;
                            }
                        }

                    }

                }
            }
        }

        void LoadSecurityManagerTab()
        {
            lstSM_DownloadedPrograms.Items.Clear();

            if (File.Exists("mpas-fex86.exe"))
            {
                lstSM_DownloadedPrograms.Items.Add("Microsoft Definition Updates X86");
            }
            if (File.Exists("mpas-fex64.exe"))
            {
                lstSM_DownloadedPrograms.Items.Add("Microsoft Definition Updates X64");
            }
            if(File.Exists("mseinstallx86.exe"))
            {
                lstSM_DownloadedPrograms.Items.Add("Microsoft Security Essentials X86");
            }
            if (File.Exists("mseinstallx64.exe"))
            {
                lstSM_DownloadedPrograms.Items.Add("Microsoft Security Essentials X64");
            }
            if(File.Exists("msertx86.exe"))
            {
                lstSM_DownloadedPrograms.Items.Add("Microsoft Security Scanner X86");
            }
            if (File.Exists("msertx64.exe"))
            {
                lstSM_DownloadedPrograms.Items.Add("Microsoft Security Scanner X64");
            }
        }
        #endregion

        #region Tweaks Manager

        void LoadTweaksManagerTab()
        {
            lblTM_WindowsVersion.Text = OSInfo.OSDisplayVersion;
            txtTM_RegOwner.Text = UserInfo.RegisteredOwner;
            txtTM_RegOrg.Text = UserInfo.RegisteredOrganization;
            using (Microsoft.Win32.RegistryKey power = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Power"))
            {
                chkTM_Hibernation.Checked = power != null && Convert.ToInt32(power.GetValue("HibernateEnabled", 0)) == 1;
            }
        }

        private void btnTM_Submit_Click(object sender, EventArgs e)
        {
            using (Microsoft.Win32.RegistryKey version = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
            {
                version.SetValue("RegisteredOwner", txtTM_RegOwner.Text);
                version.SetValue("RegisteredOrganization", txtTM_RegOrg.Text);
            }
            ANI_runcommand(chkTM_Hibernation.Checked ? "powercfg -h on" : "powercfg -h off", false);
            if (CommandInfo.Error == "")
            {
                MessageBoxAdv.Show("Changes Saved!", "Ultimate Tech Console");
            }
        }

        #endregion

        #region About

        internal string InstalledBuild { get; set; }
        internal string LatestBuild { get; set; }
        internal string LatestLink { get; set; }
        internal string UpdateFolder { get; set; }


        private void About()
        {
            tabctrMENU.SelectTab(tabMENU_About);
            lblABOUT_InstalledVersion.Text = "Installed Version: " + "Please Wait...";
            lblABOUT_LatestVersion.Text = "Latest Version: " + "Please Wait...";
            lblABOUT_UpdateStatus.Text = "Update Status: " + "Please Wait...";

            InstalledBuild = ProgramInfo.Version;
            LatestBuild = ProgramInfo.Version;
            UpdateCheck();

            if (LatestBuild != InstalledBuild)
            {
                DialogResult dr = MessageBoxAdv.Show("A New Version Is Available. Would You Like To Download The Newest Version?", "Ultimate Tech Console - Updater", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    DownloadUpdate();
                }
            }
        }

        private void DownloadUpdate()
        {
            try
            {
                UpdateFolder = Path.GetDirectoryName(Application.ExecutablePath) + "//Update";

                string html = WebInfo.GetHtml("http://dalnorex.com/checkupdate.php");

                if (html == "404" || html == "The remote name could not be resolved: 'dalnorex.com'" || (string.IsNullOrEmpty(html)))
                {
                    SetStatus("Update Check Failed!");
                    MessageBox.Show("Update Check Failed!");
                }
                else
                {
                    LatestBuild = html.Substring(0, html.IndexOf(" "));
                    LatestLink = html.Substring(html.IndexOf(" ") + 1);

                    lblABOUT_LatestVersion.Text = "Latest Version: " + LatestBuild;

                    if (LatestBuild != InstalledBuild)
                    {
                        SetStatus("New Build Is Ready For Download!");

                        using (WebClient client = new WebClient())
                        {
                            SetStatus("Starting Download!");

                            Directory.CreateDirectory(UpdateFolder);

                            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_UPDATE_DownloadProgressChanged);
                            client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_UPDATE_DownloadFileCompleted);

                            client.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 8.0)");
                            string PathAddress = UpdateFolder + "\\Download.zip";
                            client.DownloadFileAsync(new Uri(LatestLink), PathAddress);
                        }

                    }
                    else
                    {
                        SetStatus("You Have The Latest Version!");
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxAdv.Show(ex.ToString(), "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void SetStatus(string status)
        {
            lblABOUT_UpdateStatus.Text = "Status: " + status;
        }

        private void UpdateCheck()
        {
            try
            {
                lblABOUT_InstalledVersion.Text = "Installed Version: " + InstalledBuild;

                string html = WebInfo.GetHtml("http://dalnorex.com/checkupdate.php");

                if (html == "404" || html == "The remote name could not be resolved: 'dalnorex.com'" || (string.IsNullOrEmpty(html)))
                {
                    SetStatus("Update Check Failed!");
                    MessageBoxAdv.Show("Update Check Failed!", "Ultimate Tech Console - Updater");
                    lblABOUT_LatestVersion.Text = "Latest Version: UNKNOWN";
                }
                else
                {
                    LatestBuild = html.Substring(0, html.IndexOf(" "));
                    LatestLink = html.Substring(html.IndexOf(" ") + 1);

                    lblABOUT_LatestVersion.Text = "Latest Version: " + LatestBuild;

                    if (LatestBuild != InstalledBuild)
                    {
                        SetStatus("New Build Is Ready For Download!");
                    }
                    else
                    {
                        SetStatus("You Have The Latest Version!");
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxAdv.Show(ex.ToString(), "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region AboutTab

        private void btnABOUT_OK_Click(object sender, EventArgs e)
        {
            tabctrMENU.SelectTab(tabMENU_GeneralInfo);
        }

        private void lblABOUT_SupportMDL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            System.Diagnostics.Process.Start("http://forums.mydigitallife.info/threads/60832-Ultimate-Tech-Console");
        }
        #endregion

        #region Update

        void client_UPDATE_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            double bytesIn = e.BytesReceived;
            double totalBytes = e.TotalBytesToReceive;
            double percentage = bytesIn / totalBytes * 100;
            SetStatus("Downloaded " + HWInfo.ConvertBytes(e.BytesReceived) + " of " + HWInfo.ConvertBytes(e.TotalBytesToReceive));
            SetStatus(Convert.ToInt32(Math.Truncate(percentage)) + "% Downloaded");
        }


        void client_UPDATE_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                SetStatus("Download Failed!");
                return;
            }

            SetStatus("Download Complete! Re-launching...");
            bgwExtractResource.RunWorkerAsync();

            
        }



        #endregion

        private void muiMENU_Update_Click(object sender, EventArgs e)
        {
            About();
        }

        private void bgwExtractResource_DoWork(object sender, DoWorkEventArgs e)
        {
            using (var s = new FileStream(ProgramInfo.StartupPath + "\\Updater.exe", FileMode.Create))
                Assembly.GetExecutingAssembly().
                    GetManifestResourceStream("UltimateTechConsole.Resources.Updater.exe").CopyTo(s);

            System.Threading.Thread.Sleep(5000);
        }

        private void bgwExtractResource_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string arguments = "\"" + ProgramInfo.ExecutablePath + "\" " + System.Diagnostics.Process.GetCurrentProcess().Id;
            System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo(ProgramInfo.StartupPath + "\\Updater.exe", arguments);
            System.Diagnostics.Process.Start(proc);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
