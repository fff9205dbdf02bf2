using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using SQLite = Microsoft.Win32.CSTools.DBInfo.SQLite;

namespace UltimateTechConsole.Tests
{
    public class KeyTests
    {
        /// <summary>A new key database, made the way Create New Database makes it.</summary>
        private static Main OpenWithNewDatabase()
        {
            User.NewFolder();
            Main main = User.OpenMain();
            User.Call(main, "btnPKM_CreateNewDB_Click", null, EventArgs.Empty);
            Assert.True(File.Exists("ProductKeys.db"));
            return main;
        }

        /// <summary>Answers the login window with these names and passwords, one login at a time.</summary>
        private static void LogIn(Main main, params string[] namesAndPasswords)
        {
            int next = 0;
            User.OnDialog = form =>
            {
                if (!(form is LoginForm) || next >= namesAndPasswords.Length) return;
                User.Get<TextBox>(form, "txtUsername").Text = namesAndPasswords[next++];
                User.Get<TextBox>(form, "txtPassword").Text = namesAndPasswords[next++];
                User.Get<Button>(form, "btnOK").PerformClick();
            };
            User.Call(main, "btnPKM_LoginLogout_Click", null, EventArgs.Empty);
        }

        private static void AddKey(Main main, string company, string product, string edition, string key)
        {
            bool answered = false;
            User.OnDialog = form =>
            {
                if (!(form is PKM_AddKeyForm) || answered) return;
                answered = true;
                User.Get<ComboBox>(form, "txtCompany").Text = company;
                User.Get<ComboBox>(form, "txtProduct").Text = product;
                User.Get<ComboBox>(form, "txtEdition").Text = edition;
                User.Get<TextBox>(form, "txtKey").Text = key;
                User.Get<Button>(form, "btnAddNew").PerformClick();
                if (form.Visible) User.Get<Button>(form, "btnCancel").PerformClick();
            };
            User.Call(main, "btnPKM_AddNew_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void AnAddedKeyShowsUnderItsCompanyProductAndEditionAndADuplicateIsRefused()
        {
            User.Run(() =>
            {
                Main main = OpenWithNewDatabase();
                LogIn(main, "admin", "admin");
                Assert.Equal("Welcome Admin!", User.Get<Label>(main, "lblPKM_Welcome").Text);
                Assert.NotEqual("admin", Main.MainDataset.Tables["Users"].Rows[0][2]);
                User.Messages.Clear();

                AddKey(main, "Microsoft", "Windows", "Windows 7 Ultimate", "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE");
                AddKey(main, "Microsoft", "Windows", "Windows 7 Ultimate", "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE");
                Assert.Equal(new[] { "Key Added!", "Key Already Exists!" }, User.Messages);

                User.Get<ComboBox>(main, "cbxPKM_Company").SelectedItem = "Microsoft";
                User.Get<ComboBox>(main, "cbxPKM_Product").SelectedItem = "Windows";
                User.Get<ListBox>(main, "lstPKM_Editions").SelectedItem = "Windows 7 Ultimate";
                Assert.Equal(new[] { "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE - Retail" }, User.Get<ListBox>(main, "lstPKM_ProductKeys").Items.Cast<string>());
                main.Dispose();
            });
        }

        [Fact]
        public void AnEmptyFieldInAddNewKeyIsRefused()
        {
            User.Run(() =>
            {
                Main main = OpenWithNewDatabase();
                LogIn(main, "Admin", "admin");
                User.Messages.Clear();
                AddKey(main, "", "Windows", "Windows 7 Ultimate", "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE");
                Assert.Equal(new[] { "You Must Enter Text In All Fields!" }, User.Messages);
                Assert.Equal(0, Main.MainDataset.Tables["ProductKeys"].Rows.Count);
                main.Dispose();
            });
        }

        [Fact]
        public void AWrongPasswordDoesNotLogInAndTheRightOneGivesThatUsersButtons()
        {
            User.Run(() =>
            {
                Main main = OpenWithNewDatabase();
                User.OnDialog = form =>
                {
                    if (!(form is PKM_ManageUsersForm) || User.Get<TextBox>(form, "txtUsername").Text == "adder") return;
                    User.Get<TextBox>(form, "txtUsername").Text = "adder";
                    User.Get<TextBox>(form, "txtPassword").Text = "secret";
                    User.Get<ComboBox>(form, "cbxUserType").SelectedItem = "Add Only User";
                    User.Get<Button>(form, "btnAddUser").PerformClick();
                    form.Close();
                };
                User.Call(main, "btnPKM_ManageUsers_Click", null, EventArgs.Empty);
                SQLite.LoadDBTable("Users", Main.MainDB, Main.MainDataset);
                Assert.Equal("adder", Main.MainDataset.Tables["Users"].Rows[1][1]);
                Assert.DoesNotContain("secret", Main.MainDataset.Tables["Users"].Rows[1][2].ToString());
                User.Messages.Clear();

                LogIn(main, "adder", "wrong", "adder", "secret");
                Assert.Equal(new[] { "Login Incorrect!" }, User.Messages);
                Assert.Equal("Welcome adder!", User.Get<Label>(main, "lblPKM_Welcome").Text);
                Assert.True(User.Get<Button>(main, "btnPKM_AddNew").Enabled);
                Assert.True(User.Get<Button>(main, "btnPKM_ImportCustom").Enabled);
                Assert.False(User.Get<Button>(main, "btnPKM_DeleteKey").Enabled);
                Assert.False(User.Get<Button>(main, "btnPKM_ExportKeys").Enabled);
                Assert.False(User.Get<Button>(main, "btnPKM_ManageUsers").Visible);
                main.Dispose();
            });
        }

        [Fact]
        public void ACustomKeyFileImportsAndTheExportWritesItBackInThatFormat()
        {
            User.Run(() =>
            {
                Main main = OpenWithNewDatabase();
                File.WriteAllText("custom.xml", "<My_Product_Keys>\n"
                    + "  <Product_Key Company=\"Contoso &amp; Sons\" Product=\"Suite\" Edition=\"Pro\"><Key Type=\"Retail\">11111-22222</Key></Product_Key>\n"
                    + "  <Product_Key Company=\"Contoso &amp; Sons\" Product=\"Suite\" Edition=\"Home\"><Key Type=\"VA 1.0\">33333-44444</Key></Product_Key>\n"
                    + "</My_Product_Keys>");
                main.PKM_FileName = Path.GetFullPath("custom.xml");
                User.Get<System.ComponentModel.BackgroundWorker>(main, "bgwPKM_ImportCustom").RunWorkerAsync();
                User.WaitFor(() => User.Messages.Contains("Custom Import Completed!"));
                Assert.Equal(new object[] { "Contoso & Sons" }, User.Get<ComboBox>(main, "cbxPKM_Company").Items.Cast<object>());

                User.Call(main, "btnPKM_ExportKeys_Click", null, EventArgs.Empty);
                Main.CustomKeysFile.My_Product_Keys exported;
                using (StreamReader reader = new StreamReader("KeysExport.xml"))
                {
                    exported = (Main.CustomKeysFile.My_Product_Keys)new XmlSerializer(typeof(Main.CustomKeysFile.My_Product_Keys), new XmlRootAttribute("My_Product_Keys")).Deserialize(reader);
                }
                Assert.Equal(new[] { "Contoso & Sons Suite Home 33333-44444 VL", "Contoso & Sons Suite Pro 11111-22222 Retail" },
                    exported.Products.Select(p => p.Company + " " + p.Product + " " + p.Edition + " " + p.Keys[0].Value + " " + p.Keys[0].Type));
                main.Dispose();
            });
        }
    }
}
