using System;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using SQLite = Microsoft.Win32.CSTools.DBInfo.SQLite;

namespace UltimateTechConsole
{
    public partial class PKM_ManageUsersForm : MetroForm
    {
        // True while Load sets the Require Login box, so that setting it does not write the setting back.
        private bool loading = false;

        public PKM_ManageUsersForm()
        {
            InitializeComponent();
        }

        private void PKM_ManageUsersForm_Load(object sender, EventArgs e)
        {
            loading = true;
            chkRequireLogin.Checked = string.Equals(SQLite.GetSettings("RequireLogin", Main.MainDB, Main.MainDataset), "True", StringComparison.OrdinalIgnoreCase);
            loading = false;
            SQLite.LoadDBTable("Users", Main.MainDB, Main.MainDataset);
            loadUsers(-1);
        }

        /// <summary>
        /// Fills the list from the Users table, in row order, so a list index is also a row index.
        /// Every change is written with UpdateDBTable, which reloads the table, so no deleted rows remain.
        /// </summary>
        private void loadUsers(int SelectIndex)
        {
            lstUsers.Items.Clear();
            txtUsername.Text = string.Empty;
            txtPassword.Text = string.Empty;
            cbxUserType.SelectedIndex = -1;
            DataTable Users = Main.MainDataset.Tables["Users"];
            int i = 0;
            while (i != Users.Rows.Count)
            {
                lstUsers.Items.Add(Users.Rows[i].ItemArray.GetValue(1).ToString());
                i++;
            }
            if (SelectIndex >= 0 && SelectIndex < lstUsers.Items.Count) lstUsers.SelectedIndex = SelectIndex;
        }

        /// <summary>Returns the row index of a user with this name (case-insensitive), ignoring one row, or -1.</summary>
        private int findUser(string Username, int IgnoreIndex)
        {
            DataTable Users = Main.MainDataset.Tables["Users"];
            int i = 0;
            while (i != Users.Rows.Count)
            {
                if (i != IgnoreIndex && Users.Rows[i].ItemArray.GetValue(1).ToString().ToLower() == Username.ToLower()) return i;
                i++;
            }
            return -1;
        }

        private int countAdmins()
        {
            DataTable Users = Main.MainDataset.Tables["Users"];
            int Count = 0;
            int i = 0;
            while (i != Users.Rows.Count)
            {
                if (Users.Rows[i].ItemArray.GetValue(3).ToString() == "Admin User") Count++;
                i++;
            }
            return Count;
        }

        private bool fieldsFilled()
        {
            if (txtUsername.Text == "" || txtPassword.Text == "" || cbxUserType.SelectedIndex == -1)
            {
                MessageBoxAdv.Show("You Must Enter Text In All Fields!", "Ultimate Tech Console - Error");
                return false;
            }
            return true;
        }

        private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lstUsers.SelectedIndex;
            if (i == -1) return;
            DataRow DR = Main.MainDataset.Tables["Users"].Rows[i];
            txtUsername.Text = DR.ItemArray.GetValue(1).ToString();
            txtPassword.Text = DR.ItemArray.GetValue(2).ToString();
            cbxUserType.SelectedIndex = cbxUserType.Items.IndexOf(DR.ItemArray.GetValue(3).ToString());
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            if (!fieldsFilled()) return;
            if (findUser(txtUsername.Text, -1) != -1)
            {
                MessageBoxAdv.Show("Username Already Exists!", "Ultimate Tech Console - Error");
                return;
            }
            // Column 0 (ID) is left null: the database numbers new rows itself.
            DataRow DR = Main.MainDataset.Tables["Users"].NewRow();
            DR[1] = txtUsername.Text;
            DR[2] = LoginForm.HashPassword(txtPassword.Text);
            DR[3] = cbxUserType.SelectedItem.ToString();
            Main.MainDataset.Tables["Users"].Rows.Add(DR);
            string Added = txtUsername.Text;
            SQLite.UpdateDBTable("Users", Main.MainDB, Main.MainDataset);
            loadUsers(findUser(Added, -1));
            MessageBoxAdv.Show("User Added!", "Ultimate Tech Console");
        }

        private void btnSaveUser_Click(object sender, EventArgs e)
        {
            int i = lstUsers.SelectedIndex;
            if (i == -1)
            {
                MessageBoxAdv.Show("Please Select A User!", "Ultimate Tech Console - Error");
                return;
            }
            if (!fieldsFilled()) return;
            if (findUser(txtUsername.Text, i) != -1)
            {
                MessageBoxAdv.Show("Username Already Exists!", "Ultimate Tech Console - Error");
                return;
            }
            DataRow DR = Main.MainDataset.Tables["Users"].Rows[i];
            // Demoting the only admin would leave nobody able to manage users.
            if (DR.ItemArray.GetValue(3).ToString() == "Admin User" && cbxUserType.SelectedItem.ToString() != "Admin User" && countAdmins() == 1)
            {
                MessageBoxAdv.Show("There Must Be At Least One Admin User!", "Ultimate Tech Console - Error");
                return;
            }
            DR[1] = txtUsername.Text;
            // The box shows the stored value; only a newly typed password is hashed and stored.
            if (txtPassword.Text != DR.ItemArray.GetValue(2).ToString()) DR[2] = LoginForm.HashPassword(txtPassword.Text);
            DR[3] = cbxUserType.SelectedItem.ToString();
            SQLite.UpdateDBTable("Users", Main.MainDB, Main.MainDataset);
            loadUsers(i);
            MessageBoxAdv.Show("User Saved!", "Ultimate Tech Console");
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            int i = lstUsers.SelectedIndex;
            if (i == -1)
            {
                MessageBoxAdv.Show("Please Select A User!", "Ultimate Tech Console - Error");
                return;
            }
            DataRow DR = Main.MainDataset.Tables["Users"].Rows[i];
            if (DR.ItemArray.GetValue(3).ToString() == "Admin User" && countAdmins() == 1)
            {
                MessageBoxAdv.Show("You Cannot Delete The Last Admin User!", "Ultimate Tech Console - Error");
                return;
            }
            if (MessageBoxAdv.Show("Are You Sure You Want To Delete " + DR.ItemArray.GetValue(1).ToString() + "?", "Ultimate Tech Console", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            DR.Delete();
            SQLite.UpdateDBTable("Users", Main.MainDB, Main.MainDataset);
            loadUsers(-1);
            MessageBoxAdv.Show("User Deleted!", "Ultimate Tech Console");
        }

        private void chkRequireLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (loading) return;
            SQLite.SetSettings("RequireLogin", chkRequireLogin.Checked.ToString(), Main.MainDB, Main.MainDataset);
        }
    }
}
