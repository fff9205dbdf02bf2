/*
 * A modal dialog for entering one product key. On load it selects Retail and binds the shared
 * autocomplete lists from Main. Pressing Add checks that every text field is filled, copies the
 * values into internal fields and closes with DialogResult.OK. The caller reads those fields after
 * the dialog returns.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class PKM_AddKeyForm : MetroForm
    {
        internal string Company = string.Empty;
        internal string Product = string.Empty;
        internal string Edition = string.Empty;
        internal string Key = string.Empty;
        internal string KeyType = string.Empty;
        internal bool Remember = false;

        public PKM_AddKeyForm()
        {
            InitializeComponent();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // A field that holds only spaces is not empty text, so it passes this check.
            if (txtCompany.Text == "" || txtEdition.Text == "" || txtKey.Text == "" || txtProduct.Text == "")
            {
                MessageBoxAdv.Show("You Must Enter Text In All Fields!", "Ultimate Tech Console - Error");
            }
            else
            {
                Company = txtCompany.Text;
                Product = txtProduct.Text;
                Edition = txtEdition.Text;
                Key = txtKey.Text;
                // The three radio buttons share a group box, so only one of them can be checked at
                // a time. Load checks Retail first, so KeyType always ends up as Retail, Static or
                // VL.
                if (rdbRetail.Checked) KeyType = "Retail";
                if (rdbStatic.Checked) KeyType = "Static";
                if (rdbVL.Checked) KeyType = "VL";
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it. Because Cancel stores no
            // values, the fields keep their empty defaults.
            this.DialogResult = DialogResult.Cancel;
        }

        private void PKM_AddKeyForm_Load(object sender, EventArgs e)
        {
            rdbRetail.Checked = true;
            // The same collection instances are assigned here rather than copies of them.
            txtCompany.AutoCompleteCustomSource = Main.PKM_CompanyAC;
            txtProduct.AutoCompleteCustomSource = Main.PKM_ProductAC;
            txtEdition.AutoCompleteCustomSource = Main.PKM_EditionAC;
        }
    }
}
