using System;
using System.Security.Cryptography;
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

        /// <summary>
        /// A password as the Users table stores it: "PBKDF2$rounds$salt$hash", PBKDF2 with SHA-256
        /// and a random salt, salt and hash in Base64.
        /// </summary>
        internal static string HashPassword(string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) random.GetBytes(salt);
            return HashPassword(password, salt, 100000);
        }

        private static string HashPassword(string password, byte[] salt, int rounds)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, rounds, HashAlgorithmName.SHA256))
            {
                return "PBKDF2$" + rounds + "$" + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }

        /// <summary>False for a password that an older database still holds in plain text.</summary>
        internal static bool IsHashed(string stored)
        {
            return stored.StartsWith("PBKDF2$");
        }

        /// <summary>Whether the typed password is the stored one, hashed or (older databases) plain.</summary>
        internal static bool CheckPassword(string password, string stored)
        {
            if (!IsHashed(stored)) return password == stored;
            string[] parts = stored.Split('$');
            return HashPassword(password, Convert.FromBase64String(parts[2]), int.Parse(parts[1])) == stored;
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // With a remembered user the password is the only thing left to type.
            if (txtUsername.Text != "") this.ActiveControl = txtPassword;
        }
    }
}
