/*
 * A main window with a side menu that switches between tool tabs, loads every tab when the form
 * opens, asks for confirmation before closing, and fills the General Info tab with hardware, OS,
 * user and network details. Main_Load fills lstMENU with indented names and selects the first one,
 * which puts General Info in front. It then calls the tab loaders in turn and writes the About
 * labels. lstMENU_SelectedIndexChanged maps the trimmed text of the chosen item to a tab page. On
 * General Info, values pass through SetLabel into labels, and each link copies one shown value to
 * the clipboard through GI_CopyToClipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Syncfusion;
using Syncfusion.Windows;
using Syncfusion.Windows.Forms;

using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Input;
using Microsoft.Win32;
using System.Reflection;
using System.IO.Compression;
using OpenLib;
using System.Security.Cryptography;

namespace UltimateTechConsole {
    public partial class Main : MetroForm {
        /// <summary>
        /// Starts as an empty list, so it is never null before loadPlugins runs during Main_Load.
        /// </summary>
        private List<UTCPlugin> loadedPlugins { get; set; } = new List<UTCPlugin>();
        #region VARIABLES

        #region Tab 1 - GeneralInfo
        private bool InternetConnected = false;
        private string InternalIP = string.Empty;
        /// <summary>
        /// Also refreshed on every GI_LoadInternet call, including the one after the Fix Internet
        /// dialog closes.
        /// </summary>
        private string ExternalIP = string.Empty;
        /// <summary>
        /// Receives the error text from the external address lookup as an out argument on each
        /// GI_LoadInternet call.
        /// </summary>
        private string error = string.Empty;
        /// <summary>
        /// Read by the Windows version link instead of the label. Until it is assigned it stays
        /// empty, and that link then empties the clipboard.
        /// </summary>
        private string WindowsVersionStr = string.Empty;
        /// <summary>
        /// Read by the product key link. Its empty starting value makes that link clear the
        /// clipboard rather than copy a placeholder.
        /// </summary>
        private string ProductKeyStr = string.Empty;
        #endregion

        #region Tab 3 - DownloadManager
        private WebClient DM_client;
        /// <summary>
        /// The executable's folder with a slash added, so a file name can be appended straight onto
        /// it. Windows paths accept the forward slash as a separator.
        /// </summary>
        private string DM_CurrentDirectory = Path.GetDirectoryName(Application.ExecutablePath) + @"/";
        private string DM_CurrentProgramName = string.Empty;
        private string DM_CurrentFilename = string.Empty;
        private string DM_SelectedDownloadLink1 = string.Empty;
        private string DM_DownloadedHTML1 = string.Empty;
        private string DM_SelectedDownloadLink2 = string.Empty;
        private string DM_DownloadedHTML2 = string.Empty;
        private string DM_SelectedDownloadLink3 = string.Empty;
        private List<string> DM_DownloadList = new List<string>();
        private bool DM_MultiDownloadFinished = false;
        private bool DM_canceled = false;
        private bool DM_itemchecked;
        #endregion

        #region Tab 5 - ProductKeyManager
        private string PKM_CurrentCompany = string.Empty;
        private string PKM_CurrentEdition = string.Empty;
        private string PKM_LoggedInUserType = string.Empty;
        private bool PKM_UsernameFound = false;
        internal string PKM_FileName { get; set; } = string.Empty;
        private PKM_AddKeyForm PKM_addkeyform;
        #endregion

        #region Tab 4 - UtilitiesTools
        internal TreeNode UT_Node;
        private string UT_Command = "";
        private bool UT_OutputBoolean;
        #endregion

        #region Tab 5 - SecurityManager
        private Dictionary<string, DownloadLink> SM_Query = new Dictionary<string, DownloadLink>();
        private bool SM_DownloadActive = false;
        private double SM_ProgressPercentage = 0.0;
        private long SM_RunningByteTotal = 0;
        private int SM_QueryLength = 0;
        private int SM_CurrentDownloadNumber = 0;
        private string SM_CurrentName = string.Empty;
        private int SM_LastDownloadNumber = 0;
        #endregion

        #region CONTROLS
        private IContainer components = null;
        private Syncfusion.Windows.Forms.Tools.XPMenus.MainFrameBarManager BarManager;
        private Syncfusion.Windows.Forms.Tools.XPMenus.Bar MainMenu;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem muiMENU_File;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiMENU_Exit;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem muiMENU_DM;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiDM_OpenDLFolder;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem muiMENU_ISOV;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiISOV_OpenISO;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiISOV_Verify;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiISOV_ReloadLanguages;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiISOV_ErrorList;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiISOV_UseExternalFiles;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiISOV_CreateExternalFiles;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem muiMENU_Help;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiMENU_About;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiMENU_Update;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem muiMENU_PKM;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem muiPKM_ReloadDatabase;
        private ListBox lstMENU;
        private TabControl tabctrMENU;
        private TabPage tabMENU_GeneralInfo;
        private GroupBox gbxGI_Software;
        private Label lblGI_ProductKey;
        private ButtonAdv btnGI_FixInternet;
        private Label lblGI_ExternalIP;
        private Label lblGI_InternalIP;
        private Label lblGI_InternetAccess;
        private Label lblGI_DomainName;
        private Label lblGI_LoggedInUsername;
        private Label lblGI_RegisteredOwner;
        private Label lblGI_RegisteredOrganization;
        private Label lblGI_ComputerNamePending;
        private Label lblGI_WindowsVersion;
        private Label lblGI_ComputerName;
        private GroupBox gbxGI_Hardware;
        private ComboBox cbxGI_DriveList;
        private Label lblGI_Memory;
        private Label lblGI_StorageSpace;
        private Label lblGI_CPUCores;
        private Label lblGI_SystemOEM;
        private Label lblGI_ProductName;
        private Label lblGI_BiosDate;
        private Label lblGI_BIOSName;
        private TabPage tabMENU_AdvNetInfo;
        private GroupBox gbxANI_NetworkInfo;
        private ButtonAdv btnANI_FixInternet;
        private ButtonAdv btnANI_UACPL;
        private ButtonAdv btnANI_UACPL2;
        private Label lblANI_LoggedInUsername;
        private Label lblANI_DomainName;
        private Label lblANI_InternetAccess;
        private Label lblANI_ExternalIP;
        private GroupBox gbxANI_NetworkInterfaces;
        private Label lblANI_InterfaceStatus;
        private ButtonAdv btnANI_CopyGateway;
        private TextBox txtANI_Gateway;
        private Label lblANI_GatewayIP;
        private Label lblANI_WINSServers;
        private ListBox lstANI_WINSServers;
        private Label lblANI_DNSServers;
        private ListBox lstANI_DNSServers;
        private ButtonAdv btnANI_Copy6;
        private ButtonAdv btnANI_Copy4;
        private TextBox txtANI_IPv6;
        private TextBox txtANI_IPv4;
        private Label lblANI_IPv6;
        private ListBox lstANI_Interfaces;
        private Label lblANI_IPv4;
        private TabPage tabMENU_DownloadManager;
        private Label lblDM_CurrentProgram;
        private TreeView trvDM_ProgramDownloads;
        private ButtonAdv btnDM_Download;
        private ProgressBar pgbDM_ProgressBar;
        private ComboBox cbxDM_ProgramName;
        private Label lblDM_Status;
        private TabPage tabMENU_ISOVerifier;
        private ProgressBar pbISOV_ProgressBar;
        private ListBox lstISOV_StatusXML;
        private Label lblISOV_GenuineStatus;
        private TextBox txtISOV_Filepath;
        private TextBox txtISOV_Hash;
        private Label lblISOV_Genuinetxt;
        private ButtonAdv btnISOV_OpenISO;
        private Label lblISOV_SHA1Hash;
        private Label lblISOV_SelectISO;
        private ListBox lstISOV_StatusVerify;
        private ButtonAdv btnISOV_Verify;
        private TabPage tabMENU_TweaksManager;
        private GroupBox gbxTM_TweaksManager;
        private ButtonAdv btnTM_Submit;
        private CheckBox chkTM_Hibernation;
        private TextBox txtTM_RegOrg;
        private TextBox txtTM_RegOwner;
        private Label lblTM_RegOwner;
        private Label lblTM_RegOrg;
        private Label lblTM_WindowsVersion;
        private TabPage tabMENU_ProductKeyManager;
        private ButtonAdv btnPKM_CreateNewDB;
        private ListBox lstPKM_Editions;
        private ComboBox cbxPKM_Product;
        private GroupBox gbxPKM_UserAccount;
        private ButtonAdv btnPKM_ImportCustom;
        private ButtonAdv btnPKM_ExportKeys;
        private ButtonAdv btnPKM_AddNew;
        private ButtonAdv btnPKM_DeleteAll;
        private ButtonAdv btnPKM_ManageUsers;
        private ButtonAdv btnPKM_ImportMSDN;
        private Label lblPKM_Welcome;
        private ButtonAdv btnPKM_LoginLogout;
        private ButtonAdv btnPKM_DeleteKey;
        private Label lblPKM_Product;
        private Label lblPKM_Company;
        private ComboBox cbxPKM_Company;
        private ListBox lstPKM_ProductKeys;
        private ButtonAdv btnPKM_CopyToCB;
        private TabPage tabMENU_UtilitiesTools;
        private TreeView trvUT_Items;
        private Label lblUT_DoubleClick;
        private TextBox txtUT_Output;
        private ButtonAdv btnUT_Run;
        private TabPage tabMENU_SecurityManager;
        private ButtonAdv btnSM_CancelDownload;
        private ButtonAdv btnSM_RunSelectedProgram;
        private Label lblSM_CurrentDownloads;
        private ListBox lstSM_DownloadedPrograms;
        private Label lblSM_DownloadedPrograms;
        private Label lblSM_DownloadList;
        private ButtonAdv btnSM_Download;
        private ComboBox cbxSM_DownloadList;
        private ListBox lstSM_CurrentDownloads;
        private Label lblSM_Title;
        private TabPage tabMENU_About;
        private PictureBox pbxABOUT_Logo;
        private LinkLabel lblABOUT_SupportMDL;
        private Label lblABOUT_SupportLabel;
        private Label lblABOUT_Copyright;
        private Label lblABOUT_CompanyName;
        private Label lblABOUT_Version;
        private Label lblABOUT_ProductName;
        private BackgroundWorker bgwISOV_BW;
        private BackgroundWorker bgwDM_MultiDownload;
        private BackgroundWorker bgwSM_DownloadFile;
        private BackgroundWorker bgwSM_WaitForDownload;
        private BackgroundWorker bgwLoadGeneralInfo;
        private Button btnABOUT_OK;
        private BackgroundWorker bgwExtractResource;
        private Label label1;
        private Syncfusion.Windows.Forms.Tools.ToggleButton tgbDM_SelectAllPrograms;
        private Label lblDM_SelectAllPrograms;
        private Label lblDM_AutoStart;
        private Syncfusion.Windows.Forms.Tools.ToggleButton tgbDM_AutoStart;
        private BackgroundWorker bgwPKM_DeleteAllKeys;
        private BackgroundWorker bgwPKM_ImportMSDN;
        private BackgroundWorker bgwPKM_ImportCustom;
        private LinkLabel lnkGI_ExternalIP;
        private LinkLabel lnkGI_InternalIP;
        private LinkLabel lnkGI_InternetAccess;
        private LinkLabel lnkGI_DomainName;
        private LinkLabel lnkGI_LoggedInUsername;
        private LinkLabel lnkGI_RegisteredOwner;
        private LinkLabel lnkGI_RegisteredOrganization;
        private LinkLabel lnkGI_ProductKey;
        private LinkLabel lnkGI_WindowsVersion;
        private LinkLabel lnkGI_ComputerNamePending;
        private LinkLabel lnkGI_ComputerName;
        private LinkLabel lnkGI_Memory;
        private LinkLabel lnkGI_StorageSpace;
        private LinkLabel lnkGI_CPUCores;
        private LinkLabel lnkGI_BIOSName;
        private LinkLabel lnkGI_BiosDate;
        private LinkLabel lnkGI_ProductName;
        private LinkLabel lnkGI_SystemOEM;
        private Label lblABOUT_UpdateStatus;
        private Label lblABOUT_InstalledVersion;
        private Label lblABOUT_LatestVersion;
        #endregion
        #endregion

        /// <summary>
        /// InitializeComponent creates and lays out the controls declared above, so it must run
        /// before any code touches them. The constructor is internal, so only this assembly can
        /// create the form.
        /// </summary>
        internal Main() {
            InitializeComponent();
        }



        #region CLOSING
        /// <summary>
        /// Runs for every way the form closes, including the Exit menu's Close call. Answering No
        /// sets e.Cancel, which stops the close and keeps the window open; Yes lets it continue.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e) {
            DialogResult ExitConfirm = MessageBoxAdv.Show("Are You Sure You Want To Exit?", "Ultimate Tech Console - Please Confirm", MessageBoxButtons.YesNo);
            if (ExitConfirm == DialogResult.No) {
                e.Cancel = true;
            }
        }
        #endregion

        #region MAINFRAMEBARMANAGER
        /// <summary>
        /// Going through Close, not ending the process, means the confirmation in Main_FormClosing
        /// still applies to this menu item.
        /// </summary>
        private void muiMENU_Exit_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// The menu item only hands off to About, so the About behaviour is defined in one place.
        /// </summary>
        private void muiMENU_About_Click(object sender, EventArgs e) {
            About();
        }
        #endregion

        /// <summary>
        /// An index of -1 means the selection was cleared. Showing General Info then keeps a tab in
        /// front instead of leaving the last one.
        /// </summary>
        private void lstMENU_SelectedIndexChanged(object sender, EventArgs e) {
            if (lstMENU.SelectedIndex == -1) {
                tabctrMENU.SelectTab(tabMENU_GeneralInfo);
                return;
            }
            // The item text is trimmed because Main_LoadLoad adds five leading spaces for
            // indentation. For example "     Security Manager" becomes "Security Manager" and
            // matches its case. Each label must match a menu item exactly after trimming, or that
            // item selects nothing.
            switch (lstMENU.SelectedItem.ToString().Trim()) {
                case "General Info":
                    tabctrMENU.SelectTab(tabMENU_GeneralInfo);
                    break;
                // Matching on text instead of index means the menu items can be reordered without
                // breaking which tab each one opens.
                case "Advanced Network Info":
                    tabctrMENU.SelectTab(tabMENU_AdvNetInfo);
                    break;
                // These three labels match none of the items Main_Load adds, and selecting them
                // leaves the current tab in place.
                case "Advanced Hardware Info":
                    break;
                case "Advanced Software Info":
                    break;
                case "Active Directory Manager":
                    break;
                case "Utilities/Tools":
                    tabctrMENU.SelectTab(tabMENU_UtilitiesTools);
                    // Focus goes to the tree so the keyboard can move through the utility items at
                    // once.
                    trvUT_Items.Select();
                    break;
                case "Download Manager":
                    tabctrMENU.SelectTab(tabMENU_DownloadManager);
                    break;
                case "ISO Verifier":
                    tabctrMENU.SelectTab(tabMENU_ISOVerifier);
                    break;
                case "Security Manager":
                    tabctrMENU.SelectTab(tabMENU_SecurityManager);
                    // Security Manager is reloaded on every selection of its menu item, not only
                    // once at startup.
                    LoadSecurityManagerTab();
                    break;
                case "Product Key Manager":
                    tabctrMENU.SelectTab(tabMENU_ProductKeyManager);
                    break;
                case "Tweaks Manager":
                    tabctrMENU.SelectTab(tabMENU_TweaksManager);
                    // The Tweaks Manager tab is likewise refreshed each time it is chosen from the
                    // menu, so its fields show current values.
                    LoadTweaksManagerTab();
                    break;
            }
        }
        #region LOAD FORM AND GENERAL

        private void Main_Load(object sender, EventArgs e) {
            //Try to delete the updater file before we load so we know we didn't update.
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"//Updater.exe")) { File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + @"//Updater.exe"); }
            //Add items to the main menu listbox on the left side.



            lstMENU.Items.Add("     General Info");
            // The order here sets only the on-screen order. Navigation depends on the text, not
            // the position.
            lstMENU.Items.Add("     Advanced Network Info");
            lstMENU.Items.Add("     Download Manager");
            lstMENU.Items.Add("     ISO Verifier");
            lstMENU.Items.Add("     Product Key Manager");
            lstMENU.Items.Add("     Utilities/Tools");
            lstMENU.Items.Add("     Security Manager");
            lstMENU.Items.Add("     Tweaks Manager");
            // Setting SelectedIndex raises SelectedIndexChanged. The handler maps index 0,
            // "General Info", to the General Info tab before the loaders below fill the tabs.
            lstMENU.SelectedIndex = 0;

            //Load the items on the General Info tab

            LoadGeneralInfoTab();

            //Load the items on the Advanced Network Info tab
            LoadAdvancedNetworkInfoTab();

            //Load the items on the Download Manager tab
            LoadDownloadManager();

            //Load the items on the ISO Verifier tab
            LoadISOVerifierTab();

            //Load the items on the Product Key Manager tab
            loadProductKeyManagerTab();

            //Load the plugins, each on a tab of its own
            loadPlugins();

            // The About labels are filled last, after the plugins load, and read straight from
            // ProgramInfo each time the form loads.
            lblABOUT_ProductName.Text = Microsoft.Win32.CSTools.ProgramInfo.Product; //Get the Product Name
            lblABOUT_Version.Text = string.Format("Version {0}", Microsoft.Win32.CSTools.ProgramInfo.Version); //Get the Version number
            lblABOUT_CompanyName.Text = Microsoft.Win32.CSTools.ProgramInfo.Company; //Get the Company Name
            lblABOUT_Copyright.Text = Microsoft.Win32.CSTools.ProgramInfo.Copyright;
        }

        //Deserialize XML from our internal resources
        internal T DeserializeXML<T>(string XMLRoot, string Filename) {
            // Passing an XmlRootAttribute lets the document's root element have a name other than
            // the name of T. For example, a list type can be read from a file whose root element
            // is XMLRoot.
            var mySerializer = new XmlSerializer(typeof(T), new XmlRootAttribute(XMLRoot));
            // Filename must be the full manifest resource name of an embedded file.
            // GetManifestResourceStream returns null for an unknown name, and the StreamReader
            // constructor throws ArgumentNullException on a null stream. The using block closes
            // the reader and its stream once deserialization returns.
            using (StreamReader MyReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(Filename))) {
                return (T)mySerializer.Deserialize(MyReader);
            }
        }
        #endregion

        #region GENERAL INFO

        //------------------------------------------ General Info ----------------------------------------------------------

        // SetText refuses an empty or null string, so an empty value empties the clipboard instead.
        private void GI_CopyToClipboard(string copystring) {
            if (copystring.IsNullOrEmpty()) Clipboard.Clear(); else Clipboard.SetText(copystring, TextDataFormat.Text);
        }

        private void lnkGI_SystemOEM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            // Each link copies the text its matching label shows at the moment of the click. If
            // the label was cleared by SetLabel, the clipboard is emptied.
            string copystring = lblGI_SystemOEM.Text;
            GI_CopyToClipboard(copystring);
            // This confirmation shows even when the label was empty and the clipboard was cleared
            // rather than filled.
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        /// <summary>
        /// Like the other label links, it copies whatever text the label holds at click time. After
        /// a reload that returned nothing, that is an empty string.
        /// </summary>
        private void lnkGI_ProductName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_ProductName.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_BiosDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_BiosDate.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        /// <summary>
        /// The copied text is vendor and version joined by the space that LoadGeneralInfoTab puts
        /// between them.
        /// </summary>
        private void lnkGI_BIOSName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_BIOSName.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        /// <summary>
        /// The label holds Environment.ProcessorCount as text, so the copy is a bare number such as
        /// "8". That is the logical processor count, not the physical core count.
        /// </summary>
        private void lnkGI_CPUCores_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_CPUCores.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        /// <summary>
        /// When no drive was found this copies the message "No Drives Connected!" that
        /// LoadGeneralInfoTab wrote, not a size.
        /// </summary>
        private void lnkGI_StorageSpace_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_StorageSpace.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_Memory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_Memory.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_ComputerName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_ComputerName.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        /// <summary>
        /// Copies the pending computer name label, which can differ from the active name shown
        /// beside it.
        /// </summary>
        private void lnkGI_ComputerNamePending_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_ComputerNamePending.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_WindowsVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            // This copies the stored WindowsVersionStr, not the label text. The label can still
            // show the loading placeholder while the field is empty (the clipboard is then
            // emptied) or set to something different.
            string copystring = WindowsVersionStr;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_ProductKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            // Like the Windows version link, this copies ProductKeyStr rather than the label's
            // text. The field starts as an empty string until it is assigned, and then empties
            // the clipboard.
            string copystring = ProductKeyStr;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_RegisteredOrganization_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_RegisteredOrganization.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_RegisteredOwner_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_RegisteredOwner.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_LoggedInUsername_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_LoggedInUsername.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_DomainName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_DomainName.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        /// <summary>
        /// The copy is the exact label text: "Connected", or " Disconnected" with the leading space
        /// GI_LoadInternet writes.
        /// </summary>
        private void lnkGI_InternetAccess_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_InternetAccess.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_InternalIP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_InternalIP.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }

        private void lnkGI_ExternalIP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            string copystring = lblGI_ExternalIP.Text;
            GI_CopyToClipboard(copystring);
            MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");


        }
        //-------------------------------------------- General Info --------------------------------------------

        private void tabMENU_GeneralInfo_Enter(object sender, EventArgs e) {
            // Each time the tab is entered, the whole tab is rebuilt: drive list, network labels
            // and, if the worker is idle, the version and key lookup.
            LoadGeneralInfoTab();
        }

        /// <summary>
        /// Called both from Main_Load and from each Enter of the tab, so it must cope with running
        /// many times. It clears and rebuilds the drive list and refreshes every label instead of
        /// adding to the old contents.
        /// </summary>
        internal void LoadGeneralInfoTab() {
            //Load the motherboard info
            SetLabel(lblGI_SystemOEM, Microsoft.Win32.CSTools.HWInfo.SystemOEM);
            SetLabel(lblGI_ProductName, Microsoft.Win32.CSTools.HWInfo.SystemProductName);
            SetLabel(lblGI_BiosDate, Microsoft.Win32.CSTools.HWInfo.BIOSInfo.ReleaseDate);
            // In C#, concatenating null gives empty text, so with both parts missing the label
            // gets a single space, not null.
            SetLabel(lblGI_BIOSName, Microsoft.Win32.CSTools.HWInfo.BIOSInfo.Vendor + " " + Microsoft.Win32.CSTools.HWInfo.BIOSInfo.Version);

            //Load the processor info
            SetLabel(lblGI_CPUCores, Environment.ProcessorCount.ToString());

            //Load Storage Space Info
            cbxGI_DriveList.Items.Clear(); //Clear the drive list if it's not empty.
            // The dropdown is re-enabled on every reload. An empty list turns it off again below.
            cbxGI_DriveList.Enabled = true;


            //Loop through the drives on the computer
            foreach (DriveInfo d in DriveInfo.GetDrives()) {
                //Get the computer and Removeable drives
                if (d.DriveType == DriveType.Fixed) {

                    // DriveInfo.TotalSize throws IOException for a drive that is not ready, such
                    // as an empty card reader slot. The empty catch skips that drive and the loop
                    // continues.
                    try {
                        //We have to skip the drives with no space as it shows both in the dropdown
                        if ((d.TotalSize == 0) && (d.TotalFreeSpace == 0)) { continue; }
                        //add the drives with space
                        cbxGI_DriveList.Items.Add(d.Name);

                    }
                    catch (Exception) { }
                }
                // A drive has only one DriveType, so this block and the Fixed block never both add
                // the same drive. CD-ROM, network and other drive types are never listed.
                if (d.DriveType == DriveType.Removable) {
                    try {
                        // A removable drive with media, such as a USB stick, passes this test. One
                        // that reports zero total and zero free space is skipped, like the fixed
                        // drives.
                        if ((d.TotalSize == 0) && (d.TotalFreeSpace == 0)) { continue; }

                        cbxGI_DriveList.Items.Add(d.Name);

                    }
                    catch (Exception) { }
                }

            }
            //If no drives are detected show a locked dropdown box.
            if (cbxGI_DriveList.Items.Count >= 1) {
                // Selecting the first drive raises the combo box's SelectedIndexChanged. This
                // method does not set lblGI_StorageSpace itself when drives were found.
                cbxGI_DriveList.SelectedIndex = 0;
            }
            else {
                // Only when no drive was added does the storage label get this message, and the
                // dropdown is turned off so it cannot be opened while empty.
                SetLabel(lblGI_StorageSpace, "No Drives Connected!");
                cbxGI_DriveList.Enabled = false;
            }

            // The remaining values go through SetLabel, so a null from any lookup shows as a blank
            // label rather than stale text.
            SetLabel(lblGI_Memory, Microsoft.Win32.CSTools.HWInfo.GetTotalRam);

            SetLabel(lblGI_ComputerName, Microsoft.Win32.CSTools.OSInfo.ComputerNameActive);
            SetLabel(lblGI_ComputerNamePending, Microsoft.Win32.CSTools.OSInfo.ComputerNamePending);

            SetLabel(lblGI_RegisteredOrganization, Microsoft.Win32.CSTools.UserInfo.RegisteredOrganization);
            SetLabel(lblGI_RegisteredOwner, Microsoft.Win32.CSTools.UserInfo.RegisteredOwner);
            SetLabel(lblGI_LoggedInUsername, Microsoft.Win32.CSTools.UserInfo.LoggedInUserName);
            SetLabel(lblGI_DomainName, Microsoft.Win32.CSTools.UserInfo.CurrentDomainName);
            // The network check runs on the UI thread as part of this method, before the
            // background worker is started.
            GI_LoadInternet();

            //Run the background worker that deals with Windows Version and Product Key
            if (!bgwLoadGeneralInfo.IsBusy) {
                // The IsBusy test above lets repeat calls skip starting the worker again.
                // RunWorkerAsync throws InvalidOperationException if called while the worker is
                // busy. The placeholders are set only when a new run starts, so labels from a run
                // in progress are not reset.
                SetLabel(lblGI_WindowsVersion, "Loading Please Wait...");
                SetLabel(lblGI_ProductKey, "Loading Please Wait...");
                bgwLoadGeneralInfo.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Turns a null or empty value into string.Empty, so callers can pass lookup results
        /// directly. It writes to a control, so it must be called on the UI thread.
        /// </summary>
        internal void SetLabel(Label labelobj, string text) {
            if (text.IsNullOrEmpty()) {
                labelobj.Text = string.Empty;
            }
            else {
                labelobj.Text = text;
            }
        }

        internal void GI_LoadInternet() {
            InternalIP = Microsoft.Win32.CSTools.HWInfo.InternalIPAddress;
            // The out argument writes straight into the InternetConnected field, so the if below
            // tests the result of this call.
            ExternalIP = Microsoft.Win32.CSTools.HWInfo.ExternalIPAddress(out this.InternetConnected, out error);
            if (InternetConnected) {
                SetLabel(lblGI_InternetAccess, "Connected");
                SetLabel(lblGI_InternalIP, InternalIP);
                SetLabel(lblGI_ExternalIP, ExternalIP);
            }
            else {
                // The leading space in " Disconnected" is part of the label text and is copied as
                // is by the Internet Access link.
                SetLabel(lblGI_InternetAccess, " Disconnected");
                SetLabel(lblGI_InternalIP, @"0.0.0.0");
                SetLabel(lblGI_ExternalIP, @"0.0.0.0");
            }
        }


        /// <summary>
        /// Shows the repair dialog modally. ShowDialog blocks until it closes, and then
        /// GI_LoadInternet refreshes the three network labels so any change made in the dialog
        /// appears right away.
        /// </summary>
        private void btnGI_FixInternet_Click(object sender, EventArgs e) {
            Microsoft.Win32.CSTools.InternalForms.FixInternet fixit = new Microsoft.Win32.CSTools.InternalForms.FixInternet();
            fixit.StartPosition = FormStartPosition.CenterParent;
            fixit.ShowDialog();
            GI_LoadInternet();
        }
        #endregion
    }
}
