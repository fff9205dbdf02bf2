using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32.CSTools;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace UltimateTechConsole
{
    public partial class Main : MetroForm
    {
        #region General Info Tab
        //*****General Info Tab*****//
        void cbxGI_DriveList_SelectedIndexChanged(object sender, EventArgs e)
        {
            string freespace = string.Empty;
            string totalspace = string.Empty;

            foreach (System.IO.DriveInfo d in System.IO.DriveInfo.GetDrives())
            {
                if (d.IsReady && d.Name == cbxGI_DriveList.SelectedItem.ToString())
                {
                    totalspace = HWInfo.ConvertBytes(d.TotalSize);
                    freespace = HWInfo.ConvertBytes(d.AvailableFreeSpace);
                }
            }
            if (totalspace == String.Empty && freespace == String.Empty)
            {
                SetLabel(lblGI_StorageSpace, String.Empty);
            }
            else if (totalspace != String.Empty && freespace != String.Empty)
            {
                SetLabel(lblGI_StorageSpace, totalspace + " Total, " + freespace + " Free");
            }
            else if (totalspace != String.Empty || freespace != String.Empty)
            {
                if (totalspace != String.Empty)
                {
                    SetLabel(lblGI_StorageSpace, totalspace + " Total");
                }
                else if (freespace != String.Empty)
                {
                    SetLabel(lblGI_StorageSpace, freespace + " Free");
                }
            }
        }
        void bgwLoadGeneralInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                WMIData.WindowsVersion = OSInfo.OSDisplayVersion + " - " + OSInfo.CheckIf.IsActivatedSLMGR;
                WMIData.ProductKey = OSInfo.OSProductKey;
            }
            catch (Exception ex)
            {
                MessageBoxAdv.Show(ex.ToString(), "Ultimate Tech Console - Error");
            }
        }
        void bgwLoadGeneralInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            WindowsVersionStr = WMIData.WindowsVersion;
            SetLabel(lblGI_WindowsVersion, WindowsVersionStr);
            ProductKeyStr = WMIData.ProductKey;
            SetLabel(lblGI_ProductKey, ProductKeyStr);
        }
        #endregion

        #region Advanced Network Info Tab
        //*****Advanced Network Info Tab*****//
        void tabMENU_AdvNetInfo_Enter(object sender, EventArgs e)
        {
            LoadAdvancedNetworkInfoTab();
        }
        internal void LoadAdvancedNetworkInfoTab()
        {
            lstANI_Interfaces.Items.Clear();

            lblANI_LoggedInUsername.Text = "Logged In Username: " + UserInfo.LoggedInUserName;
            lblANI_DomainName.Text = "Current Domain Name: " + UserInfo.CurrentDomainName;

            ExternalIP = HWInfo.ExternalIPAddress(out InternetConnected, out error);

            if (InternetConnected)
            {
                lblANI_InternetAccess.Text = "Internet Access: Connected";
                lblANI_ExternalIP.Text = "External IP: " + ExternalIP;
            }
            else
            {
                lblANI_InternetAccess.Text = "Internet Access: Disconnected";
                lblANI_ExternalIP.Text = "External IP: 0.0.0.0";
            }

            ANI_LoadInterfaces(out error);
        }
        internal void ANI_LoadInterfaces(out string error)
        {
            error = string.Empty;

            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface networkInterface in networkInterfaces)
            {
                if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    lstANI_Interfaces.Items.Add(networkInterface.Description);
                }
            }
        }
        void lstANI_Interfaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface networkInterface in networkInterfaces)
            {
                if (networkInterface.Description == lstANI_Interfaces.SelectedItem.ToString())
                {
                    txtANI_IPv4.Text = String.Empty;
                    txtANI_IPv6.Text = String.Empty;
                    txtANI_Gateway.Text = String.Empty;
                    lstANI_DNSServers.Items.Clear();
                    lstANI_WINSServers.Items.Clear();

                    foreach (UnicastIPAddressInformation address in networkInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            txtANI_IPv4.Text = address.Address.ToString();
                        }
                        if (address.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            txtANI_IPv6.Text = address.Address.ToString();
                        }
                    }

                    foreach (GatewayIPAddressInformation gateway in networkInterface.GetIPProperties().GatewayAddresses)
                    {
                        string extractaddress = gateway.Address.ToString();
                        if (!extractaddress.Contains(":"))
                        {
                            txtANI_Gateway.Text = extractaddress;
                        }
                    }

                    foreach (IPAddress dnsaddress in networkInterface.GetIPProperties().DnsAddresses)
                    {
                        string extractaddress = dnsaddress.ToString();
                        if (!extractaddress.Contains(":"))
                        {
                            lstANI_DNSServers.Items.Add(extractaddress);
                        }
                    }

                    foreach (IPAddress winssaddress in networkInterface.GetIPProperties().WinsServersAddresses)
                    {
                        string extractaddress = winssaddress.ToString();
                        if (!extractaddress.Contains(":"))
                        {
                            lstANI_WINSServers.Items.Add(extractaddress);
                        }
                    }

                    if (networkInterface.OperationalStatus.ToString() == "Down")
                    {
                        lblANI_InterfaceStatus.Text = "Interface Status: Disconnected";
                    }
                    if (networkInterface.OperationalStatus.ToString() == "Up")
                    {
                        lblANI_InterfaceStatus.Text = "Interface Status: Connected";
                    }
                }
            }
        }
        void btnANI_Copy4_Click(object sender, EventArgs e)
        {
            if (txtANI_IPv4.Text != String.Empty)
            {
                Clipboard.SetText(txtANI_IPv4.Text, TextDataFormat.Text);
                MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");
            }
        }
        void btnANI_Copy6_Click(object sender, EventArgs e)
        {
            if (txtANI_IPv6.Text != String.Empty)
            {
                Clipboard.SetText(txtANI_IPv6.Text, TextDataFormat.Text);
                MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");
            }
        }
        void btnANI_CopyGateway_Click(object sender, EventArgs e)
        {
            if (txtANI_Gateway.Text != String.Empty)
            {
                Clipboard.SetText(txtANI_Gateway.Text, TextDataFormat.Text);
                MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");
            }
        }
        void btnANI_UACPL_Click(object sender, EventArgs e)
        {
            ANI_runcommand("control userpasswords", false);
        }
        void btnANI_UACPL2_Click(object sender, EventArgs e)
        {
            ANI_runcommand("control userpasswords2", false);
        }
        void ANI_runcommand(string command, bool outputbool)
        {
            CommandInfo.Run(command, true);

            if (outputbool)
            {
                MessageBoxAdv.Show(CommandInfo.Result + CommandInfo.Error + Environment.NewLine + "Exit Code: " + Convert.ToString(CommandInfo.ExitCode), "Ultimate Tech Console");
            }

            if (CommandInfo.Error.Contains("is not recognized"))
            {
                MessageBoxAdv.Show("Error!", "Ultimate Tech Console - Error");
            }
            else if (CommandInfo.Error != "")
            {
                MessageBoxAdv.Show("Error!", "Ultimate Tech Console - Error");
            }
        }
        void btnANI_FixInternet_Click(object sender, EventArgs e)
        {
            InternalForms.FixInternet newform = new InternalForms.FixInternet();
            newform.ShowDialog();
            LoadAdvancedNetworkInfoTab();
        }
        #endregion

        #region Download Manager Tab
        //*****Download Manager Tab*****//
        void muiDM_OpenDLFolder_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(Environment.CurrentDirectory + @"\DownloadManager"))
            {
                Process.Start("explorer.exe", Environment.CurrentDirectory + @"\DownloadManager");
            }
            else
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + @"\DownloadManager");

                if (Directory.Exists(Environment.CurrentDirectory + @"\DownloadManager"))
                {
                    Process.Start("explorer.exe", Environment.CurrentDirectory + @"\DownloadManager");
                }
                else
                {
                    MessageBoxAdv.Show("Cannot Create Folder!", "Ultimate Tech Console - Error");
                }
            }
        }
        void LoadDownloadManager()
        {
            DM_SetChkBoxes();

            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();

            foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
            {
                acsc.Add(node.Name);
                cbxDM_ProgramName.Items.Add(node.Name);
            }
            cbxDM_ProgramName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cbxDM_ProgramName.AutoCompleteCustomSource = acsc;
        }
        void DM_SetChkBoxes()
        {
            trvDM_ProgramDownloads.Nodes.Add("7zip_32", "7zip x32");
            trvDM_ProgramDownloads.Nodes.Add("7-zip_64", "7zip x64");
            trvDM_ProgramDownloads.Nodes.Add("avast_antivirus", "Avast Antivirus");
            trvDM_ProgramDownloads.Nodes.Add("avg_antivirus_32", "AVG Antivirus x32");
            trvDM_ProgramDownloads.Nodes.Add("avg_antivirus_64", "AVG Antivirus x64");
            trvDM_ProgramDownloads.Nodes.Add("ccleaner", "CCleaner");
            trvDM_ProgramDownloads.Nodes.Add("comodo", "Comodo Internet Security");
            trvDM_ProgramDownloads.Nodes.Add("gpuz", "GPUz");
            trvDM_ProgramDownloads.Nodes.Add("directx", "DirectX");
            trvDM_ProgramDownloads.Nodes.Add("firefox", "Firefox");
            trvDM_ProgramDownloads.Nodes.Add("filezilla", "Filezilla Client");
            trvDM_ProgramDownloads.Nodes.Add("google_chrome", "Google Chrome");
            trvDM_ProgramDownloads.Nodes.Add("hamachi", "Hamachi");
            trvDM_ProgramDownloads.Nodes.Add("internet_download_manager", "Internet Download Manager");
            trvDM_ProgramDownloads.Nodes.Add("itunes_32", "iTunes x32");
            trvDM_ProgramDownloads.Nodes.Add("itunes_64", "iTunes x64");
            trvDM_ProgramDownloads.Nodes.Add("klite_codec_pack", "K-Lite Codec Pack");
            trvDM_ProgramDownloads.Nodes.Add("malwarebytes_anti_malware", "Malwarebytes Anti-Malware");
            trvDM_ProgramDownloads.Nodes.Add("mediamonkey", "MediaMonkey");
            trvDM_ProgramDownloads.Nodes.Add("notepad", "Notepad ++");
            trvDM_ProgramDownloads.Nodes.Add("paint.net", "Paint.Net"); //PAINT.NET
            trvDM_ProgramDownloads.Nodes.Add("picasa", "Picasa");
            trvDM_ProgramDownloads.Nodes.Add("realplayer", "Real Player");
            trvDM_ProgramDownloads.Nodes.Add("realvnc", "Real VNC");
            trvDM_ProgramDownloads.Nodes.Add("rocketdock", "RocketDock");
            trvDM_ProgramDownloads.Nodes.Add("safari", "Safari");
            trvDM_ProgramDownloads.Nodes.Add("skype", "Skype");
            trvDM_ProgramDownloads.Nodes.Add("teamviewer", "Team Viewer");
            trvDM_ProgramDownloads.Nodes.Add("thunderbird", "Thunderbird");
            trvDM_ProgramDownloads.Nodes.Add("utorrent", "uTorrent");
            trvDM_ProgramDownloads.Nodes.Add("vlc_32", "VLC x32");
            trvDM_ProgramDownloads.Nodes.Add("vlc_64", "VLC x64");
            trvDM_ProgramDownloads.Nodes.Add("vmware_player", "VMWare Player");
            trvDM_ProgramDownloads.Nodes.Add("winrar_32", "WinRAR x32");
            trvDM_ProgramDownloads.Nodes.Add("winrar_64", "WinRAR x64");
        }
        void btnDM_Download_Click(object sender, EventArgs e)
        {
            if (btnDM_Download.Text == "Cancel")
            {
                btnDM_Download.Text = "Please Wait...";
                btnDM_Download.Enabled = false;
                DM_canceled = true;
            }
            else
            {
                DM_itemchecked = false;
                DM_canceled = false;

                foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
                {
                    if (node.Checked) DM_itemchecked = true;
                }
                if (DM_itemchecked)
                {
                    lblDM_Status.Text = "Status: Please Wait...";
                    foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
                    {
                        if (node.Checked) DM_DownloadList.Add(node.Name);
                    }
                    btnDM_Download.Text = "Cancel";
                    bgwDM_MultiDownload.RunWorkerAsync();
                }
                else
                {
                    if (cbxDM_ProgramName.Text != String.Empty)
                    {
                        lblDM_Status.Text = "Status: Please Wait...";
                        DM_CurrentProgramName = cbxDM_ProgramName.Text;
                        btnDM_Download.Text = "Cancel";
                        DM_SetupDownload();
                    }
                    else
                    {
                        MessageBoxAdv.Show("Please either type or select a name from the \ndropdown box or check a program on the left.", "Ultimate Tech Console - Error");
                    }
                }
            }
        }
        void trvDM_ProgramDownloads_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                e.Node.BackColor = System.Drawing.Color.Black;
                e.Node.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                e.Node.BackColor = System.Drawing.Color.White;
                e.Node.ForeColor = System.Drawing.Color.Black;
            }
            bool hasentry = false;
            foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
            {
                if (node.Checked)
                {
                    hasentry = true;
                }
            }
            cbxDM_ProgramName.Enabled = !hasentry;
        }
        void trvDM_ProgramDownloads_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Checked)
            {
                e.Node.BackColor = System.Drawing.Color.Black;
                e.Node.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                e.Node.BackColor = System.Drawing.Color.White;
                e.Node.ForeColor = System.Drawing.Color.Black;
            }
            bool hasentry = false;
            foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
            {
                if (node.Checked)
                {
                    hasentry = true;
                }
            }
            cbxDM_ProgramName.Enabled = !hasentry;
        }
        void trvDM_ProgramDownloads_AfterSelect(object sender, TreeViewEventArgs e)
        {
            trvDM_ProgramDownloads.SelectedNode = null;
        }
        void tgbDM_SelectAllPrograms_ToggleStateChanged(object sender, ToggleStateChangedEventArgs e)
        {
            if (tgbDM_SelectAllPrograms.ToggleState == ToggleButtonState.Active)
            {
                foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
                {
                    node.Checked = true;
                }
                cbxDM_ProgramName.Enabled = false;
            }
            else
            {
                foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
                {
                    node.Checked = false;
                }
                cbxDM_ProgramName.Enabled = true;
            }
        }
        void bgwDM_MultiDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (string dlitem in DM_DownloadList)
            {
                if (DM_canceled)
                {
                    break;
                }

                DM_CurrentProgramName = dlitem;
                DM_SetupDownload();
                do
                {
                    Thread.Sleep(2000);

                    if (DM_canceled)
                    {
                        break;
                    }
                }
                while (!DM_MultiDownloadFinished);
            }
        }
        void bgwDM_MultiDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (DM_canceled)
            {
                MessageBoxAdv.Show("Download Canceled!", "Ultimate Tech Console");
                DM_Reset();
            }
            else
            {
                MessageBoxAdv.Show("Downloads Complete!", "Ultimate Tech Console");
                DM_DownloadList.Clear();
            }
            btnDM_Download.Text = "Download";
        }
        void DM_SetupDownload()
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                DM_MultiDownloadFinished = false;
                // Until this program's download starts, a cancel or failure has no file of its own to delete.
                DM_CurrentFilename = string.Empty;
                string dlname = string.Empty;

                foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
                {
                    if (node.Name == DM_CurrentProgramName)
                    {
                        lblDM_CurrentProgram.Text = "Current Program: " + node.Text;
                        dlname = node.Text;
                        break;
                    }
                }

                DM_SelectedDownloadLink1 = "http://filehippo.com/download_" + DM_CurrentProgramName;
                DM_DownloadedHTML1 = WebInfo.GetHtml(DM_SelectedDownloadLink1);

                if (DM_DownloadedHTML1.Length > 10)
                {
                    string latestversion = "button-link active long\" href=\""
                            + DM_SelectedDownloadLink1 + "/download/";

                    if (DM_DownloadedHTML1.Contains(latestversion))
                    {
                        int index = DM_DownloadedHTML1.IndexOf(latestversion) + latestversion.Length;
                        string parsehtml = DM_DownloadedHTML1.Substring(index);
                        parsehtml = DM_DownloadedHTML1.Substring(index, parsehtml.IndexOf("\""));
                        DM_SelectedDownloadLink2 = "http://filehippo.com/download_" + DM_CurrentProgramName + "/download/" + parsehtml;

                        DM_DownloadedHTML2 = WebInfo.GetHtml(DM_SelectedDownloadLink2);
                        if (!DM_DownloadedHTML2.Contains("<div class=\"download-confirmation-text\">"))
                        {
                            lblDM_Status.Text = "Status: Error!";
                            MessageBoxAdv.Show("Status: Error! Download Link Not Found.", "Ultimate Tech Console - Error");
                            DM_canceled = true;
                            DM_DownloadFailed();
                            return;
                        }
                        index = DM_DownloadedHTML2.IndexOf("<div class=\"download-confirmation-text\">") + 51;
                        parsehtml = DM_DownloadedHTML2.Substring(index);
                        parsehtml = parsehtml.Substring(0, parsehtml.IndexOf("class") - 2);
                        DM_SelectedDownloadLink3 = "http://filehippo.com" + parsehtml;

                        if (!Directory.Exists(DM_CurrentDirectory + @"\DownloadManager\"))
                        {
                            Directory.CreateDirectory(DM_CurrentDirectory + @"\DownloadManager\");
                        }
                        DM_CurrentFilename = DM_CurrentDirectory + @"\DownloadManager\" + DM_CurrentProgramName + ".exe";
                        DM_StartDownload(DM_SelectedDownloadLink3, DM_CurrentFilename);
                    }
                    else
                    {
                        lblDM_Status.Text = "Status: Error! Name Too General Or Internet Is Disconnected.";
                        btnDM_Download.Text = "Please Wait...";
                        btnDM_Download.Enabled = false;
                        MessageBoxAdv.Show("Status: Error! Name Too General Or Internet Is Disconnected.", "Ultimate Tech Console - Error");
                        DM_canceled = true;
                        DM_DownloadFailed();
                    }
                }
                else
                {
                    if (DM_DownloadedHTML1 == "404")
                    {
                        lblDM_Status.Text = "Status: Error! Program Does Not Exist (404).";
                        btnDM_Download.Text = "Please Wait...";
                        btnDM_Download.Enabled = false;
                        MessageBoxAdv.Show("Status: Error! Program Does Not Exist (404).", "Ultimate Tech Console - Error");
                        DM_canceled = true;

                        if (dlname == string.Empty) dlname = cbxDM_ProgramName.Text;
                        lblDM_CurrentProgram.Text = "Current Program: " + dlname;
                        DM_DownloadFailed();
                    }
                    else
                    {
                        MessageBoxAdv.Show(DM_DownloadedHTML1, "Ultimate Tech Console - Error");
                        lblDM_Status.Text = "Status: Error!";
                        DM_canceled = true;
                        DM_DownloadFailed();
                    }
                }
            });

        }
        void DM_DownloadFailed()
        {
            foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
            {
                if (node.Name == DM_CurrentProgramName)
                {
                    node.BackColor = System.Drawing.Color.Red;
                    node.ForeColor = System.Drawing.Color.White;
                }
            }

            if (!DM_itemchecked)
            {
                if (DM_canceled)
                {
                    MessageBoxAdv.Show("Download Canceled!", "Ultimate Tech Console");
                    DM_Reset();
                }
                else
                {
                    MessageBoxAdv.Show("Downloads Complete!", "Ultimate Tech Console");
                }
                btnDM_Download.Text = "Download";
            }
        }
        void DM_DownloadSucceded()
        {
            foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
            {
                if (node.Name == DM_CurrentProgramName)
                {
                    if (DM_canceled)
                    {
                        node.BackColor = System.Drawing.Color.Red;
                        node.ForeColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        node.BackColor = System.Drawing.Color.Green;
                        node.ForeColor = System.Drawing.Color.White;
                    }
                }
            }

            if (!DM_itemchecked)
            {
                if (DM_canceled)
                {
                    MessageBoxAdv.Show("Download Canceled!", "Ultimate Tech Console");
                }
                else
                {
                    MessageBoxAdv.Show("Downloads Complete!", "Ultimate Tech Console");
                }
                btnDM_Download.Text = "Download";
            }
        }
        void DM_StartDownload(string URL, string Filename)
        {
            Thread t = new Thread(() =>
            {
                DM_client = new WebClient();
                DM_client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DM_Client_DownloadProgressChanged);
                DM_client.DownloadFileCompleted += new AsyncCompletedEventHandler(DM_Client_DownloadFileCompleted);
                DM_client.DownloadFileAsync(new Uri(URL), Filename);
            });
            t.Start();
        }
        void DM_Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                double receive = e.BytesReceived;
                double total = e.TotalBytesToReceive;

                if (total != -1)
                {
                    double percentage = receive / total * 100;
                    pgbDM_ProgressBar.Value = Convert.ToInt32(Math.Truncate(percentage));

                    int x = (int)(((double)(pgbDM_ProgressBar.Value - pgbDM_ProgressBar.Minimum) / (pgbDM_ProgressBar.Maximum - pgbDM_ProgressBar.Minimum)) * 100);
                    lblDM_Status.Text = "Status: Downloaded " + x + "% - " + HWInfo.ConvertBytes(e.BytesReceived) + " of " + HWInfo.ConvertBytes(e.TotalBytesToReceive);
                }
                else
                {
                    lblDM_Status.Text = "Status: Downloaded " + HWInfo.ConvertBytes(e.BytesReceived) + " of Unknown";
                }

                if (DM_canceled)
                {
                    DM_client.CancelAsync();
                }
            });
        }
        void DM_Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            this.BeginInvoke((MethodInvoker)delegate
            {
                if (e.Error != null && !DM_canceled)
                {
                    MessageBoxAdv.Show(e.Error.Message, "Ultimate Tech Console - Error");
                    DM_canceled = true;
                }
                if (!DM_canceled)
                {
                    lblDM_Status.Text = "Status: Completed";
                    DM_DownloadSucceded();
                    if (tgbDM_AutoStart.ToggleState == ToggleButtonState.Active)
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = DM_CurrentFilename;
                        if (OSInfo.CheckIf.IsVistaOrLater)
                        {
                            p.StartInfo.Verb = "runas";
                        }
                        p.Start();
                    }
                    DM_MultiDownloadFinished = true; //Used for downloading more than one file
                }
                else
                {
                    lblDM_Status.Text = "Status: Canceled";
                    DM_DownloadFailed();
                }
            });
        }
        void DM_Reset()
        {
            if (File.Exists(DM_CurrentFilename))
            {
                File.Delete(DM_CurrentFilename);
            }

            DM_CurrentProgramName = string.Empty;
            DM_CurrentFilename = string.Empty;
            DM_SelectedDownloadLink1 = string.Empty;
            DM_DownloadedHTML1 = string.Empty;
            DM_SelectedDownloadLink2 = string.Empty;
            DM_DownloadedHTML2 = string.Empty;
            DM_SelectedDownloadLink3 = string.Empty;
            DM_DownloadList = new List<string>();
            DM_MultiDownloadFinished = false;
            DM_canceled = false;
            DM_itemchecked = false;

            lblDM_Status.Text = "Status: Ready";
            lblDM_CurrentProgram.Text = "Current Program: N/A";
            foreach (TreeNode node in trvDM_ProgramDownloads.Nodes)
            {
                if (node.BackColor == System.Drawing.Color.Red)
                {
                    node.BackColor = System.Drawing.Color.White;
                    node.ForeColor = System.Drawing.Color.Black;
                }
                if (node.Checked)
                {
                    node.Checked = false;
                }
            }
            if (tgbDM_SelectAllPrograms.ToggleState == ToggleButtonState.Active)
            {
                tgbDM_SelectAllPrograms.ToggleState = ToggleButtonState.Inactive;
            }
            pgbDM_ProgressBar.Value = 0;
            cbxDM_ProgramName.Text = String.Empty;
            btnDM_Download.Text = "Download";
            btnDM_Download.Enabled = true;
        }
        #endregion
        #region ISO Verifier Tab
        //*****ISO Verifier Tab*****//
        void ISOV_ErrorList()
        {
            ISOV_ErrorList lst = new ISOV_ErrorList();
            lst.Show();
        }
        void muiISOV_ErrorList_Click(object sender, EventArgs e)
        {
            ISOV_ErrorList();
        }
        void muiISOV_OpenISO_Click(object sender, EventArgs e)
        {
            ISOV_OpenISO();
        }
        void muiISOV_Verify_Click(object sender, EventArgs e)
        {
            ISOV_StartVerify();
        }
        void muiISOV_UseExternalFiles_Click(object sender, EventArgs e)
        {
            muiISOV_UseExternalFiles.Checked = !muiISOV_UseExternalFiles.Checked;
            ISOV.langnum = 0;
            ISOV_LoadLangList();
        }
        void muiISOV_ReloadLanguages_Click(object sender, EventArgs e)
        {
            ISOV.langnum = 0;
            ISOV.reload = true;
            ISOV_LoadLangList();
            ISOV.reload = false;
        }
        void muiISOV_CreateExternalFiles_Click(object sender, EventArgs e)
        {
            WriteResourceToFile(ISOV.LanguageList_XML, "LanguageList.xml");
            WriteResourceToFile(ISOV.English_XML, "English.xml");
            WriteResourceToFile(ISOV.EnglishUK_XML, "EnglishUK.xml");
            MessageBoxAdv.Show("External Files Created Successfully!", "Ultimate Tech Console");
            ISOV.langnum = 0;
            ISOV.reload = true;
            ISOV_LoadLangList();
            ISOV.reload = false;
        }
        void LoadISOVerifierTab()
        {
            ISOV_HideControls();

            lstISOV_StatusVerify.Items.Add("Verification status will show here. When finished the");
            lstISOV_StatusVerify.Items.Add("Genuine status will show below, Genuine or Not Genuine.");
            lstISOV_StatusVerify.Items.Add(String.Empty);
            lstISOV_StatusVerify.Items.Add("If \"No Languages Loaded\" error is listed then click");
            lstISOV_StatusVerify.Items.Add("\"File\" > \"Reload Languages\" when the issue is resolved.");

            lblISOV_GenuineStatus.ForeColor = System.Drawing.Color.FromArgb(192, 192, 0);

            pbISOV_ProgressBar.Visible = false;
            pbISOV_ProgressBar.MarqueeAnimationSpeed = 30;

            ISOV_LoadLangList();
        }
        void btnISOV_OpenISO_Click(object sender, EventArgs e)
        {
            ISOV_OpenISO();
        }
        void btnISOV_Verify_Click(object sender, EventArgs e)
        {
            ISOV_StartVerify();
        }
        internal void ISOV_StartVerify()
        {
            if (ISOV_FileNameVerified)
            {
                if (ISOV.langnum > 0)
                {
                    ISOV.running = true;
                    pbISOV_ProgressBar.Visible = true;
                    ISOV_HideControls();
                    lblISOV_GenuineStatus.Text = "Please Wait...";
                    lblISOV_GenuineStatus.ForeColor = System.Drawing.Color.FromArgb(192, 192, 0);
                    bgwISOV_BW.RunWorkerAsync();
                }
                else
                {
                    lstISOV_StatusVerify.Items.Clear();
                    lstISOV_StatusVerify.Items.Add("Verification status will show here. When finished the");
                    lstISOV_StatusVerify.Items.Add("Genuine status will show below, Genuine or Not Genuine.");
                    lstISOV_StatusVerify.Items.Add(String.Empty);
                    lstISOV_StatusVerify.Items.Add("If \"No Languages Loaded\" error is listed then click");
                    lstISOV_StatusVerify.Items.Add("\"File\" > \"Reload Languages\" when the issue is resolved.");
                }
            }
        }
        #endregion
    }
}
