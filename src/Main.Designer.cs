using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class Main : MetroForm
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.BarManager = new MainFrameBarManager(this.components, this);
            this.MainMenu = new Bar(this.BarManager, "MainMenu");
            this.muiMENU_File = new ParentBarItem();
            this.muiMENU_Exit = new BarItem();
            this.muiMENU_DM = new ParentBarItem();
            this.muiDM_OpenDLFolder = new BarItem();
            this.muiMENU_ISOV = new ParentBarItem();
            this.muiISOV_OpenISO = new BarItem();
            this.muiISOV_Verify = new BarItem();
            this.muiISOV_ReloadLanguages = new BarItem();
            this.muiISOV_ErrorList = new BarItem();
            this.muiISOV_UseExternalFiles = new BarItem();
            this.muiISOV_CreateExternalFiles = new BarItem();
            this.muiMENU_PKM = new ParentBarItem();
            this.muiPKM_ReloadDatabase = new BarItem();
            this.muiMENU_Help = new ParentBarItem();
            this.muiMENU_About = new BarItem();
            this.muiMENU_Update = new BarItem();
            this.lstMENU = new ListBox();
            this.tabctrMENU = new TabControl();
            this.tabMENU_GeneralInfo = new TabPage();
            this.gbxGI_Hardware = new GroupBox();
            this.lnkGI_SystemOEM = new LinkLabel();
            this.lblGI_SystemOEM = new Label();
            this.lnkGI_ProductName = new LinkLabel();
            this.lblGI_ProductName = new Label();
            this.lnkGI_BiosDate = new LinkLabel();
            this.lblGI_BiosDate = new Label();
            this.lnkGI_BIOSName = new LinkLabel();
            this.lblGI_BIOSName = new Label();
            this.lnkGI_CPUCores = new LinkLabel();
            this.lblGI_CPUCores = new Label();
            this.lnkGI_Memory = new LinkLabel();
            this.lblGI_Memory = new Label();
            this.lnkGI_StorageSpace = new LinkLabel();
            this.cbxGI_DriveList = new ComboBox();
            this.lblGI_StorageSpace = new Label();
            this.gbxGI_Software = new GroupBox();
            this.lnkGI_WindowsVersion = new LinkLabel();
            this.lblGI_WindowsVersion = new Label();
            this.lnkGI_ProductKey = new LinkLabel();
            this.lblGI_ProductKey = new Label();
            this.lnkGI_ComputerName = new LinkLabel();
            this.lblGI_ComputerName = new Label();
            this.lnkGI_ComputerNamePending = new LinkLabel();
            this.lblGI_ComputerNamePending = new Label();
            this.lnkGI_RegisteredOwner = new LinkLabel();
            this.lblGI_RegisteredOwner = new Label();
            this.lnkGI_RegisteredOrganization = new LinkLabel();
            this.lblGI_RegisteredOrganization = new Label();
            this.lnkGI_LoggedInUsername = new LinkLabel();
            this.lblGI_LoggedInUsername = new Label();
            this.lnkGI_DomainName = new LinkLabel();
            this.lblGI_DomainName = new Label();
            this.lnkGI_InternetAccess = new LinkLabel();
            this.lblGI_InternetAccess = new Label();
            this.lnkGI_InternalIP = new LinkLabel();
            this.lblGI_InternalIP = new Label();
            this.lnkGI_ExternalIP = new LinkLabel();
            this.lblGI_ExternalIP = new Label();
            this.btnGI_FixInternet = new ButtonAdv();
            this.tabMENU_AdvNetInfo = new TabPage();
            this.gbxANI_NetworkInfo = new GroupBox();
            this.lblANI_LoggedInUsername = new Label();
            this.lblANI_DomainName = new Label();
            this.lblANI_InternetAccess = new Label();
            this.lblANI_ExternalIP = new Label();
            this.btnANI_FixInternet = new ButtonAdv();
            this.btnANI_UACPL = new ButtonAdv();
            this.btnANI_UACPL2 = new ButtonAdv();
            this.gbxANI_NetworkInterfaces = new GroupBox();
            this.lstANI_Interfaces = new ListBox();
            this.lblANI_InterfaceStatus = new Label();
            this.lblANI_IPv4 = new Label();
            this.txtANI_IPv4 = new TextBox();
            this.btnANI_Copy4 = new ButtonAdv();
            this.lblANI_IPv6 = new Label();
            this.txtANI_IPv6 = new TextBox();
            this.btnANI_Copy6 = new ButtonAdv();
            this.lblANI_GatewayIP = new Label();
            this.txtANI_Gateway = new TextBox();
            this.btnANI_CopyGateway = new ButtonAdv();
            this.lblANI_DNSServers = new Label();
            this.lstANI_DNSServers = new ListBox();
            this.lblANI_WINSServers = new Label();
            this.lstANI_WINSServers = new ListBox();
            this.tabMENU_DownloadManager = new TabPage();
            this.trvDM_ProgramDownloads = new TreeView();
            this.label1 = new Label();
            this.cbxDM_ProgramName = new ComboBox();
            this.lblDM_SelectAllPrograms = new Label();
            this.tgbDM_SelectAllPrograms = new Syncfusion.Windows.Forms.Tools.ToggleButton();
            this.lblDM_AutoStart = new Label();
            this.tgbDM_AutoStart = new Syncfusion.Windows.Forms.Tools.ToggleButton();
            this.btnDM_Download = new ButtonAdv();
            this.pgbDM_ProgressBar = new ProgressBar();
            this.lblDM_Status = new Label();
            this.lblDM_CurrentProgram = new Label();
            this.tabMENU_ISOVerifier = new TabPage();
            this.lblISOV_SelectISO = new Label();
            this.txtISOV_Filepath = new TextBox();
            this.btnISOV_OpenISO = new ButtonAdv();
            this.lblISOV_SHA1Hash = new Label();
            this.txtISOV_Hash = new TextBox();
            this.btnISOV_Verify = new ButtonAdv();
            this.lstISOV_StatusVerify = new ListBox();
            this.lstISOV_StatusXML = new ListBox();
            this.lblISOV_Genuinetxt = new Label();
            this.lblISOV_GenuineStatus = new Label();
            this.pbISOV_ProgressBar = new ProgressBar();
            this.tabMENU_TweaksManager = new TabPage();
            this.gbxTM_TweaksManager = new GroupBox();
            this.lblTM_WindowsVersion = new Label();
            this.lblTM_RegOwner = new Label();
            this.txtTM_RegOwner = new TextBox();
            this.lblTM_RegOrg = new Label();
            this.txtTM_RegOrg = new TextBox();
            this.chkTM_Hibernation = new CheckBox();
            this.btnTM_Submit = new ButtonAdv();
            this.tabMENU_ProductKeyManager = new TabPage();
            this.lblPKM_Company = new Label();
            this.cbxPKM_Company = new ComboBox();
            this.lblPKM_Product = new Label();
            this.cbxPKM_Product = new ComboBox();
            this.lstPKM_Editions = new ListBox();
            this.lstPKM_ProductKeys = new ListBox();
            this.btnPKM_CopyToCB = new ButtonAdv();
            this.btnPKM_DeleteKey = new ButtonAdv();
            this.gbxPKM_UserAccount = new GroupBox();
            this.lblPKM_Welcome = new Label();
            this.btnPKM_LoginLogout = new ButtonAdv();
            this.btnPKM_AddNew = new ButtonAdv();
            this.btnPKM_ImportMSDN = new ButtonAdv();
            this.btnPKM_ImportCustom = new ButtonAdv();
            this.btnPKM_ExportKeys = new ButtonAdv();
            this.btnPKM_ManageUsers = new ButtonAdv();
            this.btnPKM_DeleteAll = new ButtonAdv();
            this.btnPKM_CreateNewDB = new ButtonAdv();
            this.tabMENU_UtilitiesTools = new TabPage();
            this.trvUT_Items = new TreeView();
            this.lblUT_DoubleClick = new Label();
            this.txtUT_Output = new TextBox();
            this.btnUT_Run = new ButtonAdv();
            this.tabMENU_SecurityManager = new TabPage();
            this.lblSM_Title = new Label();
            this.lblSM_DownloadList = new Label();
            this.cbxSM_DownloadList = new ComboBox();
            this.btnSM_Download = new ButtonAdv();
            this.lblSM_CurrentDownloads = new Label();
            this.lstSM_CurrentDownloads = new ListBox();
            this.btnSM_CancelDownload = new ButtonAdv();
            this.lblSM_DownloadedPrograms = new Label();
            this.lstSM_DownloadedPrograms = new ListBox();
            this.btnSM_RunSelectedProgram = new ButtonAdv();
            this.tabMENU_About = new TabPage();
            this.pbxABOUT_Logo = new PictureBox();
            this.lblABOUT_ProductName = new Label();
            this.lblABOUT_Version = new Label();
            this.lblABOUT_CompanyName = new Label();
            this.lblABOUT_Copyright = new Label();
            this.lblABOUT_SupportLabel = new Label();
            this.lblABOUT_SupportMDL = new LinkLabel();
            this.lblABOUT_InstalledVersion = new Label();
            this.lblABOUT_LatestVersion = new Label();
            this.lblABOUT_UpdateStatus = new Label();
            this.btnABOUT_OK = new Button();
            this.bgwISOV_BW = new BackgroundWorker();
            this.bgwDM_MultiDownload = new BackgroundWorker();
            this.bgwSM_DownloadFile = new BackgroundWorker();
            this.bgwSM_WaitForDownload = new BackgroundWorker();
            this.bgwLoadGeneralInfo = new BackgroundWorker();
            this.bgwExtractResource = new BackgroundWorker();
            this.bgwPKM_DeleteAllKeys = new BackgroundWorker();
            this.bgwPKM_ImportMSDN = new BackgroundWorker();
            this.bgwPKM_ImportCustom = new BackgroundWorker();
            this.tabctrMENU.SuspendLayout();
            this.tabMENU_GeneralInfo.SuspendLayout();
            this.gbxGI_Hardware.SuspendLayout();
            this.gbxGI_Software.SuspendLayout();
            this.tabMENU_AdvNetInfo.SuspendLayout();
            this.gbxANI_NetworkInfo.SuspendLayout();
            this.gbxANI_NetworkInterfaces.SuspendLayout();
            this.tabMENU_DownloadManager.SuspendLayout();
            this.tabMENU_ISOVerifier.SuspendLayout();
            this.tabMENU_TweaksManager.SuspendLayout();
            this.gbxTM_TweaksManager.SuspendLayout();
            this.tabMENU_ProductKeyManager.SuspendLayout();
            this.gbxPKM_UserAccount.SuspendLayout();
            this.tabMENU_UtilitiesTools.SuspendLayout();
            this.tabMENU_SecurityManager.SuspendLayout();
            this.tabMENU_About.SuspendLayout();
            ((ISupportInitialize)(this.pbxABOUT_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new BarItem[] {
            this.muiMENU_File,
            this.muiMENU_DM,
            this.muiMENU_ISOV,
            this.muiMENU_PKM,
            this.muiMENU_Help});
            // 
            // muiMENU_File
            // 
            this.muiMENU_File.Items.AddRange(new BarItem[] {
            this.muiMENU_Exit});
            this.muiMENU_File.Text = "File";
            // 
            // muiMENU_Exit
            // 
            this.muiMENU_Exit.Text = "Exit";
            this.muiMENU_Exit.Click += new EventHandler(this.muiMENU_Exit_Click);
            // 
            // muiMENU_DM
            // 
            this.muiMENU_DM.Items.AddRange(new BarItem[] {
            this.muiDM_OpenDLFolder});
            this.muiMENU_DM.Text = "Download Manager";
            // 
            // muiDM_OpenDLFolder
            // 
            this.muiDM_OpenDLFolder.Text = "Open Download Folder";
            this.muiDM_OpenDLFolder.Click += new EventHandler(this.muiDM_OpenDLFolder_Click);
            // 
            // muiMENU_ISOV
            // 
            this.muiMENU_ISOV.Items.AddRange(new BarItem[] {
            this.muiISOV_OpenISO,
            this.muiISOV_Verify,
            this.muiISOV_ReloadLanguages,
            this.muiISOV_ErrorList,
            this.muiISOV_UseExternalFiles,
            this.muiISOV_CreateExternalFiles});
            this.muiMENU_ISOV.Text = "ISO Verifier";
            // 
            // muiISOV_OpenISO
            // 
            this.muiISOV_OpenISO.Text = "Open ISO";
            this.muiISOV_OpenISO.Click += new EventHandler(this.muiISOV_OpenISO_Click);
            // 
            // muiISOV_Verify
            // 
            this.muiISOV_Verify.Text = "Verify";
            this.muiISOV_Verify.Click += new EventHandler(this.muiISOV_Verify_Click);
            // 
            // muiISOV_ReloadLanguages
            // 
            this.muiISOV_ReloadLanguages.Text = "Reload Languages";
            this.muiISOV_ReloadLanguages.Click += new EventHandler(this.muiISOV_ReloadLanguages_Click);
            // 
            // muiISOV_ErrorList
            // 
            this.muiISOV_ErrorList.Text = "Error List";
            this.muiISOV_ErrorList.Click += new EventHandler(this.muiISOV_ErrorList_Click);
            // 
            // muiISOV_UseExternalFiles
            // 
            this.muiISOV_UseExternalFiles.Text = "Use External Files";
            this.muiISOV_UseExternalFiles.Click += new EventHandler(this.muiISOV_UseExternalFiles_Click);
            // 
            // muiISOV_CreateExternalFiles
            // 
            this.muiISOV_CreateExternalFiles.Text = "Create External Files";
            this.muiISOV_CreateExternalFiles.Click += new EventHandler(this.muiISOV_CreateExternalFiles_Click);
            // 
            // muiMENU_PKM
            // 
            this.muiMENU_PKM.Items.AddRange(new BarItem[] {
            this.muiPKM_ReloadDatabase});
            this.muiMENU_PKM.Text = "Product Key Manager";
            // 
            // muiPKM_ReloadDatabase
            // 
            this.muiPKM_ReloadDatabase.Text = "Reload Database";
            this.muiPKM_ReloadDatabase.Click += new EventHandler(this.muiPKM_ReloadDatabase_Click);
            // 
            // muiMENU_Help
            // 
            this.muiMENU_Help.Items.AddRange(new BarItem[] {
            this.muiMENU_About,
            this.muiMENU_Update});
            this.muiMENU_Help.Text = "Help";
            // 
            // muiMENU_About
            // 
            this.muiMENU_About.Text = "About";
            this.muiMENU_About.Click += new EventHandler(this.muiMENU_About_Click);
            // 
            // muiMENU_Update
            // 
            this.muiMENU_Update.Text = "Update";
            this.muiMENU_Update.Click += new EventHandler(this.muiMENU_Update_Click);
            // 
            // BarManager
            // 
            this.BarManager.Bars.Add(this.MainMenu);
            // 
            // lstMENU
            // 
            this.lstMENU.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.lstMENU.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstMENU.IntegralHeight = false;
            this.lstMENU.ItemHeight = 16;
            this.lstMENU.Location = new Point(12, 32);
            this.lstMENU.Name = "lstMENU";
            this.lstMENU.Size = new Size(180, 556);
            this.lstMENU.TabIndex = 0;
            this.lstMENU.SelectedIndexChanged += new EventHandler(this.lstMENU_SelectedIndexChanged);
            // 
            // tabctrMENU
            // 
            this.tabctrMENU.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabctrMENU.Controls.Add(this.tabMENU_GeneralInfo);
            this.tabctrMENU.Controls.Add(this.tabMENU_AdvNetInfo);
            this.tabctrMENU.Controls.Add(this.tabMENU_DownloadManager);
            this.tabctrMENU.Controls.Add(this.tabMENU_ISOVerifier);
            this.tabctrMENU.Controls.Add(this.tabMENU_TweaksManager);
            this.tabctrMENU.Controls.Add(this.tabMENU_ProductKeyManager);
            this.tabctrMENU.Controls.Add(this.tabMENU_UtilitiesTools);
            this.tabctrMENU.Controls.Add(this.tabMENU_SecurityManager);
            this.tabctrMENU.Controls.Add(this.tabMENU_About);
            this.tabctrMENU.Location = new Point(200, 30);
            this.tabctrMENU.Name = "tabctrMENU";
            this.tabctrMENU.SelectedIndex = 0;
            this.tabctrMENU.Size = new Size(690, 560);
            this.tabctrMENU.TabIndex = 1;
            // 
            // tabMENU_GeneralInfo
            // 
            this.tabMENU_GeneralInfo.Controls.Add(this.gbxGI_Hardware);
            this.tabMENU_GeneralInfo.Controls.Add(this.gbxGI_Software);
            this.tabMENU_GeneralInfo.Location = new Point(4, 22);
            this.tabMENU_GeneralInfo.Name = "tabMENU_GeneralInfo";
            this.tabMENU_GeneralInfo.Padding = new Padding(3);
            this.tabMENU_GeneralInfo.Size = new Size(682, 534);
            this.tabMENU_GeneralInfo.Text = "General Info";
            this.tabMENU_GeneralInfo.Enter += new EventHandler(this.tabMENU_GeneralInfo_Enter);
            // 
            // gbxGI_Hardware
            // 
            this.gbxGI_Hardware.Controls.Add(this.lnkGI_SystemOEM);
            this.gbxGI_Hardware.Controls.Add(this.lblGI_SystemOEM);
            this.gbxGI_Hardware.Controls.Add(this.lnkGI_ProductName);
            this.gbxGI_Hardware.Controls.Add(this.lblGI_ProductName);
            this.gbxGI_Hardware.Controls.Add(this.lnkGI_BiosDate);
            this.gbxGI_Hardware.Controls.Add(this.lblGI_BiosDate);
            this.gbxGI_Hardware.Controls.Add(this.lnkGI_BIOSName);
            this.gbxGI_Hardware.Controls.Add(this.lblGI_BIOSName);
            this.gbxGI_Hardware.Controls.Add(this.lnkGI_CPUCores);
            this.gbxGI_Hardware.Controls.Add(this.lblGI_CPUCores);
            this.gbxGI_Hardware.Controls.Add(this.lnkGI_Memory);
            this.gbxGI_Hardware.Controls.Add(this.lblGI_Memory);
            this.gbxGI_Hardware.Controls.Add(this.lnkGI_StorageSpace);
            this.gbxGI_Hardware.Controls.Add(this.cbxGI_DriveList);
            this.gbxGI_Hardware.Controls.Add(this.lblGI_StorageSpace);
            this.gbxGI_Hardware.Location = new Point(6, 6);
            this.gbxGI_Hardware.Name = "gbxGI_Hardware";
            this.gbxGI_Hardware.Size = new Size(670, 130);
            this.gbxGI_Hardware.TabStop = false;
            this.gbxGI_Hardware.Text = "Hardware";
            // 
            // lnkGI_SystemOEM
            // 
            this.lnkGI_SystemOEM.AutoSize = true;
            this.lnkGI_SystemOEM.Location = new Point(12, 24);
            this.lnkGI_SystemOEM.Name = "lnkGI_SystemOEM";
            this.lnkGI_SystemOEM.Text = "System OEM:";
            this.lnkGI_SystemOEM.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_SystemOEM_LinkClicked);
            // 
            // lblGI_SystemOEM
            // 
            this.lblGI_SystemOEM.AutoEllipsis = true;
            this.lblGI_SystemOEM.Location = new Point(110, 24);
            this.lblGI_SystemOEM.Name = "lblGI_SystemOEM";
            this.lblGI_SystemOEM.Size = new Size(220, 15);
            this.lblGI_SystemOEM.Text = "Loading...";
            // 
            // lnkGI_ProductName
            // 
            this.lnkGI_ProductName.AutoSize = true;
            this.lnkGI_ProductName.Location = new Point(12, 48);
            this.lnkGI_ProductName.Name = "lnkGI_ProductName";
            this.lnkGI_ProductName.Text = "Product Name:";
            this.lnkGI_ProductName.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_ProductName_LinkClicked);
            // 
            // lblGI_ProductName
            // 
            this.lblGI_ProductName.AutoEllipsis = true;
            this.lblGI_ProductName.Location = new Point(110, 48);
            this.lblGI_ProductName.Name = "lblGI_ProductName";
            this.lblGI_ProductName.Size = new Size(220, 15);
            this.lblGI_ProductName.Text = "Loading...";
            // 
            // lnkGI_BiosDate
            // 
            this.lnkGI_BiosDate.AutoSize = true;
            this.lnkGI_BiosDate.Location = new Point(12, 72);
            this.lnkGI_BiosDate.Name = "lnkGI_BiosDate";
            this.lnkGI_BiosDate.Text = "BIOS Date:";
            this.lnkGI_BiosDate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_BiosDate_LinkClicked);
            // 
            // lblGI_BiosDate
            // 
            this.lblGI_BiosDate.AutoEllipsis = true;
            this.lblGI_BiosDate.Location = new Point(110, 72);
            this.lblGI_BiosDate.Name = "lblGI_BiosDate";
            this.lblGI_BiosDate.Size = new Size(220, 15);
            this.lblGI_BiosDate.Text = "Loading...";
            // 
            // lnkGI_BIOSName
            // 
            this.lnkGI_BIOSName.AutoSize = true;
            this.lnkGI_BIOSName.Location = new Point(12, 96);
            this.lnkGI_BIOSName.Name = "lnkGI_BIOSName";
            this.lnkGI_BIOSName.Text = "BIOS Name:";
            this.lnkGI_BIOSName.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_BIOSName_LinkClicked);
            // 
            // lblGI_BIOSName
            // 
            this.lblGI_BIOSName.AutoEllipsis = true;
            this.lblGI_BIOSName.Location = new Point(110, 96);
            this.lblGI_BIOSName.Name = "lblGI_BIOSName";
            this.lblGI_BIOSName.Size = new Size(220, 15);
            this.lblGI_BIOSName.Text = "Loading...";
            // 
            // lnkGI_CPUCores
            // 
            this.lnkGI_CPUCores.AutoSize = true;
            this.lnkGI_CPUCores.Location = new Point(345, 24);
            this.lnkGI_CPUCores.Name = "lnkGI_CPUCores";
            this.lnkGI_CPUCores.Text = "CPU Cores:";
            this.lnkGI_CPUCores.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_CPUCores_LinkClicked);
            // 
            // lblGI_CPUCores
            // 
            this.lblGI_CPUCores.AutoEllipsis = true;
            this.lblGI_CPUCores.Location = new Point(445, 24);
            this.lblGI_CPUCores.Name = "lblGI_CPUCores";
            this.lblGI_CPUCores.Size = new Size(215, 15);
            this.lblGI_CPUCores.Text = "Loading...";
            // 
            // lnkGI_Memory
            // 
            this.lnkGI_Memory.AutoSize = true;
            this.lnkGI_Memory.Location = new Point(345, 48);
            this.lnkGI_Memory.Name = "lnkGI_Memory";
            this.lnkGI_Memory.Text = "Memory:";
            this.lnkGI_Memory.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_Memory_LinkClicked);
            // 
            // lblGI_Memory
            // 
            this.lblGI_Memory.AutoEllipsis = true;
            this.lblGI_Memory.Location = new Point(445, 48);
            this.lblGI_Memory.Name = "lblGI_Memory";
            this.lblGI_Memory.Size = new Size(215, 15);
            this.lblGI_Memory.Text = "Loading...";
            // 
            // lnkGI_StorageSpace
            // 
            this.lnkGI_StorageSpace.AutoSize = true;
            this.lnkGI_StorageSpace.Location = new Point(345, 72);
            this.lnkGI_StorageSpace.Name = "lnkGI_StorageSpace";
            this.lnkGI_StorageSpace.Text = "Storage Space:";
            this.lnkGI_StorageSpace.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_StorageSpace_LinkClicked);
            // 
            // cbxGI_DriveList
            // 
            this.cbxGI_DriveList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxGI_DriveList.FormattingEnabled = true;
            this.cbxGI_DriveList.Location = new Point(445, 68);
            this.cbxGI_DriveList.Name = "cbxGI_DriveList";
            this.cbxGI_DriveList.Size = new Size(120, 21);
            this.cbxGI_DriveList.SelectedIndexChanged += new EventHandler(this.cbxGI_DriveList_SelectedIndexChanged);
            // 
            // lblGI_StorageSpace
            // 
            this.lblGI_StorageSpace.AutoEllipsis = true;
            this.lblGI_StorageSpace.Location = new Point(445, 96);
            this.lblGI_StorageSpace.Name = "lblGI_StorageSpace";
            this.lblGI_StorageSpace.Size = new Size(215, 15);
            this.lblGI_StorageSpace.Text = "Loading...";
            // 
            // gbxGI_Software
            // 
            this.gbxGI_Software.Controls.Add(this.lnkGI_WindowsVersion);
            this.gbxGI_Software.Controls.Add(this.lblGI_WindowsVersion);
            this.gbxGI_Software.Controls.Add(this.lnkGI_ProductKey);
            this.gbxGI_Software.Controls.Add(this.lblGI_ProductKey);
            this.gbxGI_Software.Controls.Add(this.lnkGI_ComputerName);
            this.gbxGI_Software.Controls.Add(this.lblGI_ComputerName);
            this.gbxGI_Software.Controls.Add(this.lnkGI_ComputerNamePending);
            this.gbxGI_Software.Controls.Add(this.lblGI_ComputerNamePending);
            this.gbxGI_Software.Controls.Add(this.lnkGI_RegisteredOwner);
            this.gbxGI_Software.Controls.Add(this.lblGI_RegisteredOwner);
            this.gbxGI_Software.Controls.Add(this.lnkGI_RegisteredOrganization);
            this.gbxGI_Software.Controls.Add(this.lblGI_RegisteredOrganization);
            this.gbxGI_Software.Controls.Add(this.lnkGI_LoggedInUsername);
            this.gbxGI_Software.Controls.Add(this.lblGI_LoggedInUsername);
            this.gbxGI_Software.Controls.Add(this.lnkGI_DomainName);
            this.gbxGI_Software.Controls.Add(this.lblGI_DomainName);
            this.gbxGI_Software.Controls.Add(this.lnkGI_InternetAccess);
            this.gbxGI_Software.Controls.Add(this.lblGI_InternetAccess);
            this.gbxGI_Software.Controls.Add(this.lnkGI_InternalIP);
            this.gbxGI_Software.Controls.Add(this.lblGI_InternalIP);
            this.gbxGI_Software.Controls.Add(this.lnkGI_ExternalIP);
            this.gbxGI_Software.Controls.Add(this.lblGI_ExternalIP);
            this.gbxGI_Software.Controls.Add(this.btnGI_FixInternet);
            this.gbxGI_Software.Location = new Point(6, 142);
            this.gbxGI_Software.Name = "gbxGI_Software";
            this.gbxGI_Software.Size = new Size(670, 340);
            this.gbxGI_Software.TabStop = false;
            this.gbxGI_Software.Text = "Software";
            // 
            // lnkGI_WindowsVersion
            // 
            this.lnkGI_WindowsVersion.AutoSize = true;
            this.lnkGI_WindowsVersion.Location = new Point(12, 24);
            this.lnkGI_WindowsVersion.Name = "lnkGI_WindowsVersion";
            this.lnkGI_WindowsVersion.Text = "Windows Version:";
            this.lnkGI_WindowsVersion.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_WindowsVersion_LinkClicked);
            // 
            // lblGI_WindowsVersion
            // 
            this.lblGI_WindowsVersion.AutoEllipsis = true;
            this.lblGI_WindowsVersion.Location = new Point(170, 24);
            this.lblGI_WindowsVersion.Name = "lblGI_WindowsVersion";
            this.lblGI_WindowsVersion.Size = new Size(490, 15);
            this.lblGI_WindowsVersion.Text = "Loading Please Wait...";
            // 
            // lnkGI_ProductKey
            // 
            this.lnkGI_ProductKey.AutoSize = true;
            this.lnkGI_ProductKey.Location = new Point(12, 48);
            this.lnkGI_ProductKey.Name = "lnkGI_ProductKey";
            this.lnkGI_ProductKey.Text = "Product Key:";
            this.lnkGI_ProductKey.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_ProductKey_LinkClicked);
            // 
            // lblGI_ProductKey
            // 
            this.lblGI_ProductKey.AutoEllipsis = true;
            this.lblGI_ProductKey.Location = new Point(170, 48);
            this.lblGI_ProductKey.Name = "lblGI_ProductKey";
            this.lblGI_ProductKey.Size = new Size(490, 15);
            this.lblGI_ProductKey.Text = "Loading Please Wait...";
            // 
            // lnkGI_ComputerName
            // 
            this.lnkGI_ComputerName.AutoSize = true;
            this.lnkGI_ComputerName.Location = new Point(12, 72);
            this.lnkGI_ComputerName.Name = "lnkGI_ComputerName";
            this.lnkGI_ComputerName.Text = "Computer Name:";
            this.lnkGI_ComputerName.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_ComputerName_LinkClicked);
            // 
            // lblGI_ComputerName
            // 
            this.lblGI_ComputerName.AutoEllipsis = true;
            this.lblGI_ComputerName.Location = new Point(170, 72);
            this.lblGI_ComputerName.Name = "lblGI_ComputerName";
            this.lblGI_ComputerName.Size = new Size(490, 15);
            this.lblGI_ComputerName.Text = "Loading...";
            // 
            // lnkGI_ComputerNamePending
            // 
            this.lnkGI_ComputerNamePending.AutoSize = true;
            this.lnkGI_ComputerNamePending.Location = new Point(12, 96);
            this.lnkGI_ComputerNamePending.Name = "lnkGI_ComputerNamePending";
            this.lnkGI_ComputerNamePending.Text = "Computer Name (Pending):";
            this.lnkGI_ComputerNamePending.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_ComputerNamePending_LinkClicked);
            // 
            // lblGI_ComputerNamePending
            // 
            this.lblGI_ComputerNamePending.AutoEllipsis = true;
            this.lblGI_ComputerNamePending.Location = new Point(170, 96);
            this.lblGI_ComputerNamePending.Name = "lblGI_ComputerNamePending";
            this.lblGI_ComputerNamePending.Size = new Size(490, 15);
            this.lblGI_ComputerNamePending.Text = "Loading...";
            // 
            // lnkGI_RegisteredOwner
            // 
            this.lnkGI_RegisteredOwner.AutoSize = true;
            this.lnkGI_RegisteredOwner.Location = new Point(12, 120);
            this.lnkGI_RegisteredOwner.Name = "lnkGI_RegisteredOwner";
            this.lnkGI_RegisteredOwner.Text = "Registered Owner:";
            this.lnkGI_RegisteredOwner.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_RegisteredOwner_LinkClicked);
            // 
            // lblGI_RegisteredOwner
            // 
            this.lblGI_RegisteredOwner.AutoEllipsis = true;
            this.lblGI_RegisteredOwner.Location = new Point(170, 120);
            this.lblGI_RegisteredOwner.Name = "lblGI_RegisteredOwner";
            this.lblGI_RegisteredOwner.Size = new Size(490, 15);
            this.lblGI_RegisteredOwner.Text = "Loading...";
            // 
            // lnkGI_RegisteredOrganization
            // 
            this.lnkGI_RegisteredOrganization.AutoSize = true;
            this.lnkGI_RegisteredOrganization.Location = new Point(12, 144);
            this.lnkGI_RegisteredOrganization.Name = "lnkGI_RegisteredOrganization";
            this.lnkGI_RegisteredOrganization.Text = "Registered Organization:";
            this.lnkGI_RegisteredOrganization.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_RegisteredOrganization_LinkClicked);
            // 
            // lblGI_RegisteredOrganization
            // 
            this.lblGI_RegisteredOrganization.AutoEllipsis = true;
            this.lblGI_RegisteredOrganization.Location = new Point(170, 144);
            this.lblGI_RegisteredOrganization.Name = "lblGI_RegisteredOrganization";
            this.lblGI_RegisteredOrganization.Size = new Size(490, 15);
            this.lblGI_RegisteredOrganization.Text = "Loading...";
            // 
            // lnkGI_LoggedInUsername
            // 
            this.lnkGI_LoggedInUsername.AutoSize = true;
            this.lnkGI_LoggedInUsername.Location = new Point(12, 168);
            this.lnkGI_LoggedInUsername.Name = "lnkGI_LoggedInUsername";
            this.lnkGI_LoggedInUsername.Text = "Logged In Username:";
            this.lnkGI_LoggedInUsername.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_LoggedInUsername_LinkClicked);
            // 
            // lblGI_LoggedInUsername
            // 
            this.lblGI_LoggedInUsername.AutoEllipsis = true;
            this.lblGI_LoggedInUsername.Location = new Point(170, 168);
            this.lblGI_LoggedInUsername.Name = "lblGI_LoggedInUsername";
            this.lblGI_LoggedInUsername.Size = new Size(490, 15);
            this.lblGI_LoggedInUsername.Text = "Loading...";
            // 
            // lnkGI_DomainName
            // 
            this.lnkGI_DomainName.AutoSize = true;
            this.lnkGI_DomainName.Location = new Point(12, 192);
            this.lnkGI_DomainName.Name = "lnkGI_DomainName";
            this.lnkGI_DomainName.Text = "Domain Name:";
            this.lnkGI_DomainName.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_DomainName_LinkClicked);
            // 
            // lblGI_DomainName
            // 
            this.lblGI_DomainName.AutoEllipsis = true;
            this.lblGI_DomainName.Location = new Point(170, 192);
            this.lblGI_DomainName.Name = "lblGI_DomainName";
            this.lblGI_DomainName.Size = new Size(490, 15);
            this.lblGI_DomainName.Text = "Loading...";
            // 
            // lnkGI_InternetAccess
            // 
            this.lnkGI_InternetAccess.AutoSize = true;
            this.lnkGI_InternetAccess.Location = new Point(12, 216);
            this.lnkGI_InternetAccess.Name = "lnkGI_InternetAccess";
            this.lnkGI_InternetAccess.Text = "Internet Access:";
            this.lnkGI_InternetAccess.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_InternetAccess_LinkClicked);
            // 
            // lblGI_InternetAccess
            // 
            this.lblGI_InternetAccess.AutoEllipsis = true;
            this.lblGI_InternetAccess.Location = new Point(170, 216);
            this.lblGI_InternetAccess.Name = "lblGI_InternetAccess";
            this.lblGI_InternetAccess.Size = new Size(490, 15);
            this.lblGI_InternetAccess.Text = "Loading...";
            // 
            // lnkGI_InternalIP
            // 
            this.lnkGI_InternalIP.AutoSize = true;
            this.lnkGI_InternalIP.Location = new Point(12, 240);
            this.lnkGI_InternalIP.Name = "lnkGI_InternalIP";
            this.lnkGI_InternalIP.Text = "Internal IP:";
            this.lnkGI_InternalIP.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_InternalIP_LinkClicked);
            // 
            // lblGI_InternalIP
            // 
            this.lblGI_InternalIP.AutoEllipsis = true;
            this.lblGI_InternalIP.Location = new Point(170, 240);
            this.lblGI_InternalIP.Name = "lblGI_InternalIP";
            this.lblGI_InternalIP.Size = new Size(490, 15);
            this.lblGI_InternalIP.Text = "Loading...";
            // 
            // lnkGI_ExternalIP
            // 
            this.lnkGI_ExternalIP.AutoSize = true;
            this.lnkGI_ExternalIP.Location = new Point(12, 264);
            this.lnkGI_ExternalIP.Name = "lnkGI_ExternalIP";
            this.lnkGI_ExternalIP.Text = "External IP:";
            this.lnkGI_ExternalIP.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGI_ExternalIP_LinkClicked);
            // 
            // lblGI_ExternalIP
            // 
            this.lblGI_ExternalIP.AutoEllipsis = true;
            this.lblGI_ExternalIP.Location = new Point(170, 264);
            this.lblGI_ExternalIP.Name = "lblGI_ExternalIP";
            this.lblGI_ExternalIP.Size = new Size(490, 15);
            this.lblGI_ExternalIP.Text = "Loading...";
            // 
            // btnGI_FixInternet
            // 
            this.btnGI_FixInternet.Location = new Point(12, 296);
            this.btnGI_FixInternet.Name = "btnGI_FixInternet";
            this.btnGI_FixInternet.Size = new Size(150, 28);
            this.btnGI_FixInternet.Text = "Fix Internet";
            this.btnGI_FixInternet.Click += new EventHandler(this.btnGI_FixInternet_Click);
            // 
            // tabMENU_AdvNetInfo
            // 
            this.tabMENU_AdvNetInfo.Controls.Add(this.gbxANI_NetworkInfo);
            this.tabMENU_AdvNetInfo.Controls.Add(this.gbxANI_NetworkInterfaces);
            this.tabMENU_AdvNetInfo.Location = new Point(4, 22);
            this.tabMENU_AdvNetInfo.Name = "tabMENU_AdvNetInfo";
            this.tabMENU_AdvNetInfo.Padding = new Padding(3);
            this.tabMENU_AdvNetInfo.Size = new Size(682, 534);
            this.tabMENU_AdvNetInfo.Text = "Advanced Network Info";
            this.tabMENU_AdvNetInfo.Enter += new EventHandler(this.tabMENU_AdvNetInfo_Enter);
            // 
            // gbxANI_NetworkInfo
            // 
            this.gbxANI_NetworkInfo.Controls.Add(this.lblANI_LoggedInUsername);
            this.gbxANI_NetworkInfo.Controls.Add(this.lblANI_DomainName);
            this.gbxANI_NetworkInfo.Controls.Add(this.lblANI_InternetAccess);
            this.gbxANI_NetworkInfo.Controls.Add(this.lblANI_ExternalIP);
            this.gbxANI_NetworkInfo.Controls.Add(this.btnANI_FixInternet);
            this.gbxANI_NetworkInfo.Controls.Add(this.btnANI_UACPL);
            this.gbxANI_NetworkInfo.Controls.Add(this.btnANI_UACPL2);
            this.gbxANI_NetworkInfo.Location = new Point(6, 6);
            this.gbxANI_NetworkInfo.Name = "gbxANI_NetworkInfo";
            this.gbxANI_NetworkInfo.Size = new Size(670, 112);
            this.gbxANI_NetworkInfo.TabStop = false;
            this.gbxANI_NetworkInfo.Text = "Network Info";
            // 
            // lblANI_LoggedInUsername
            // 
            this.lblANI_LoggedInUsername.AutoEllipsis = true;
            this.lblANI_LoggedInUsername.Location = new Point(12, 22);
            this.lblANI_LoggedInUsername.Name = "lblANI_LoggedInUsername";
            this.lblANI_LoggedInUsername.Size = new Size(450, 15);
            this.lblANI_LoggedInUsername.Text = "Logged In Username: ";
            // 
            // lblANI_DomainName
            // 
            this.lblANI_DomainName.AutoEllipsis = true;
            this.lblANI_DomainName.Location = new Point(12, 44);
            this.lblANI_DomainName.Name = "lblANI_DomainName";
            this.lblANI_DomainName.Size = new Size(450, 15);
            this.lblANI_DomainName.Text = "Current Domain Name: ";
            // 
            // lblANI_InternetAccess
            // 
            this.lblANI_InternetAccess.AutoEllipsis = true;
            this.lblANI_InternetAccess.Location = new Point(12, 66);
            this.lblANI_InternetAccess.Name = "lblANI_InternetAccess";
            this.lblANI_InternetAccess.Size = new Size(450, 15);
            this.lblANI_InternetAccess.Text = "Internet Access: ";
            // 
            // lblANI_ExternalIP
            // 
            this.lblANI_ExternalIP.AutoEllipsis = true;
            this.lblANI_ExternalIP.Location = new Point(12, 88);
            this.lblANI_ExternalIP.Name = "lblANI_ExternalIP";
            this.lblANI_ExternalIP.Size = new Size(450, 15);
            this.lblANI_ExternalIP.Text = "External IP: ";
            // 
            // btnANI_FixInternet
            // 
            this.btnANI_FixInternet.Location = new Point(480, 16);
            this.btnANI_FixInternet.Name = "btnANI_FixInternet";
            this.btnANI_FixInternet.Size = new Size(178, 26);
            this.btnANI_FixInternet.Text = "Fix Internet";
            this.btnANI_FixInternet.Click += new EventHandler(this.btnANI_FixInternet_Click);
            // 
            // btnANI_UACPL
            // 
            this.btnANI_UACPL.Location = new Point(480, 46);
            this.btnANI_UACPL.Name = "btnANI_UACPL";
            this.btnANI_UACPL.Size = new Size(178, 26);
            this.btnANI_UACPL.Text = "User Accounts (CPL)";
            this.btnANI_UACPL.Click += new EventHandler(this.btnANI_UACPL_Click);
            // 
            // btnANI_UACPL2
            // 
            this.btnANI_UACPL2.Location = new Point(480, 76);
            this.btnANI_UACPL2.Name = "btnANI_UACPL2";
            this.btnANI_UACPL2.Size = new Size(178, 26);
            this.btnANI_UACPL2.Text = "User Accounts (CPL 2)";
            this.btnANI_UACPL2.Click += new EventHandler(this.btnANI_UACPL2_Click);
            // 
            // gbxANI_NetworkInterfaces
            // 
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lstANI_Interfaces);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lblANI_InterfaceStatus);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lblANI_IPv4);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.txtANI_IPv4);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.btnANI_Copy4);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lblANI_IPv6);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.txtANI_IPv6);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.btnANI_Copy6);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lblANI_GatewayIP);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.txtANI_Gateway);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.btnANI_CopyGateway);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lblANI_DNSServers);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lstANI_DNSServers);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lblANI_WINSServers);
            this.gbxANI_NetworkInterfaces.Controls.Add(this.lstANI_WINSServers);
            this.gbxANI_NetworkInterfaces.Location = new Point(6, 124);
            this.gbxANI_NetworkInterfaces.Name = "gbxANI_NetworkInterfaces";
            this.gbxANI_NetworkInterfaces.Size = new Size(670, 400);
            this.gbxANI_NetworkInterfaces.TabStop = false;
            this.gbxANI_NetworkInterfaces.Text = "Network Interfaces";
            // 
            // lstANI_Interfaces
            // 
            this.lstANI_Interfaces.FormattingEnabled = true;
            this.lstANI_Interfaces.HorizontalScrollbar = true;
            this.lstANI_Interfaces.IntegralHeight = false;
            this.lstANI_Interfaces.Location = new Point(12, 20);
            this.lstANI_Interfaces.Name = "lstANI_Interfaces";
            this.lstANI_Interfaces.Size = new Size(646, 95);
            this.lstANI_Interfaces.SelectedIndexChanged += new EventHandler(this.lstANI_Interfaces_SelectedIndexChanged);
            // 
            // lblANI_InterfaceStatus
            // 
            this.lblANI_InterfaceStatus.AutoSize = true;
            this.lblANI_InterfaceStatus.Location = new Point(12, 124);
            this.lblANI_InterfaceStatus.Name = "lblANI_InterfaceStatus";
            this.lblANI_InterfaceStatus.Text = "Interface Status: Select An Interface Above";
            // 
            // lblANI_IPv4
            // 
            this.lblANI_IPv4.AutoSize = true;
            this.lblANI_IPv4.Location = new Point(12, 152);
            this.lblANI_IPv4.Name = "lblANI_IPv4";
            this.lblANI_IPv4.Text = "IPv4 Address:";
            // 
            // txtANI_IPv4
            // 
            this.txtANI_IPv4.Location = new Point(110, 149);
            this.txtANI_IPv4.Name = "txtANI_IPv4";
            this.txtANI_IPv4.ReadOnly = true;
            this.txtANI_IPv4.Size = new Size(260, 20);
            // 
            // btnANI_Copy4
            // 
            this.btnANI_Copy4.Location = new Point(376, 147);
            this.btnANI_Copy4.Name = "btnANI_Copy4";
            this.btnANI_Copy4.Size = new Size(75, 24);
            this.btnANI_Copy4.Text = "Copy";
            this.btnANI_Copy4.Click += new EventHandler(this.btnANI_Copy4_Click);
            // 
            // lblANI_IPv6
            // 
            this.lblANI_IPv6.AutoSize = true;
            this.lblANI_IPv6.Location = new Point(12, 180);
            this.lblANI_IPv6.Name = "lblANI_IPv6";
            this.lblANI_IPv6.Text = "IPv6 Address:";
            // 
            // txtANI_IPv6
            // 
            this.txtANI_IPv6.Location = new Point(110, 177);
            this.txtANI_IPv6.Name = "txtANI_IPv6";
            this.txtANI_IPv6.ReadOnly = true;
            this.txtANI_IPv6.Size = new Size(260, 20);
            // 
            // btnANI_Copy6
            // 
            this.btnANI_Copy6.Location = new Point(376, 175);
            this.btnANI_Copy6.Name = "btnANI_Copy6";
            this.btnANI_Copy6.Size = new Size(75, 24);
            this.btnANI_Copy6.Text = "Copy";
            this.btnANI_Copy6.Click += new EventHandler(this.btnANI_Copy6_Click);
            // 
            // lblANI_GatewayIP
            // 
            this.lblANI_GatewayIP.AutoSize = true;
            this.lblANI_GatewayIP.Location = new Point(12, 208);
            this.lblANI_GatewayIP.Name = "lblANI_GatewayIP";
            this.lblANI_GatewayIP.Text = "Gateway IP:";
            // 
            // txtANI_Gateway
            // 
            this.txtANI_Gateway.Location = new Point(110, 205);
            this.txtANI_Gateway.Name = "txtANI_Gateway";
            this.txtANI_Gateway.ReadOnly = true;
            this.txtANI_Gateway.Size = new Size(260, 20);
            // 
            // btnANI_CopyGateway
            // 
            this.btnANI_CopyGateway.Location = new Point(376, 203);
            this.btnANI_CopyGateway.Name = "btnANI_CopyGateway";
            this.btnANI_CopyGateway.Size = new Size(75, 24);
            this.btnANI_CopyGateway.Text = "Copy";
            this.btnANI_CopyGateway.Click += new EventHandler(this.btnANI_CopyGateway_Click);
            // 
            // lblANI_DNSServers
            // 
            this.lblANI_DNSServers.AutoSize = true;
            this.lblANI_DNSServers.Location = new Point(12, 238);
            this.lblANI_DNSServers.Name = "lblANI_DNSServers";
            this.lblANI_DNSServers.Text = "DNS Servers:";
            // 
            // lstANI_DNSServers
            // 
            this.lstANI_DNSServers.FormattingEnabled = true;
            this.lstANI_DNSServers.IntegralHeight = false;
            this.lstANI_DNSServers.Location = new Point(12, 256);
            this.lstANI_DNSServers.Name = "lstANI_DNSServers";
            this.lstANI_DNSServers.Size = new Size(315, 130);
            // 
            // lblANI_WINSServers
            // 
            this.lblANI_WINSServers.AutoSize = true;
            this.lblANI_WINSServers.Location = new Point(343, 238);
            this.lblANI_WINSServers.Name = "lblANI_WINSServers";
            this.lblANI_WINSServers.Text = "WINS Servers:";
            // 
            // lstANI_WINSServers
            // 
            this.lstANI_WINSServers.FormattingEnabled = true;
            this.lstANI_WINSServers.IntegralHeight = false;
            this.lstANI_WINSServers.Location = new Point(343, 256);
            this.lstANI_WINSServers.Name = "lstANI_WINSServers";
            this.lstANI_WINSServers.Size = new Size(315, 130);
            // 
            // tabMENU_DownloadManager
            // 
            this.tabMENU_DownloadManager.Controls.Add(this.trvDM_ProgramDownloads);
            this.tabMENU_DownloadManager.Controls.Add(this.label1);
            this.tabMENU_DownloadManager.Controls.Add(this.cbxDM_ProgramName);
            this.tabMENU_DownloadManager.Controls.Add(this.lblDM_SelectAllPrograms);
            this.tabMENU_DownloadManager.Controls.Add(this.tgbDM_SelectAllPrograms);
            this.tabMENU_DownloadManager.Controls.Add(this.lblDM_AutoStart);
            this.tabMENU_DownloadManager.Controls.Add(this.tgbDM_AutoStart);
            this.tabMENU_DownloadManager.Controls.Add(this.btnDM_Download);
            this.tabMENU_DownloadManager.Controls.Add(this.pgbDM_ProgressBar);
            this.tabMENU_DownloadManager.Controls.Add(this.lblDM_Status);
            this.tabMENU_DownloadManager.Controls.Add(this.lblDM_CurrentProgram);
            this.tabMENU_DownloadManager.Location = new Point(4, 22);
            this.tabMENU_DownloadManager.Name = "tabMENU_DownloadManager";
            this.tabMENU_DownloadManager.Padding = new Padding(3);
            this.tabMENU_DownloadManager.Size = new Size(682, 534);
            this.tabMENU_DownloadManager.Text = "Download Manager";
            // 
            // trvDM_ProgramDownloads
            // 
            this.trvDM_ProgramDownloads.CheckBoxes = true;
            this.trvDM_ProgramDownloads.Location = new Point(6, 6);
            this.trvDM_ProgramDownloads.Name = "trvDM_ProgramDownloads";
            this.trvDM_ProgramDownloads.ShowLines = false;
            this.trvDM_ProgramDownloads.ShowRootLines = false;
            this.trvDM_ProgramDownloads.Size = new Size(280, 520);
            this.trvDM_ProgramDownloads.AfterCheck += new TreeViewEventHandler(this.trvDM_ProgramDownloads_AfterCheck);
            this.trvDM_ProgramDownloads.BeforeCheck += new TreeViewCancelEventHandler(this.trvDM_ProgramDownloads_BeforeCheck);
            this.trvDM_ProgramDownloads.AfterSelect += new TreeViewEventHandler(this.trvDM_ProgramDownloads_AfterSelect);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(300, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Program Name (type one, or check programs on the left):";
            // 
            // cbxDM_ProgramName
            // 
            this.cbxDM_ProgramName.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbxDM_ProgramName.FormattingEnabled = true;
            this.cbxDM_ProgramName.Location = new Point(300, 28);
            this.cbxDM_ProgramName.Name = "cbxDM_ProgramName";
            this.cbxDM_ProgramName.Size = new Size(370, 21);
            // 
            // lblDM_SelectAllPrograms
            // 
            this.lblDM_SelectAllPrograms.AutoSize = true;
            this.lblDM_SelectAllPrograms.Location = new Point(300, 66);
            this.lblDM_SelectAllPrograms.Name = "lblDM_SelectAllPrograms";
            this.lblDM_SelectAllPrograms.Text = "Select All Programs:";
            // 
            // tgbDM_SelectAllPrograms
            // 
            this.tgbDM_SelectAllPrograms.Location = new Point(460, 61);
            this.tgbDM_SelectAllPrograms.Name = "tgbDM_SelectAllPrograms";
            this.tgbDM_SelectAllPrograms.Size = new Size(70, 24);
            this.tgbDM_SelectAllPrograms.ToggleStateChanged += new ToggleStateChangedEventHandler(this.tgbDM_SelectAllPrograms_ToggleStateChanged);
            // 
            // lblDM_AutoStart
            // 
            this.lblDM_AutoStart.AutoSize = true;
            this.lblDM_AutoStart.Location = new Point(300, 98);
            this.lblDM_AutoStart.Name = "lblDM_AutoStart";
            this.lblDM_AutoStart.Text = "Auto Start After Download:";
            // 
            // tgbDM_AutoStart
            // 
            this.tgbDM_AutoStart.Location = new Point(460, 93);
            this.tgbDM_AutoStart.Name = "tgbDM_AutoStart";
            this.tgbDM_AutoStart.Size = new Size(70, 24);
            // 
            // btnDM_Download
            // 
            this.btnDM_Download.Location = new Point(300, 130);
            this.btnDM_Download.Name = "btnDM_Download";
            this.btnDM_Download.Size = new Size(370, 30);
            this.btnDM_Download.Text = "Download";
            this.btnDM_Download.Click += new EventHandler(this.btnDM_Download_Click);
            // 
            // pgbDM_ProgressBar
            // 
            this.pgbDM_ProgressBar.Location = new Point(300, 170);
            this.pgbDM_ProgressBar.Name = "pgbDM_ProgressBar";
            this.pgbDM_ProgressBar.Size = new Size(370, 23);
            // 
            // lblDM_Status
            // 
            this.lblDM_Status.AutoEllipsis = true;
            this.lblDM_Status.Location = new Point(300, 202);
            this.lblDM_Status.Name = "lblDM_Status";
            this.lblDM_Status.Size = new Size(370, 15);
            this.lblDM_Status.Text = "Status: Ready";
            // 
            // lblDM_CurrentProgram
            // 
            this.lblDM_CurrentProgram.AutoEllipsis = true;
            this.lblDM_CurrentProgram.Location = new Point(300, 224);
            this.lblDM_CurrentProgram.Name = "lblDM_CurrentProgram";
            this.lblDM_CurrentProgram.Size = new Size(370, 15);
            this.lblDM_CurrentProgram.Text = "Current Program: N/A";
            // 
            // tabMENU_ISOVerifier
            // 
            this.tabMENU_ISOVerifier.Controls.Add(this.lblISOV_SelectISO);
            this.tabMENU_ISOVerifier.Controls.Add(this.txtISOV_Filepath);
            this.tabMENU_ISOVerifier.Controls.Add(this.btnISOV_OpenISO);
            this.tabMENU_ISOVerifier.Controls.Add(this.lblISOV_SHA1Hash);
            this.tabMENU_ISOVerifier.Controls.Add(this.txtISOV_Hash);
            this.tabMENU_ISOVerifier.Controls.Add(this.btnISOV_Verify);
            this.tabMENU_ISOVerifier.Controls.Add(this.lstISOV_StatusVerify);
            this.tabMENU_ISOVerifier.Controls.Add(this.lstISOV_StatusXML);
            this.tabMENU_ISOVerifier.Controls.Add(this.lblISOV_Genuinetxt);
            this.tabMENU_ISOVerifier.Controls.Add(this.lblISOV_GenuineStatus);
            this.tabMENU_ISOVerifier.Controls.Add(this.pbISOV_ProgressBar);
            this.tabMENU_ISOVerifier.Location = new Point(4, 22);
            this.tabMENU_ISOVerifier.Name = "tabMENU_ISOVerifier";
            this.tabMENU_ISOVerifier.Padding = new Padding(3);
            this.tabMENU_ISOVerifier.Size = new Size(682, 534);
            this.tabMENU_ISOVerifier.Text = "ISO Verifier";
            // 
            // lblISOV_SelectISO
            // 
            this.lblISOV_SelectISO.AutoSize = true;
            this.lblISOV_SelectISO.Location = new Point(12, 12);
            this.lblISOV_SelectISO.Name = "lblISOV_SelectISO";
            this.lblISOV_SelectISO.Text = "Select ISO:";
            // 
            // txtISOV_Filepath
            // 
            this.txtISOV_Filepath.Location = new Point(12, 30);
            this.txtISOV_Filepath.Name = "txtISOV_Filepath";
            this.txtISOV_Filepath.ReadOnly = true;
            this.txtISOV_Filepath.Size = new Size(540, 20);
            // 
            // btnISOV_OpenISO
            // 
            this.btnISOV_OpenISO.Location = new Point(560, 28);
            this.btnISOV_OpenISO.Name = "btnISOV_OpenISO";
            this.btnISOV_OpenISO.Size = new Size(110, 24);
            this.btnISOV_OpenISO.Text = "Open ISO";
            this.btnISOV_OpenISO.Click += new EventHandler(this.btnISOV_OpenISO_Click);
            // 
            // lblISOV_SHA1Hash
            // 
            this.lblISOV_SHA1Hash.AutoSize = true;
            this.lblISOV_SHA1Hash.Location = new Point(12, 58);
            this.lblISOV_SHA1Hash.Name = "lblISOV_SHA1Hash";
            this.lblISOV_SHA1Hash.Text = "SHA-1 Hash:";
            // 
            // txtISOV_Hash
            // 
            this.txtISOV_Hash.Location = new Point(12, 76);
            this.txtISOV_Hash.Name = "txtISOV_Hash";
            this.txtISOV_Hash.ReadOnly = true;
            this.txtISOV_Hash.Size = new Size(540, 20);
            // 
            // btnISOV_Verify
            // 
            this.btnISOV_Verify.Location = new Point(560, 74);
            this.btnISOV_Verify.Name = "btnISOV_Verify";
            this.btnISOV_Verify.Size = new Size(110, 24);
            this.btnISOV_Verify.Text = "Verify";
            this.btnISOV_Verify.Click += new EventHandler(this.btnISOV_Verify_Click);
            // 
            // lstISOV_StatusVerify
            // 
            this.lstISOV_StatusVerify.FormattingEnabled = true;
            this.lstISOV_StatusVerify.HorizontalScrollbar = true;
            this.lstISOV_StatusVerify.IntegralHeight = false;
            this.lstISOV_StatusVerify.Location = new Point(12, 108);
            this.lstISOV_StatusVerify.Name = "lstISOV_StatusVerify";
            this.lstISOV_StatusVerify.Size = new Size(658, 210);
            // 
            // lstISOV_StatusXML
            // 
            this.lstISOV_StatusXML.FormattingEnabled = true;
            this.lstISOV_StatusXML.HorizontalScrollbar = true;
            this.lstISOV_StatusXML.IntegralHeight = false;
            this.lstISOV_StatusXML.Location = new Point(12, 326);
            this.lstISOV_StatusXML.Name = "lstISOV_StatusXML";
            this.lstISOV_StatusXML.Size = new Size(658, 120);
            // 
            // lblISOV_Genuinetxt
            // 
            this.lblISOV_Genuinetxt.AutoSize = true;
            this.lblISOV_Genuinetxt.Location = new Point(12, 458);
            this.lblISOV_Genuinetxt.Name = "lblISOV_Genuinetxt";
            this.lblISOV_Genuinetxt.Text = "Genuine Status:";
            // 
            // lblISOV_GenuineStatus
            // 
            this.lblISOV_GenuineStatus.AutoSize = true;
            this.lblISOV_GenuineStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblISOV_GenuineStatus.Location = new Point(110, 458);
            this.lblISOV_GenuineStatus.Name = "lblISOV_GenuineStatus";
            this.lblISOV_GenuineStatus.Text = "Not Verified";
            // 
            // pbISOV_ProgressBar
            // 
            this.pbISOV_ProgressBar.Location = new Point(12, 484);
            this.pbISOV_ProgressBar.Name = "pbISOV_ProgressBar";
            this.pbISOV_ProgressBar.Size = new Size(658, 23);
            this.pbISOV_ProgressBar.Style = ProgressBarStyle.Marquee;
            // 
            // tabMENU_TweaksManager
            // 
            this.tabMENU_TweaksManager.Controls.Add(this.gbxTM_TweaksManager);
            this.tabMENU_TweaksManager.Location = new Point(4, 22);
            this.tabMENU_TweaksManager.Name = "tabMENU_TweaksManager";
            this.tabMENU_TweaksManager.Padding = new Padding(3);
            this.tabMENU_TweaksManager.Size = new Size(682, 534);
            this.tabMENU_TweaksManager.Text = "Tweaks Manager";
            // 
            // gbxTM_TweaksManager
            // 
            this.gbxTM_TweaksManager.Controls.Add(this.lblTM_WindowsVersion);
            this.gbxTM_TweaksManager.Controls.Add(this.lblTM_RegOwner);
            this.gbxTM_TweaksManager.Controls.Add(this.txtTM_RegOwner);
            this.gbxTM_TweaksManager.Controls.Add(this.lblTM_RegOrg);
            this.gbxTM_TweaksManager.Controls.Add(this.txtTM_RegOrg);
            this.gbxTM_TweaksManager.Controls.Add(this.chkTM_Hibernation);
            this.gbxTM_TweaksManager.Controls.Add(this.btnTM_Submit);
            this.gbxTM_TweaksManager.Location = new Point(6, 6);
            this.gbxTM_TweaksManager.Name = "gbxTM_TweaksManager";
            this.gbxTM_TweaksManager.Size = new Size(670, 180);
            this.gbxTM_TweaksManager.TabStop = false;
            this.gbxTM_TweaksManager.Text = "Tweaks Manager";
            // 
            // lblTM_WindowsVersion
            // 
            this.lblTM_WindowsVersion.AutoEllipsis = true;
            this.lblTM_WindowsVersion.Location = new Point(12, 22);
            this.lblTM_WindowsVersion.Name = "lblTM_WindowsVersion";
            this.lblTM_WindowsVersion.Size = new Size(646, 15);
            this.lblTM_WindowsVersion.Text = "Windows Version: ";
            // 
            // lblTM_RegOwner
            // 
            this.lblTM_RegOwner.AutoSize = true;
            this.lblTM_RegOwner.Location = new Point(12, 52);
            this.lblTM_RegOwner.Name = "lblTM_RegOwner";
            this.lblTM_RegOwner.Text = "Registered Owner:";
            // 
            // txtTM_RegOwner
            // 
            this.txtTM_RegOwner.Location = new Point(160, 49);
            this.txtTM_RegOwner.Name = "txtTM_RegOwner";
            this.txtTM_RegOwner.Size = new Size(300, 20);
            // 
            // lblTM_RegOrg
            // 
            this.lblTM_RegOrg.AutoSize = true;
            this.lblTM_RegOrg.Location = new Point(12, 80);
            this.lblTM_RegOrg.Name = "lblTM_RegOrg";
            this.lblTM_RegOrg.Text = "Registered Organization:";
            // 
            // txtTM_RegOrg
            // 
            this.txtTM_RegOrg.Location = new Point(160, 77);
            this.txtTM_RegOrg.Name = "txtTM_RegOrg";
            this.txtTM_RegOrg.Size = new Size(300, 20);
            // 
            // chkTM_Hibernation
            // 
            this.chkTM_Hibernation.AutoSize = true;
            this.chkTM_Hibernation.Location = new Point(12, 108);
            this.chkTM_Hibernation.Name = "chkTM_Hibernation";
            this.chkTM_Hibernation.Text = "Enable Hibernation";
            // 
            // btnTM_Submit
            // 
            this.btnTM_Submit.Location = new Point(12, 138);
            this.btnTM_Submit.Name = "btnTM_Submit";
            this.btnTM_Submit.Size = new Size(150, 28);
            this.btnTM_Submit.Text = "Submit";
            this.btnTM_Submit.Click += new EventHandler(this.btnTM_Submit_Click);
            // 
            // tabMENU_ProductKeyManager
            // 
            this.tabMENU_ProductKeyManager.Controls.Add(this.lblPKM_Company);
            this.tabMENU_ProductKeyManager.Controls.Add(this.cbxPKM_Company);
            this.tabMENU_ProductKeyManager.Controls.Add(this.lblPKM_Product);
            this.tabMENU_ProductKeyManager.Controls.Add(this.cbxPKM_Product);
            this.tabMENU_ProductKeyManager.Controls.Add(this.lstPKM_Editions);
            this.tabMENU_ProductKeyManager.Controls.Add(this.lstPKM_ProductKeys);
            this.tabMENU_ProductKeyManager.Controls.Add(this.btnPKM_CopyToCB);
            this.tabMENU_ProductKeyManager.Controls.Add(this.btnPKM_DeleteKey);
            this.tabMENU_ProductKeyManager.Controls.Add(this.gbxPKM_UserAccount);
            this.tabMENU_ProductKeyManager.Location = new Point(4, 22);
            this.tabMENU_ProductKeyManager.Name = "tabMENU_ProductKeyManager";
            this.tabMENU_ProductKeyManager.Padding = new Padding(3);
            this.tabMENU_ProductKeyManager.Size = new Size(682, 534);
            this.tabMENU_ProductKeyManager.Text = "Product Key Manager";
            // 
            // lblPKM_Company
            // 
            this.lblPKM_Company.AutoSize = true;
            this.lblPKM_Company.Location = new Point(12, 10);
            this.lblPKM_Company.Name = "lblPKM_Company";
            this.lblPKM_Company.Text = "Company:";
            // 
            // cbxPKM_Company
            // 
            this.cbxPKM_Company.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPKM_Company.FormattingEnabled = true;
            this.cbxPKM_Company.Location = new Point(12, 28);
            this.cbxPKM_Company.Name = "cbxPKM_Company";
            this.cbxPKM_Company.Size = new Size(200, 21);
            this.cbxPKM_Company.SelectedIndexChanged += new EventHandler(this.cbxPKM_Company_SelectedIndexChanged);
            // 
            // lblPKM_Product
            // 
            this.lblPKM_Product.AutoSize = true;
            this.lblPKM_Product.Location = new Point(220, 10);
            this.lblPKM_Product.Name = "lblPKM_Product";
            this.lblPKM_Product.Text = "Product:";
            // 
            // cbxPKM_Product
            // 
            this.cbxPKM_Product.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPKM_Product.FormattingEnabled = true;
            this.cbxPKM_Product.Location = new Point(220, 28);
            this.cbxPKM_Product.Name = "cbxPKM_Product";
            this.cbxPKM_Product.Size = new Size(200, 21);
            this.cbxPKM_Product.SelectedIndexChanged += new EventHandler(this.cbxPKM_Product_SelectedIndexChanged);
            // 
            // lstPKM_Editions
            // 
            this.lstPKM_Editions.FormattingEnabled = true;
            this.lstPKM_Editions.HorizontalScrollbar = true;
            this.lstPKM_Editions.IntegralHeight = false;
            this.lstPKM_Editions.Location = new Point(12, 58);
            this.lstPKM_Editions.Name = "lstPKM_Editions";
            this.lstPKM_Editions.Size = new Size(408, 190);
            this.lstPKM_Editions.SelectedIndexChanged += new EventHandler(this.lstPKM_Editions_SelectedIndexChanged);
            // 
            // lstPKM_ProductKeys
            // 
            this.lstPKM_ProductKeys.FormattingEnabled = true;
            this.lstPKM_ProductKeys.HorizontalScrollbar = true;
            this.lstPKM_ProductKeys.IntegralHeight = false;
            this.lstPKM_ProductKeys.Items.AddRange(new object[] {
            "Select Product From Above."});
            this.lstPKM_ProductKeys.Location = new Point(12, 256);
            this.lstPKM_ProductKeys.Name = "lstPKM_ProductKeys";
            this.lstPKM_ProductKeys.Size = new Size(408, 226);
            // 
            // btnPKM_CopyToCB
            // 
            this.btnPKM_CopyToCB.Image = global::UltimateTechConsole.Properties.Resources.Clipboard;
            this.btnPKM_CopyToCB.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_CopyToCB.Location = new Point(12, 490);
            this.btnPKM_CopyToCB.Name = "btnPKM_CopyToCB";
            this.btnPKM_CopyToCB.Size = new Size(200, 30);
            this.btnPKM_CopyToCB.Text = "Copy To Clipboard";
            this.btnPKM_CopyToCB.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_CopyToCB.Click += new EventHandler(this.btnPKM_CopyToCB_Click);
            // 
            // btnPKM_DeleteKey
            // 
            this.btnPKM_DeleteKey.Image = global::UltimateTechConsole.Properties.Resources.Delete;
            this.btnPKM_DeleteKey.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_DeleteKey.Location = new Point(220, 490);
            this.btnPKM_DeleteKey.Name = "btnPKM_DeleteKey";
            this.btnPKM_DeleteKey.Size = new Size(200, 30);
            this.btnPKM_DeleteKey.Text = "Delete Key";
            this.btnPKM_DeleteKey.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_DeleteKey.Click += new EventHandler(this.btnPKM_DeleteKey_Click);
            // 
            // gbxPKM_UserAccount
            // 
            this.gbxPKM_UserAccount.Controls.Add(this.lblPKM_Welcome);
            this.gbxPKM_UserAccount.Controls.Add(this.btnPKM_LoginLogout);
            this.gbxPKM_UserAccount.Controls.Add(this.btnPKM_AddNew);
            this.gbxPKM_UserAccount.Controls.Add(this.btnPKM_ImportMSDN);
            this.gbxPKM_UserAccount.Controls.Add(this.btnPKM_ImportCustom);
            this.gbxPKM_UserAccount.Controls.Add(this.btnPKM_ExportKeys);
            this.gbxPKM_UserAccount.Controls.Add(this.btnPKM_ManageUsers);
            this.gbxPKM_UserAccount.Controls.Add(this.btnPKM_DeleteAll);
            this.gbxPKM_UserAccount.Controls.Add(this.btnPKM_CreateNewDB);
            this.gbxPKM_UserAccount.Location = new Point(432, 6);
            this.gbxPKM_UserAccount.Name = "gbxPKM_UserAccount";
            this.gbxPKM_UserAccount.Size = new Size(244, 514);
            this.gbxPKM_UserAccount.TabStop = false;
            this.gbxPKM_UserAccount.Text = "User Account";
            // 
            // lblPKM_Welcome
            // 
            this.lblPKM_Welcome.Location = new Point(10, 20);
            this.lblPKM_Welcome.Name = "lblPKM_Welcome";
            this.lblPKM_Welcome.Size = new Size(224, 32);
            this.lblPKM_Welcome.Text = "In order to make changes please login.";
            // 
            // btnPKM_LoginLogout
            // 
            this.btnPKM_LoginLogout.Image = global::UltimateTechConsole.Properties.Resources.Lock_Red;
            this.btnPKM_LoginLogout.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_LoginLogout.Location = new Point(10, 56);
            this.btnPKM_LoginLogout.Name = "btnPKM_LoginLogout";
            this.btnPKM_LoginLogout.Size = new Size(224, 30);
            this.btnPKM_LoginLogout.Text = "Login User";
            this.btnPKM_LoginLogout.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_LoginLogout.Click += new EventHandler(this.btnPKM_LoginLogout_Click);
            // 
            // btnPKM_AddNew
            // 
            this.btnPKM_AddNew.Image = global::UltimateTechConsole.Properties.Resources.Add_New;
            this.btnPKM_AddNew.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_AddNew.Location = new Point(10, 96);
            this.btnPKM_AddNew.Name = "btnPKM_AddNew";
            this.btnPKM_AddNew.Size = new Size(224, 30);
            this.btnPKM_AddNew.Text = "Add New Key";
            this.btnPKM_AddNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_AddNew.Click += new EventHandler(this.btnPKM_AddNew_Click);
            // 
            // btnPKM_ImportMSDN
            // 
            this.btnPKM_ImportMSDN.Image = global::UltimateTechConsole.Properties.Resources.Data_Import;
            this.btnPKM_ImportMSDN.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_ImportMSDN.Location = new Point(10, 132);
            this.btnPKM_ImportMSDN.Name = "btnPKM_ImportMSDN";
            this.btnPKM_ImportMSDN.Size = new Size(224, 30);
            this.btnPKM_ImportMSDN.Text = "Import MSDN Keys";
            this.btnPKM_ImportMSDN.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_ImportMSDN.Click += new EventHandler(this.btnPKM_ImportMSDN_Click);
            // 
            // btnPKM_ImportCustom
            // 
            this.btnPKM_ImportCustom.Image = global::UltimateTechConsole.Properties.Resources.Data_Import;
            this.btnPKM_ImportCustom.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_ImportCustom.Location = new Point(10, 168);
            this.btnPKM_ImportCustom.Name = "btnPKM_ImportCustom";
            this.btnPKM_ImportCustom.Size = new Size(224, 30);
            this.btnPKM_ImportCustom.Text = "Import Custom Keys";
            this.btnPKM_ImportCustom.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_ImportCustom.Click += new EventHandler(this.btnPKM_ImportCustom_Click);
            // 
            // btnPKM_ExportKeys
            // 
            this.btnPKM_ExportKeys.Image = global::UltimateTechConsole.Properties.Resources.Data_Export;
            this.btnPKM_ExportKeys.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_ExportKeys.Location = new Point(10, 204);
            this.btnPKM_ExportKeys.Name = "btnPKM_ExportKeys";
            this.btnPKM_ExportKeys.Size = new Size(224, 30);
            this.btnPKM_ExportKeys.Text = "Export Keys";
            this.btnPKM_ExportKeys.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_ExportKeys.Click += new EventHandler(this.btnPKM_ExportKeys_Click);
            // 
            // btnPKM_ManageUsers
            // 
            this.btnPKM_ManageUsers.Image = global::UltimateTechConsole.Properties.Resources.User_Settings;
            this.btnPKM_ManageUsers.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_ManageUsers.Location = new Point(10, 240);
            this.btnPKM_ManageUsers.Name = "btnPKM_ManageUsers";
            this.btnPKM_ManageUsers.Size = new Size(224, 30);
            this.btnPKM_ManageUsers.Text = "Manage Users";
            this.btnPKM_ManageUsers.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_ManageUsers.Click += new EventHandler(this.btnPKM_ManageUsers_Click);
            // 
            // btnPKM_DeleteAll
            // 
            this.btnPKM_DeleteAll.Image = global::UltimateTechConsole.Properties.Resources.Garbage;
            this.btnPKM_DeleteAll.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_DeleteAll.Location = new Point(10, 276);
            this.btnPKM_DeleteAll.Name = "btnPKM_DeleteAll";
            this.btnPKM_DeleteAll.Size = new Size(224, 30);
            this.btnPKM_DeleteAll.Text = "Delete All Keys";
            this.btnPKM_DeleteAll.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_DeleteAll.Click += new EventHandler(this.btnPKM_DeleteAll_Click);
            // 
            // btnPKM_CreateNewDB
            // 
            this.btnPKM_CreateNewDB.Image = global::UltimateTechConsole.Properties.Resources.Database_WF;
            this.btnPKM_CreateNewDB.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPKM_CreateNewDB.Location = new Point(10, 326);
            this.btnPKM_CreateNewDB.Name = "btnPKM_CreateNewDB";
            this.btnPKM_CreateNewDB.Size = new Size(224, 30);
            this.btnPKM_CreateNewDB.Text = "Create New Database";
            this.btnPKM_CreateNewDB.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPKM_CreateNewDB.Click += new EventHandler(this.btnPKM_CreateNewDB_Click);
            // 
            // tabMENU_UtilitiesTools
            // 
            this.tabMENU_UtilitiesTools.Controls.Add(this.trvUT_Items);
            this.tabMENU_UtilitiesTools.Controls.Add(this.lblUT_DoubleClick);
            this.tabMENU_UtilitiesTools.Controls.Add(this.txtUT_Output);
            this.tabMENU_UtilitiesTools.Controls.Add(this.btnUT_Run);
            this.tabMENU_UtilitiesTools.Location = new Point(4, 22);
            this.tabMENU_UtilitiesTools.Name = "tabMENU_UtilitiesTools";
            this.tabMENU_UtilitiesTools.Padding = new Padding(3);
            this.tabMENU_UtilitiesTools.Size = new Size(682, 534);
            this.tabMENU_UtilitiesTools.Text = "Utilities/Tools";
            // 
            // trvUT_Items
            // 
            this.trvUT_Items.HideSelection = false;
            this.trvUT_Items.Location = new Point(6, 6);
            this.trvUT_Items.Name = "trvUT_Items";
            this.trvUT_Items.Nodes.AddRange(new TreeNode[] {
            new TreeNode("Computer Management"),
            new TreeNode("Control Panel"),
            new TreeNode("Disk Cleanup"),
            new TreeNode("Event Viewer"),
            new TreeNode("Internet Info"),
            new TreeNode("Internet Options"),
            new TreeNode("Microsoft Config"),
            new TreeNode("Network Connections"),
            new TreeNode("Notepad"),
            new TreeNode("Notepad ++"),
            new TreeNode("Programs And Features"),
            new TreeNode("Registry Edit"),
            new TreeNode("Services"),
            new TreeNode("System Info"),
            new TreeNode("System Properties"),
            new TreeNode("System Restore"),
            new TreeNode("Task Manager"),
            new TreeNode("UAC Settings"),
            new TreeNode("User Accounts (CPL)"),
            new TreeNode("User Accounts (CPL 2)"),
            new TreeNode("User Accounts List")});
            this.trvUT_Items.ShowLines = false;
            this.trvUT_Items.ShowRootLines = false;
            this.trvUT_Items.Size = new Size(250, 520);
            this.trvUT_Items.AfterSelect += new TreeViewEventHandler(this.trvUT_Items_AfterSelect);
            this.trvUT_Items.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.trvUT_Items_NodeMouseClick);
            this.trvUT_Items.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.trvUT_Items_NodeMouseDoubleClick);
            // 
            // lblUT_DoubleClick
            // 
            this.lblUT_DoubleClick.AutoSize = true;
            this.lblUT_DoubleClick.Location = new Point(270, 10);
            this.lblUT_DoubleClick.Name = "lblUT_DoubleClick";
            this.lblUT_DoubleClick.Text = "Double-click a tool to run it, or select one and click Run.";
            // 
            // txtUT_Output
            // 
            this.txtUT_Output.Location = new Point(270, 30);
            this.txtUT_Output.Multiline = true;
            this.txtUT_Output.Name = "txtUT_Output";
            this.txtUT_Output.ReadOnly = true;
            this.txtUT_Output.ScrollBars = ScrollBars.Both;
            this.txtUT_Output.Size = new Size(400, 446);
            this.txtUT_Output.WordWrap = false;
            // 
            // btnUT_Run
            // 
            this.btnUT_Run.Enabled = false;
            this.btnUT_Run.Image = global::UltimateTechConsole.Properties.Resources.Tools;
            this.btnUT_Run.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUT_Run.Location = new Point(270, 484);
            this.btnUT_Run.Name = "btnUT_Run";
            this.btnUT_Run.Size = new Size(400, 36);
            this.btnUT_Run.Text = "Run";
            this.btnUT_Run.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnUT_Run.Click += new EventHandler(this.btnUT_Run_Click);
            // 
            // tabMENU_SecurityManager
            // 
            this.tabMENU_SecurityManager.Controls.Add(this.lblSM_Title);
            this.tabMENU_SecurityManager.Controls.Add(this.lblSM_DownloadList);
            this.tabMENU_SecurityManager.Controls.Add(this.cbxSM_DownloadList);
            this.tabMENU_SecurityManager.Controls.Add(this.btnSM_Download);
            this.tabMENU_SecurityManager.Controls.Add(this.lblSM_CurrentDownloads);
            this.tabMENU_SecurityManager.Controls.Add(this.lstSM_CurrentDownloads);
            this.tabMENU_SecurityManager.Controls.Add(this.btnSM_CancelDownload);
            this.tabMENU_SecurityManager.Controls.Add(this.lblSM_DownloadedPrograms);
            this.tabMENU_SecurityManager.Controls.Add(this.lstSM_DownloadedPrograms);
            this.tabMENU_SecurityManager.Controls.Add(this.btnSM_RunSelectedProgram);
            this.tabMENU_SecurityManager.Location = new Point(4, 22);
            this.tabMENU_SecurityManager.Name = "tabMENU_SecurityManager";
            this.tabMENU_SecurityManager.Padding = new Padding(3);
            this.tabMENU_SecurityManager.Size = new Size(682, 534);
            this.tabMENU_SecurityManager.Text = "Security Manager";
            // 
            // lblSM_Title
            // 
            this.lblSM_Title.AutoSize = true;
            this.lblSM_Title.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSM_Title.Location = new Point(12, 10);
            this.lblSM_Title.Name = "lblSM_Title";
            this.lblSM_Title.Text = "Microsoft Security Downloads";
            // 
            // lblSM_DownloadList
            // 
            this.lblSM_DownloadList.AutoSize = true;
            this.lblSM_DownloadList.Location = new Point(12, 44);
            this.lblSM_DownloadList.Name = "lblSM_DownloadList";
            this.lblSM_DownloadList.Text = "Download List:";
            // 
            // cbxSM_DownloadList
            // 
            this.cbxSM_DownloadList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSM_DownloadList.FormattingEnabled = true;
            this.cbxSM_DownloadList.Items.AddRange(new object[] {
            "Microsoft Definition Updates X86",
            "Microsoft Definition Updates X64",
            "Microsoft Security Essentials X86",
            "Microsoft Security Essentials X64",
            "Microsoft Security Scanner X86",
            "Microsoft Security Scanner X64"});
            this.cbxSM_DownloadList.Location = new Point(12, 62);
            this.cbxSM_DownloadList.Name = "cbxSM_DownloadList";
            this.cbxSM_DownloadList.Size = new Size(420, 21);
            // 
            // btnSM_Download
            // 
            this.btnSM_Download.Location = new Point(440, 60);
            this.btnSM_Download.Name = "btnSM_Download";
            this.btnSM_Download.Size = new Size(170, 26);
            this.btnSM_Download.Text = "Download";
            this.btnSM_Download.Click += new EventHandler(this.btnSM_Download_Click);
            // 
            // lblSM_CurrentDownloads
            // 
            this.lblSM_CurrentDownloads.AutoSize = true;
            this.lblSM_CurrentDownloads.Location = new Point(12, 98);
            this.lblSM_CurrentDownloads.Name = "lblSM_CurrentDownloads";
            this.lblSM_CurrentDownloads.Text = "Current Downloads:";
            // 
            // lstSM_CurrentDownloads
            // 
            this.lstSM_CurrentDownloads.FormattingEnabled = true;
            this.lstSM_CurrentDownloads.IntegralHeight = false;
            this.lstSM_CurrentDownloads.Location = new Point(12, 116);
            this.lstSM_CurrentDownloads.Name = "lstSM_CurrentDownloads";
            this.lstSM_CurrentDownloads.Size = new Size(420, 170);
            // 
            // btnSM_CancelDownload
            // 
            this.btnSM_CancelDownload.Location = new Point(440, 116);
            this.btnSM_CancelDownload.Name = "btnSM_CancelDownload";
            this.btnSM_CancelDownload.Size = new Size(170, 26);
            this.btnSM_CancelDownload.Text = "Cancel Download";
            this.btnSM_CancelDownload.Click += new EventHandler(this.btnSM_CancelDownload_Click);
            // 
            // lblSM_DownloadedPrograms
            // 
            this.lblSM_DownloadedPrograms.AutoSize = true;
            this.lblSM_DownloadedPrograms.Location = new Point(12, 300);
            this.lblSM_DownloadedPrograms.Name = "lblSM_DownloadedPrograms";
            this.lblSM_DownloadedPrograms.Text = "Downloaded Programs:";
            // 
            // lstSM_DownloadedPrograms
            // 
            this.lstSM_DownloadedPrograms.FormattingEnabled = true;
            this.lstSM_DownloadedPrograms.IntegralHeight = false;
            this.lstSM_DownloadedPrograms.Location = new Point(12, 318);
            this.lstSM_DownloadedPrograms.Name = "lstSM_DownloadedPrograms";
            this.lstSM_DownloadedPrograms.Size = new Size(420, 170);
            // 
            // btnSM_RunSelectedProgram
            // 
            this.btnSM_RunSelectedProgram.Location = new Point(440, 318);
            this.btnSM_RunSelectedProgram.Name = "btnSM_RunSelectedProgram";
            this.btnSM_RunSelectedProgram.Size = new Size(170, 26);
            this.btnSM_RunSelectedProgram.Text = "Run Selected Program";
            this.btnSM_RunSelectedProgram.Click += new EventHandler(this.btnSM_RunSelectedProgram_Click);
            // 
            // tabMENU_About
            // 
            this.tabMENU_About.Controls.Add(this.pbxABOUT_Logo);
            this.tabMENU_About.Controls.Add(this.lblABOUT_ProductName);
            this.tabMENU_About.Controls.Add(this.lblABOUT_Version);
            this.tabMENU_About.Controls.Add(this.lblABOUT_CompanyName);
            this.tabMENU_About.Controls.Add(this.lblABOUT_Copyright);
            this.tabMENU_About.Controls.Add(this.lblABOUT_SupportLabel);
            this.tabMENU_About.Controls.Add(this.lblABOUT_SupportMDL);
            this.tabMENU_About.Controls.Add(this.lblABOUT_InstalledVersion);
            this.tabMENU_About.Controls.Add(this.lblABOUT_LatestVersion);
            this.tabMENU_About.Controls.Add(this.lblABOUT_UpdateStatus);
            this.tabMENU_About.Controls.Add(this.btnABOUT_OK);
            this.tabMENU_About.Location = new Point(4, 22);
            this.tabMENU_About.Name = "tabMENU_About";
            this.tabMENU_About.Padding = new Padding(3);
            this.tabMENU_About.Size = new Size(682, 534);
            this.tabMENU_About.Text = "About";
            // 
            // pbxABOUT_Logo
            // 
            this.pbxABOUT_Logo.Image = global::UltimateTechConsole.Properties.Resources.DalnoRex_Logo;
            this.pbxABOUT_Logo.Location = new Point(12, 12);
            this.pbxABOUT_Logo.Name = "pbxABOUT_Logo";
            this.pbxABOUT_Logo.Size = new Size(128, 128);
            this.pbxABOUT_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxABOUT_Logo.TabStop = false;
            // 
            // lblABOUT_ProductName
            // 
            this.lblABOUT_ProductName.AutoSize = true;
            this.lblABOUT_ProductName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblABOUT_ProductName.Location = new Point(156, 16);
            this.lblABOUT_ProductName.Name = "lblABOUT_ProductName";
            this.lblABOUT_ProductName.Text = "Ultimate Tech Console";
            // 
            // lblABOUT_Version
            // 
            this.lblABOUT_Version.AutoSize = true;
            this.lblABOUT_Version.Location = new Point(156, 44);
            this.lblABOUT_Version.Name = "lblABOUT_Version";
            this.lblABOUT_Version.Text = "Version";
            // 
            // lblABOUT_CompanyName
            // 
            this.lblABOUT_CompanyName.AutoSize = true;
            this.lblABOUT_CompanyName.Location = new Point(156, 66);
            this.lblABOUT_CompanyName.Name = "lblABOUT_CompanyName";
            this.lblABOUT_CompanyName.Text = "DalnoRex";
            // 
            // lblABOUT_Copyright
            // 
            this.lblABOUT_Copyright.AutoSize = true;
            this.lblABOUT_Copyright.Location = new Point(156, 88);
            this.lblABOUT_Copyright.Name = "lblABOUT_Copyright";
            this.lblABOUT_Copyright.Text = "Copyright © DalnoRex";
            // 
            // lblABOUT_SupportLabel
            // 
            this.lblABOUT_SupportLabel.AutoSize = true;
            this.lblABOUT_SupportLabel.Location = new Point(156, 118);
            this.lblABOUT_SupportLabel.Name = "lblABOUT_SupportLabel";
            this.lblABOUT_SupportLabel.Text = "Support:";
            // 
            // lblABOUT_SupportMDL
            // 
            this.lblABOUT_SupportMDL.AutoSize = true;
            this.lblABOUT_SupportMDL.Location = new Point(210, 118);
            this.lblABOUT_SupportMDL.Name = "lblABOUT_SupportMDL";
            this.lblABOUT_SupportMDL.Text = "Ultimate Tech Console on MyDigitalLife Forums";
            this.lblABOUT_SupportMDL.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblABOUT_SupportMDL_LinkClicked);
            // 
            // lblABOUT_InstalledVersion
            // 
            this.lblABOUT_InstalledVersion.AutoSize = true;
            this.lblABOUT_InstalledVersion.Location = new Point(12, 160);
            this.lblABOUT_InstalledVersion.Name = "lblABOUT_InstalledVersion";
            this.lblABOUT_InstalledVersion.Text = "Installed Version: ";
            // 
            // lblABOUT_LatestVersion
            // 
            this.lblABOUT_LatestVersion.AutoSize = true;
            this.lblABOUT_LatestVersion.Location = new Point(12, 182);
            this.lblABOUT_LatestVersion.Name = "lblABOUT_LatestVersion";
            this.lblABOUT_LatestVersion.Text = "Latest Version: Not Checked";
            // 
            // lblABOUT_UpdateStatus
            // 
            this.lblABOUT_UpdateStatus.AutoSize = true;
            this.lblABOUT_UpdateStatus.Location = new Point(12, 204);
            this.lblABOUT_UpdateStatus.Name = "lblABOUT_UpdateStatus";
            this.lblABOUT_UpdateStatus.Text = "Update Status: Not Checked";
            // 
            // btnABOUT_OK
            // 
            this.btnABOUT_OK.Location = new Point(12, 236);
            this.btnABOUT_OK.Name = "btnABOUT_OK";
            this.btnABOUT_OK.Size = new Size(100, 28);
            this.btnABOUT_OK.Text = "OK";
            this.btnABOUT_OK.Click += new EventHandler(this.btnABOUT_OK_Click);
            // 
            // bgwISOV_BW
            // 
            this.bgwISOV_BW.WorkerReportsProgress = true;
            this.bgwISOV_BW.DoWork += new DoWorkEventHandler(this.bgwISOV_BW_DoWork);
            this.bgwISOV_BW.ProgressChanged += new ProgressChangedEventHandler(this.bgwISOV_BW_ProgressChanged);
            this.bgwISOV_BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwISOV_BW_RunWorkerCompleted);
            // 
            // bgwDM_MultiDownload
            // 
            this.bgwDM_MultiDownload.DoWork += new DoWorkEventHandler(this.bgwDM_MultiDownload_DoWork);
            this.bgwDM_MultiDownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwDM_MultiDownload_RunWorkerCompleted);
            // 
            // bgwSM_DownloadFile
            // 
            this.bgwSM_DownloadFile.WorkerReportsProgress = true;
            this.bgwSM_DownloadFile.WorkerSupportsCancellation = true;
            this.bgwSM_DownloadFile.DoWork += new DoWorkEventHandler(this.bgwSM_DownloadFile_DoWork);
            this.bgwSM_DownloadFile.ProgressChanged += new ProgressChangedEventHandler(this.bgwSM_DownloadFile_ProgressChanged);
            this.bgwSM_DownloadFile.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwSM_DownloadFile_RunWorkerCompleted);
            // 
            // bgwSM_WaitForDownload
            // 
            this.bgwSM_WaitForDownload.DoWork += new DoWorkEventHandler(this.bgwSM_WaitForDownload_DoWork);
            this.bgwSM_WaitForDownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwSM_WaitForDownload_RunWorkerCompleted);
            // 
            // bgwLoadGeneralInfo
            // 
            this.bgwLoadGeneralInfo.DoWork += new DoWorkEventHandler(this.bgwLoadGeneralInfo_DoWork);
            this.bgwLoadGeneralInfo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwLoadGeneralInfo_RunWorkerCompleted);
            // 
            // bgwExtractResource
            // 
            this.bgwExtractResource.DoWork += new DoWorkEventHandler(this.bgwExtractResource_DoWork);
            this.bgwExtractResource.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwExtractResource_RunWorkerCompleted);
            // 
            // bgwPKM_DeleteAllKeys
            // 
            this.bgwPKM_DeleteAllKeys.DoWork += new DoWorkEventHandler(this.bgwPKM_DeleteAllKeys_DoWork);
            this.bgwPKM_DeleteAllKeys.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwPKM_DeleteAllKeys_RunWorkerCompleted);
            // 
            // bgwPKM_ImportMSDN
            // 
            this.bgwPKM_ImportMSDN.DoWork += new DoWorkEventHandler(this.bgwPKM_ImportMSDN_DoWork);
            this.bgwPKM_ImportMSDN.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwPKM_ImportMSDN_RunWorkerCompleted);
            // 
            // bgwPKM_ImportCustom
            // 
            this.bgwPKM_ImportCustom.DoWork += new DoWorkEventHandler(this.bgwPKM_ImportCustom_DoWork);
            this.bgwPKM_ImportCustom.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwPKM_ImportCustom_RunWorkerCompleted);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CaptionFont = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.tabctrMENU);
            this.Controls.Add(this.lstMENU);
            this.DropShadow = true;
            this.EnableTouchMode = true;
            this.Name = "Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ultimate Tech Console";
            this.FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new EventHandler(this.Main_Load);
            this.tabctrMENU.ResumeLayout(false);
            this.tabMENU_GeneralInfo.ResumeLayout(false);
            this.gbxGI_Hardware.ResumeLayout(false);
            this.gbxGI_Hardware.PerformLayout();
            this.gbxGI_Software.ResumeLayout(false);
            this.gbxGI_Software.PerformLayout();
            this.tabMENU_AdvNetInfo.ResumeLayout(false);
            this.gbxANI_NetworkInfo.ResumeLayout(false);
            this.gbxANI_NetworkInterfaces.ResumeLayout(false);
            this.gbxANI_NetworkInterfaces.PerformLayout();
            this.tabMENU_DownloadManager.ResumeLayout(false);
            this.tabMENU_DownloadManager.PerformLayout();
            this.tabMENU_ISOVerifier.ResumeLayout(false);
            this.tabMENU_ISOVerifier.PerformLayout();
            this.tabMENU_TweaksManager.ResumeLayout(false);
            this.gbxTM_TweaksManager.ResumeLayout(false);
            this.gbxTM_TweaksManager.PerformLayout();
            this.tabMENU_ProductKeyManager.ResumeLayout(false);
            this.tabMENU_ProductKeyManager.PerformLayout();
            this.gbxPKM_UserAccount.ResumeLayout(false);
            this.tabMENU_UtilitiesTools.ResumeLayout(false);
            this.tabMENU_UtilitiesTools.PerformLayout();
            this.tabMENU_SecurityManager.ResumeLayout(false);
            this.tabMENU_SecurityManager.PerformLayout();
            this.tabMENU_About.ResumeLayout(false);
            this.tabMENU_About.PerformLayout();
            ((ISupportInitialize)(this.pbxABOUT_Logo)).EndInit();
            this.BarManager.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
