using Syncfusion.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class PKM_ManageUsersForm : MetroForm
    {
        private ListBox lstUsers;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private ComboBox cbxUserType;
        private Button btnAddUser;
        private Button btnSaveUser;
        private Button btnDeleteUser;
        private CheckBox chkRequireLogin;
        private Button btnClose;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstUsers = new ListBox();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtUsername = new TextBox();
            this.txtPassword = new TextBox();
            this.cbxUserType = new ComboBox();
            this.btnAddUser = new Button();
            this.btnSaveUser = new Button();
            this.btnDeleteUser = new Button();
            this.chkRequireLogin = new CheckBox();
            this.btnClose = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstUsers
            // 
            this.lstUsers.FormattingEnabled = true;
            this.lstUsers.Location = new Point(12, 18);
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.Size = new Size(160, 238);
            this.lstUsers.TabIndex = 0;
            this.lstUsers.SelectedIndexChanged += new EventHandler(this.lstUsers_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtUsername);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbxUserType);
            this.groupBox1.Controls.Add(this.btnAddUser);
            this.groupBox1.Controls.Add(this.btnSaveUser);
            this.groupBox1.Controls.Add(this.btnDeleteUser);
            this.groupBox1.Location = new Point(184, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(236, 218);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "User";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Username:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new Point(12, 32);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(212, 20);
            this.txtUsername.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(12, 71);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(212, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 94);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "User Type:";
            // 
            // cbxUserType
            // 
            this.cbxUserType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxUserType.FormattingEnabled = true;
            this.cbxUserType.Items.AddRange(new object[] { "Admin User", "Full User", "Add Only User" });
            this.cbxUserType.Location = new Point(12, 110);
            this.cbxUserType.Name = "cbxUserType";
            this.cbxUserType.Size = new Size(212, 21);
            this.cbxUserType.TabIndex = 5;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Image = Properties.Resources.User_Add;
            this.btnAddUser.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAddUser.Location = new Point(12, 142);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new Size(104, 30);
            this.btnAddUser.TabIndex = 6;
            this.btnAddUser.Text = "Add User";
            this.btnAddUser.TextAlign = ContentAlignment.MiddleRight;
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new EventHandler(this.btnAddUser_Click);
            // 
            // btnSaveUser
            // 
            this.btnSaveUser.Image = Properties.Resources.User_Save;
            this.btnSaveUser.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSaveUser.Location = new Point(120, 142);
            this.btnSaveUser.Name = "btnSaveUser";
            this.btnSaveUser.Size = new Size(104, 30);
            this.btnSaveUser.TabIndex = 7;
            this.btnSaveUser.Text = "Save Changes";
            this.btnSaveUser.TextAlign = ContentAlignment.MiddleRight;
            this.btnSaveUser.UseVisualStyleBackColor = true;
            this.btnSaveUser.Click += new EventHandler(this.btnSaveUser_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Image = Properties.Resources.User_Delete;
            this.btnDeleteUser.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDeleteUser.Location = new Point(12, 178);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new Size(212, 30);
            this.btnDeleteUser.TabIndex = 8;
            this.btnDeleteUser.Text = "Delete User";
            this.btnDeleteUser.UseVisualStyleBackColor = true;
            this.btnDeleteUser.Click += new EventHandler(this.btnDeleteUser_Click);
            // 
            // chkRequireLogin
            // 
            this.chkRequireLogin.AutoSize = true;
            this.chkRequireLogin.Location = new Point(196, 239);
            this.chkRequireLogin.Name = "chkRequireLogin";
            this.chkRequireLogin.Size = new Size(92, 17);
            this.chkRequireLogin.TabIndex = 2;
            this.chkRequireLogin.Text = "Require Login";
            this.chkRequireLogin.UseVisualStyleBackColor = true;
            this.chkRequireLogin.CheckedChanged += new EventHandler(this.chkRequireLogin_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(324, 235);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(96, 23);
            this.btnClose.Text = "Close";
            // 
            // PKM_ManageUsersForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.CaptionFont = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ClientSize = new Size(432, 270);
            this.Controls.Add(this.lstUsers);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkRequireLogin);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.DropShadow = true;
            this.EnableTouchMode = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PKM_ManageUsersForm";
            this.Text = "Manage Users";
            this.Load += new EventHandler(this.PKM_ManageUsersForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
