using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class LoginForm : MetroForm
    {
        /// <summary>
        /// The caller reads these after the dialog returns OK. Username may also be set before
        /// ShowDialog to prefill the box (the remembered user); a non-empty prefill ticks Remember Me.
        /// </summary>
        private string username = string.Empty;
        internal string Password = string.Empty;
        internal bool Remember = false;

        internal string Username
        {
            get { return username; }
            set
            {
                username = value ?? string.Empty;
                txtUsername.Text = username;
                chkRemember.Checked = username != "";
            }
        }

        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            username = txtUsername.Text;
            Password = txtPassword.Text;
            Remember = chkRemember.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal dialog closes it without a call to Close.
            this.DialogResult = DialogResult.Cancel;
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // With a remembered user the password is the only thing left to type.
            if (txtUsername.Text != "") this.ActiveControl = txtPassword;
        }
    }
}
