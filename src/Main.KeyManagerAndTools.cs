using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using SQLite = Microsoft.Win32.CSTools.DBInfo.SQLite;
using CommandInfo = Microsoft.Win32.CSTools.CommandInfo;

namespace UltimateTechConsole
{
    public partial class Main : MetroForm
    {
        #region Methods

        #region Misc

        private void PKM_AddNew()
        {
            try
            {
                int i = 0;
                int RecordsCount = MainDataset.Tables["ProductKeys"].Rows.Count;
                bool Found = false;
                while (i != RecordsCount)
                {
                    Found = PKM_SearchRecords(PKM_addkeyform.Company, PKM_addkeyform.Product, PKM_addkeyform.Edition,
                        PKM_addkeyform.Key, i);
                    if (Found) break;
                    i++;
                }
                if (Found) MessageBoxAdv.Show("Key Already Exists!", "Ultimate Tech Console - Error");
                else
                {
                    DataRow DR = MainDataset.Tables["ProductKeys"].NewRow();
                    DR[1] = PKM_addkeyform.Company;
                    DR[2] = PKM_addkeyform.Product;
                    DR[3] = PKM_addkeyform.Edition;
                    DR[4] = PKM_addkeyform.Key.Trim();
                    DR[5] = PKM_addkeyform.KeyType;
                    MainDataset.Tables["ProductKeys"].Rows.Add(DR);
                    PKM_UpdateKeys();
                    lstPKM_Editions.Items.Clear();
                    loadPKM_CompanyList();
                    MessageBoxAdv.Show("Key Added!", "Ultimate Tech Console");
                }
            }
            catch (Exception ex)
            {
                MessageBoxAdv.Show(ex.ToString(), "Ultimate Tech Console - Error");
            }
        }


        private void PKM_ImportItemAdd(string Company, string Edition, string Product, string Key, string KeyType)
        {
            int i = 0;
            int RecordsCount = MainDataset.Tables["ProductKeys"].Rows.Count;
            bool Found = false;
            if (RecordsCount > 0)
            {
                while (i != RecordsCount)
                {
                    Found = PKM_SearchRecords(Company, Edition, Product, Key.Trim(), i);
                    if (Found) break;
                    i++;
                }
            }
            if (!Found)
            {
                DataRow DR = MainDataset.Tables["ProductKeys"].NewRow();
                DR[1] = Company;
                DR[2] = Edition;
                DR[3] = Product;
                DR[4] = Key.Trim();
                if (KeyType == "Static Activation Key") DR[5] = "Static";
                else if (KeyType == "Retail") DR[5] = "Retail";
                else if (KeyType == "VA 1.0") DR[5] = "VL";
                else if (KeyType == "MultipleActivation") DR[5] = "VL";
                else DR[5] = "Static";
                MainDataset.Tables["ProductKeys"].Rows.Add(DR);
            }
            SQLite.UpdateDBTable("ProductKeys", MainDB, MainDataset);
        }

        private void PKM_ImportKeys(string OpenFD_Title, System.ComponentModel.BackgroundWorker bgw)
        {
            PKM_Disable();
            OpenFileDialog OpenFD = new OpenFileDialog();
            OpenFD.InitialDirectory = "C:/";
            OpenFD.Title = OpenFD_Title;
            OpenFD.FileName = string.Empty;
            OpenFD.Filter = "XML Files|*.xml";
            if (OpenFD.ShowDialog() == DialogResult.Cancel)
            {
                loadPKM_Permissions(PKM_LoggedInUserType);
                btnPKM_LoginLogout.Enabled = true;
            }
            else if (File.Exists(OpenFD.FileName))
            {
                PKM_FileName = OpenFD.FileName;
                lstPKM_Editions.BeginUpdate();
                cbxPKM_Company.BeginUpdate();
                cbxPKM_Product.BeginUpdate();
                bgw.RunWorkerAsync();
            }
            else
            {
                MessageBoxAdv.Show("Error!", "Ultimate Tech Console - Error");
                loadPKM_CompanyList();
                loadPKM_Permissions(PKM_LoggedInUserType);
            }
        }

        private bool PKM_SearchRecords(string Company, string Product, string Edition, string Key, int inc)
        {
            if (MainDataset.Tables["ProductKeys"].Rows.Count > 0)
            {
                DataRow DR = MainDataset.Tables["ProductKeys"].Rows[inc];
                if (Company == DR.ItemArray.GetValue(1).ToString())
                    if (Product == DR.ItemArray.GetValue(2).ToString())
                        if (Edition == DR.ItemArray.GetValue(3).ToString())
                            if (Key == DR.ItemArray.GetValue(4).ToString())
                                return true;
                return false;
            }
            return false;
        }

        #endregion Misc

        #region Buttons

        private void btnPKM_ImportMSDN_Click(object sender, EventArgs e)
        {
            PKM_ImportKeys("Please Select MSDN Key File", bgwPKM_ImportMSDN);
        }

        #region MSDN Import

        private void PKM_ImportMSDNProduct(string NameToCheck, string SaveCatagory, MSDNKeysFile.Product_Key CurrentProduct)
        {
            if (CurrentProduct.Name.Contains(NameToCheck))
            {
                foreach (MSDNKeysFile.Key KeyItem in CurrentProduct.Keys)
                {
                    if (KeyItem.Type != "Custom Key")
                    {
                        PKM_ImportItemAdd("Microsoft", SaveCatagory, CurrentProduct.Name, KeyItem.Value, KeyItem.Type);
                    }
                }
            }
        }

        private void bgwPKM_ImportMSDN_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                MSDNKeysFile.YourKey YourKeys;
                var MSDNKeyFile = new XmlSerializer(typeof(MSDNKeysFile.YourKey), new XmlRootAttribute("YourKey"));
                using (StreamReader ImportFile = new StreamReader(PKM_FileName))
                using (XmlReader ImportReader = XmlReader.Create(ImportFile, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    YourKeys = (MSDNKeysFile.YourKey)MSDNKeyFile.Deserialize(ImportReader);
                }
                foreach (MSDNKeysFile.Product_Key CurrentProduct in YourKeys.Products)
                {
                    CurrentProduct.Name = CurrentProduct.Name.Replace("(BizSpark)", "");
                    CurrentProduct.Name = CurrentProduct.Name.Replace("(WebsiteSpark)", "");
                    CurrentProduct.Name = CurrentProduct.Name.Trim();
                    PKM_ImportMSDNProduct("Windows", "Windows", CurrentProduct);
                    PKM_ImportMSDNProduct("Office", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Access", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Groove", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("InfoPath", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Forms", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("FrontPage", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("OneNote", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Outlook", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Publisher", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Visio", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Project", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("SharePoint", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Exchange", "Office", CurrentProduct);
                    PKM_ImportMSDNProduct("Expression", "Visual Studio", CurrentProduct);
                    PKM_ImportMSDNProduct("Visual", "Visual Studio", CurrentProduct);
                    PKM_ImportMSDNProduct("CRM", "CRM", CurrentProduct);
                    PKM_ImportMSDNProduct("Dynamics CRM", "CRM", CurrentProduct);
                    PKM_ImportMSDNProduct("SQL", "SQL", CurrentProduct);
                    PKM_ImportMSDNProduct("System Center", "System Center", CurrentProduct);
                }
            }
            catch (Exception ex)
            {
                MessageBoxAdv.Show(ex.Message, "Ultimate Tech Console - Error");
                e.Cancel = true;
            }
        }

        private void bgwPKM_ImportMSDN_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lstPKM_Editions.EndUpdate();
            cbxPKM_Company.EndUpdate();
            cbxPKM_Product.EndUpdate();
            loadPKM_CompanyList();
            loadPKM_Permissions(PKM_LoggedInUserType);
            btnPKM_LoginLogout.Enabled = true;
            if (!e.Cancelled) MessageBoxAdv.Show("MSDN Import Completed!", "Ultimate Tech Console");
        }

        #endregion MSDN Import

        private void btnPKM_ImportCustom_Click(object sender, EventArgs e)
        {
            PKM_ImportKeys("Please Select Custom Key File", bgwPKM_ImportCustom);
        }

        #region Custom Import

        private void bgwPKM_ImportCustom_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                CustomKeysFile.My_Product_Keys YourKeys;
                var CustomKeyFile = new XmlSerializer(typeof(CustomKeysFile.My_Product_Keys), new XmlRootAttribute("My_Product_Keys"));
                using (StreamReader ImportFile = new StreamReader(PKM_FileName))
                using (XmlReader ImportReader = XmlReader.Create(ImportFile, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    YourKeys = (CustomKeysFile.My_Product_Keys)CustomKeyFile.Deserialize(ImportReader);
                }
                foreach (CustomKeysFile.Product_Key PK in YourKeys.Products)
                {
                    foreach (CustomKeysFile.Key KeyItem in PK.Keys)
                    {
                        if (KeyItem.Type != "Custom Key")
                        {
                            PKM_ImportItemAdd(PK.Company, PK.Product, PK.Edition, KeyItem.Value, KeyItem.Type);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxAdv.Show(ex.ToString(), "Ultimate Tech Console - Error");
                e.Cancel = true;
            }
        }

        private void bgwPKM_ImportCustom_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lstPKM_Editions.EndUpdate();
            cbxPKM_Company.EndUpdate();
            cbxPKM_Product.EndUpdate();
            loadPKM_CompanyList();
            loadPKM_Permissions(PKM_LoggedInUserType);
            btnPKM_LoginLogout.Enabled = true;
            if (!e.Cancelled) MessageBoxAdv.Show("Custom Import Completed!", "Ultimate Tech Console");
        }

        #endregion Custom Import

        private void btnPKM_DeleteAll_Click(object sender, EventArgs e)
        {
            DialogResult DR = MessageBoxAdv.Show("Are You Sure You Want To DELETE ALL KEYS? \n This will EMPTY THE DATABASE.", "Ultimate Tech Console - Please Confirm", MessageBoxButtons.YesNo);
            if (DR == DialogResult.Yes)
            {
                PKM_Disable();
                btnPKM_DeleteAll.Enabled = false;
                btnPKM_DeleteAll.Text = "Please Wait...";
                lstPKM_Editions.BeginUpdate();
                cbxPKM_Company.BeginUpdate();
                cbxPKM_Product.BeginUpdate();
                bgwPKM_DeleteAllKeys.RunWorkerAsync();
            }
        }

        private void bgwPKM_DeleteAllKeys_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            SQLite.LoadDBTable("ProductKeys", MainDB, MainDataset);
            int RecordsCount = MainDataset.Tables["ProductKeys"].Rows.Count;
            int i = 0;
            while (i != RecordsCount)
            {
                MainDataset.Tables["ProductKeys"].Rows[i].Delete();
                i++;
            }
            Invoke((MethodInvoker)(() => PKM_UpdateKeys()));
        }

        private void bgwPKM_DeleteAllKeys_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lstPKM_Editions.EndUpdate();
            cbxPKM_Company.EndUpdate();
            cbxPKM_Product.EndUpdate();
            loadPKM_CompanyList();
            loadPKM_Permissions(PKM_LoggedInUserType);
            btnPKM_LoginLogout.Enabled = true;
            MessageBoxAdv.Show("Database Empty! All Keys Deleted!");
            btnPKM_DeleteAll.Enabled = true;
            btnPKM_DeleteAll.Text = "Delete All Keys";
        }

        private void btnPKM_CopyToCB_Click(object sender, EventArgs e)
        {
            if (lstPKM_ProductKeys.Text != "Select Product From Above." && lstPKM_ProductKeys.Text != string.Empty)
            {
                int index = lstPKM_ProductKeys.SelectedItem.ToString().LastIndexOf("-") - 1;
                string cleanKey = lstPKM_ProductKeys.SelectedItem.ToString().Substring(0, index);
                Clipboard.SetText(cleanKey, TextDataFormat.Text);
                MessageBoxAdv.Show("Copied To Clipboard!", "Ultimate Tech Console");
            }
        }

        private void btnPKM_DeleteKey_Click(object sender, EventArgs e)
        {
            if (lstPKM_ProductKeys.SelectedIndex != -1 && lstPKM_ProductKeys.SelectedItem.ToString() != "Select Product From Above.")
            {
                DialogResult DR = MessageBoxAdv.Show("Are You Sure You Want To Delete This Key?", "Ultimate Tech Console - Please Confirm", MessageBoxButtons.YesNo);
                if (DR == DialogResult.Yes)
                {
                    int i = 0;
                    int RecordsCount = MainDataset.Tables["ProductKeys"].Rows.Count;
                    bool Found = false;
                    string Key = lstPKM_ProductKeys.Text;
                    Key = Key.Substring(0, Key.LastIndexOf(" - "));
                    while (i != RecordsCount)
                    {
                        Found = PKM_SearchRecords(cbxPKM_Company.Text, cbxPKM_Product.Text, lstPKM_Editions.Text, Key, i);
                        if (Found) break;
                        i++;
                    }
                    if (!Found) MessageBoxAdv.Show("Key Not Deleted!", "Ultimate Tech Console - Error");
                    else
                    {
                        loadPKM_CompanyList();
                        MainDataset.Tables["ProductKeys"].Rows[i].Delete();
                        PKM_UpdateKeys();
                        loadPKM_CompanyList();
                        MessageBoxAdv.Show("Key Deleted!", "Ultimate Tech Console");
                    }
                }
            }
        }

        private void btnPKM_ExportKeys_Click(object sender, EventArgs e)
        {
            if (File.Exists(MainDB.Path))
            {
                SQLite.LoadDBTable("ProductKeys", MainDB, MainDataset);
                int RecordsCount = MainDataset.Tables["ProductKeys"].Rows.Count;
                int i = 0;
                var NewList = new System.Collections.Generic.List<ProductKey>();
                while (i != RecordsCount)
                {
                    DataRow DR = MainDataset.Tables["ProductKeys"].Rows[i];
                    var PK = new ProductKey();
                    PK.Company = DR.ItemArray.GetValue(1).ToString();
                    PK.Product = DR.ItemArray.GetValue(2).ToString();
                    PK.Edition = DR.ItemArray.GetValue(3).ToString();
                    PK.Key = DR.ItemArray.GetValue(4).ToString();
                    PK.KeyType = DR.ItemArray.GetValue(5).ToString();
                    NewList.Add(PK);
                    i++;
                }
                var NKeys = from Key in NewList orderby Key.Edition select Key;
                File.WriteAllText("KeysExport.xml", "<My_Product_Keys>" + Environment.NewLine);
                foreach (var Key in NKeys)
                {
                    File.AppendAllText("KeysExport.xml", "  <Product_Key Company=\"" + SecurityElement.Escape(Key.Company) + "\" Product=\"" + SecurityElement.Escape(Key.Product) + "\" Edition=\"" + SecurityElement.Escape(Key.Edition) + "\">" + Environment.NewLine);
                    File.AppendAllText("KeysExport.xml", "    <Key Type=\"" + SecurityElement.Escape(Key.KeyType) + "\">" + SecurityElement.Escape(Key.Key) + "</Key>" + Environment.NewLine);
                    File.AppendAllText("KeysExport.xml", "  </Product_Key>" + Environment.NewLine);
                }
                File.AppendAllText("KeysExport.xml", "</My_Product_Keys>");
                MessageBoxAdv.Show("Product Keys Exported Successfully! KeysExport.xml", "Ultimate Tech Console");
            }
        }

        private void PKM_Disable()
        {
            btnPKM_LoginLogout.Enabled = false;
            btnPKM_AddNew.Enabled = false;
            btnPKM_DeleteKey.Enabled = false;
            btnPKM_ManageUsers.Visible = false;
            btnPKM_ImportMSDN.Enabled = false;
            btnPKM_ImportCustom.Enabled = false;
            btnPKM_ExportKeys.Enabled = false;
            btnPKM_DeleteAll.Visible = false;
            lstPKM_Editions.Items.Clear();
            lstPKM_Editions.Enabled = false;
            lstPKM_ProductKeys.Items.Clear();
            lstPKM_ProductKeys.Enabled = false;
            cbxPKM_Company.Items.Clear();
            cbxPKM_Company.Enabled = false;
            cbxPKM_Product.Items.Clear();
            cbxPKM_Product.Enabled = false;
            btnPKM_CopyToCB.Enabled = false;
        }

        private void PKM_UpdateKeys()
        {
            SQLite.UpdateDBTable("ProductKeys", MainDB, MainDataset);
            int NumLoops = MainDataset.Tables["ProductKeys"].Rows.Count;
            cbxPKM_Company.Items.Clear();
            cbxPKM_Product.Items.Clear();
            lstPKM_ProductKeys.Items.Clear();
            lstPKM_Editions.Items.Clear();
            int i = 0;
            while (i != NumLoops)
            {
                loadPKM_Records(i);
                i++;
            }
        }

        private void loadPKM_Security()
        {
            btnPKM_CreateNewDB.Visible = false;
            btnPKM_AddNew.Enabled = false;
            btnPKM_DeleteKey.Enabled = false;
            btnPKM_ManageUsers.Visible = false;
            btnPKM_ImportMSDN.Enabled = false;
            btnPKM_ImportCustom.Enabled = false;
            btnPKM_ExportKeys.Enabled = false;
            btnPKM_DeleteAll.Visible = false;
            if (File.Exists(MainDB.Path))
            {
                btnPKM_LoginLogout.Enabled = true;
                if (Convert.ToBoolean(SQLite.GetSettings("RequireLogin", MainDB, MainDataset)))
                {
                    lstPKM_Editions.Items.Clear();
                    lstPKM_Editions.Enabled = false;
                    lstPKM_ProductKeys.Items.Clear();
                    lstPKM_ProductKeys.Enabled = false;
                    cbxPKM_Company.Items.Clear();
                    cbxPKM_Company.Enabled = false;
                    cbxPKM_Product.Items.Clear();
                    cbxPKM_Product.Enabled = false;
                    btnPKM_CopyToCB.Enabled = false;
                }
                else loadPKM_CompanyList();
            }
            else
            {
                btnPKM_CreateNewDB.Visible = true;
                btnPKM_LoginLogout.Enabled = false;
                lstPKM_Editions.Items.Clear();
                lstPKM_Editions.Enabled = false;
                lstPKM_ProductKeys.Items.Clear();
                lstPKM_ProductKeys.Enabled = false;
                cbxPKM_Company.Items.Clear();
                cbxPKM_Company.Enabled = false;
                cbxPKM_Product.Items.Clear();
                cbxPKM_Product.Enabled = false;
                btnPKM_CopyToCB.Enabled = false;
            }
        }

        private void loadPKM_Permissions(string UserType)
        {
            if (UserType == "Admin User")
            {
                btnPKM_ManageUsers.Visible = true;
                btnPKM_DeleteAll.Visible = true;
                btnPKM_DeleteKey.Enabled = true;
                btnPKM_ImportMSDN.Enabled = true;
                btnPKM_ImportCustom.Enabled = true;
                btnPKM_ExportKeys.Enabled = true;
                btnPKM_AddNew.Enabled = true;
            }
            if (UserType == "Full User")
            {
                btnPKM_DeleteKey.Enabled = true;
                btnPKM_ImportMSDN.Enabled = true;
                btnPKM_ImportCustom.Enabled = true;
                btnPKM_ExportKeys.Enabled = true;
                btnPKM_AddNew.Enabled = true;
            }
            if (UserType == "Add Only User")
            {
                btnPKM_ImportMSDN.Enabled = true;
                btnPKM_ImportCustom.Enabled = true;
                btnPKM_AddNew.Enabled = true;
            }
            if (Convert.ToBoolean(SQLite.GetSettings("RequireLogin", MainDB, MainDataset)))
            {
                lstPKM_Editions.Enabled = true;
                lstPKM_ProductKeys.Enabled = true;
                cbxPKM_Company.Enabled = true;
                cbxPKM_Product.Enabled = true;
                btnPKM_CopyToCB.Enabled = true;
                loadPKM_CompanyList();
            }
        }

        private void PKM_Login()
        {
            btnPKM_LoginLogout.Enabled = false;
            LoginForm LoginFm = new LoginForm();
            LoginFm.StartPosition = FormStartPosition.CenterParent;
            LoginFm.Username = SQLite.GetSettings("RememberMe", MainDB, MainDataset);
            lblPKM_Welcome.Text = "Please Wait...";
            DialogResult DR = LoginFm.ShowDialog();
            if (DR == DialogResult.OK)
            {
                SQLite.LoadDBTable("Users", MainDB, MainDataset);
                int i = 0;
                int RecordsCount = MainDataset.Tables["Users"].Rows.Count;
                bool UserFound = false;
                while (i != RecordsCount)
                {
                    DataRow DR2 = MainDataset.Tables["Users"].Rows[i];
                    if (LoginFm.Username.ToLower() == DR2.ItemArray.GetValue(1).ToString().ToLower())
                    {
                        PKM_UsernameFound = true;
                        UserFound = true;
                        if (LoginForm.CheckPassword(LoginFm.Password, DR2.ItemArray.GetValue(2).ToString()))
                        {
                            lblPKM_Welcome.Text = "Welcome " + DR2.ItemArray.GetValue(1).ToString() + "!";
                            loadPKM_Permissions(DR2.ItemArray.GetValue(3).ToString());
                            SQLite.LoadDBTable("Users", MainDB, MainDataset);
                            DR2 = MainDataset.Tables["Users"].Rows[i];
                            PKM_LoggedInUserType = DR2.ItemArray.GetValue(3).ToString();
                            btnPKM_LoginLogout.Text = "Logout " + DR2.ItemArray.GetValue(1).ToString();
                            btnPKM_LoginLogout.Image = Properties.Resources.Lock_Green;
                            if (LoginFm.Remember) SQLite.SetSettings("RememberMe", LoginFm.Username, MainDB, MainDataset);
                            else SQLite.SetSettings("RememberMe", "", MainDB, MainDataset);
                            // A password still stored in plain text is stored hashed from this login on.
                            if (!LoginForm.IsHashed(DR2.ItemArray.GetValue(2).ToString()))
                            {
                                DR2[2] = LoginForm.HashPassword(LoginFm.Password);
                                SQLite.UpdateDBTable("Users", MainDB, MainDataset);
                            }
                        }
                        else
                        {
                            MessageBoxAdv.Show("Login Incorrect!", "Ultimate Tech Console - Error");
                            PKM_Login();
                        }
                    }
                    i++;
                }
                if (!UserFound)
                {
                    MessageBoxAdv.Show("Login Incorrect!", "Ultimate Tech Console - Error");
                    PKM_Login();
                }
            }
            else
            {
                lblPKM_Welcome.Text = "In order to make changes please login.";
            }
            LoginFm.Dispose();
            btnPKM_LoginLogout.Enabled = true;
        }

        private void PKM_Logout()
        {
            loadPKM_Security();
            btnPKM_LoginLogout.Text = "Login User";
            lblPKM_Welcome.Text = "In order to make changes please login.";
            btnPKM_LoginLogout.Image = Properties.Resources.Lock_Red;
        }

        private void btnPKM_LoginLogout_Click(object sender, EventArgs e)
        {
            if (btnPKM_LoginLogout.Text == "Login User")
                PKM_Login();
            else PKM_Logout();
        }

        private void btnPKM_ManageUsers_Click(object sender, EventArgs e)
        {
            PKM_ManageUsersForm ManageUsersFm = new PKM_ManageUsersForm();
            ManageUsersFm.StartPosition = FormStartPosition.CenterParent;
            ManageUsersFm.ShowDialog();
            ManageUsersFm.Dispose();
        }

        #endregion Buttons

        #region UT Misc

        private void trvUT_Items_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            btnUT_Run.Enabled = true;
            UT_Node = e.Node;
            UT_Description();
        }

        private void trvUT_Items_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            UT_Node = e.Node;
            UT_Description();
            UT_RunTool();
        }

        private void btnUT_Run_Click(object sender, EventArgs e)
        {
            UT_Description();
            UT_RunTool();
        }

        private void trvUT_Items_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UT_Node = e.Node;
            UT_Description();
        }

        private void UT_RunTool()
        {
            switch (UT_Node.Text)
            {
                case "Computer Management":
                    UT_Command = "compmgmt.msc";
                    break;
                case "Control Panel":
                    UT_Command = "control";
                    break;
                case "Disk Cleanup":
                    UT_Command = "cleanmgr";
                    break;
                case "Event Viewer":
                    UT_Command = "eventvwr";
                    break;
                case "Internet Info":
                    UT_Command = "ipconfig";
                    UT_OutputBoolean = true;
                    break;
                case "Internet Options":
                    UT_Command = "inetcpl.cpl";
                    break;
                case "Microsoft Config":
                    UT_Command = "msconfig";
                    break;
                case "Network Connections":
                    UT_Command = "explorer.exe ::{20D04FE0-3AEA-1069-A2D8-08002B30309D}\\::{21EC2020-3AEA-1069-A2DD-08002B30309D}\\::{7007acc7-3202-11d1-aad2-00805fc1270e}";
                    break;
                case "Notepad":
                    UT_Command = "notepad";
                    break;
                case "Notepad ++":
                    UT_Command = "\"" + Path.GetPathRoot(Environment.SystemDirectory) + "Program Files (x86)\\Notepad++\\notepad++.exe\"";
                    break;
                case "Programs And Features":
                    UT_Command = "appwiz.cpl";
                    break;
                case "Registry Edit":
                    UT_Command = "regedit";
                    break;
                case "Services":
                    UT_Command = "services.msc";
                    break;
                case "System Info":
                    UT_Command = "msinfo32";
                    break;
                case "System Properties":
                    UT_Command = "control system";
                    break;
                case "System Restore":
                    UT_Command = "rstrui";
                    break;
                case "Task Manager":
                    UT_Command = "taskmgr";
                    break;
                case "UAC Settings":
                    UT_Command = "UserAccountControlSettings";
                    break;
                case "User Accounts (CPL)":
                    UT_Command = "control userpasswords";
                    break;
                case "User Accounts (CPL 2)":
                    UT_Command = "control userpasswords2";
                    break;
                case "User Accounts List":
                    UT_Command = "net user";
                    UT_OutputBoolean = true;
                    break;
                default:
                    txtUT_Output.Text = "ERROR!";
                    return;
            }
            CommandInfo.Run(UT_Command, true);
            if (UT_OutputBoolean)
            {
                txtUT_Output.Text = CommandInfo.Result + CommandInfo.Error + Environment.NewLine + "Exit Code: " + Convert.ToString(CommandInfo.ExitCode);
            }
            if (CommandInfo.Error.Contains("is not recognized"))
            {
                MessageBoxAdv.Show(UT_Node.Text + " Not Found!", "Ultimate Tech Console - Error");
            }
            else if (CommandInfo.Error != "")
            {
                MessageBoxAdv.Show("Error!", "Ultimate Tech Console - Error");
            }
            UT_OutputBoolean = false;
        }

        #endregion UT Misc

        #endregion Methods
    }
}
