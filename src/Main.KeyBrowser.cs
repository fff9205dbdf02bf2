using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using SQLite = Microsoft.Win32.CSTools.DBInfo.SQLite;

namespace UltimateTechConsole
{
    public partial class Main : MetroForm
    {
        #region Product Key Manager Tab
        //*****Product Key Manager Tab*****//
        internal void loadProductKeyManagerTab()
        {
            MainDB.Path = Path.GetFullPath("ProductKeys.db");
            PKM_Logout();
        }

        private void btnPKM_CreateNewDB_Click(object sender, EventArgs e)
        {
            File.WriteAllBytes(MainDB.Path, Properties.Resources.ProductKeysMaster);
            loadProductKeyManagerTab();
        }

        private void muiPKM_ReloadDatabase_Click(object sender, EventArgs e)
        {
            loadProductKeyManagerTab();
        }

        private void btnPKM_AddNew_Click(object sender, EventArgs e)
        {
            PKM_addkeyform = new PKM_AddKeyForm();
            PKM_addkeyform.StartPosition = FormStartPosition.CenterParent;
            if (PKM_addkeyform.ShowDialog() == DialogResult.OK)
            {
                PKM_AddNew();
            }
            PKM_addkeyform.Dispose();
        }

        /// <summary>
        /// Loads the keys, lists each company once and lets the user browse them.
        /// </summary>
        private void loadPKM_CompanyList()
        {
            SQLite.LoadDBTable("ProductKeys", MainDB, MainDataset);
            cbxPKM_Company.Enabled = true;
            cbxPKM_Product.Enabled = true;
            lstPKM_Editions.Enabled = true;
            lstPKM_ProductKeys.Enabled = true;
            btnPKM_CopyToCB.Enabled = true;
            cbxPKM_Company.Items.Clear();
            cbxPKM_Product.Items.Clear();
            lstPKM_Editions.Items.Clear();
            lstPKM_ProductKeys.Items.Clear();
            lstPKM_ProductKeys.Items.Add("Select Product From Above.");
            for (int i = 0; i < MainDataset.Tables["ProductKeys"].Rows.Count; i++)
            {
                loadPKM_Records(i);
            }
        }

        /// <summary>
        /// Adds row i's company to the company list, and its company, product and edition to the
        /// collections the Add New Key boxes complete from, each once.
        /// </summary>
        private void loadPKM_Records(int i)
        {
            DataRow DR = MainDataset.Tables["ProductKeys"].Rows[i];
            if (DR.RowState == DataRowState.Deleted) return;
            string Company = DR.ItemArray.GetValue(1).ToString();
            string Product = DR.ItemArray.GetValue(2).ToString();
            string Edition = DR.ItemArray.GetValue(3).ToString();
            if (!cbxPKM_Company.Items.Contains(Company)) cbxPKM_Company.Items.Add(Company);
            PKM_AddOnce(PKM_CompanyArray, PKM_CompanyAC, Company);
            PKM_AddOnce(PKM_ProductArray, PKM_ProductAC, Product);
            PKM_AddOnce(PKM_EditionArray, PKM_EditionAC, Edition);
        }

        private static void PKM_AddOnce(System.Collections.ArrayList known, AutoCompleteStringCollection completion, string text)
        {
            if (!known.Contains(text))
            {
                known.Add(text);
                completion.Add(text);
            }
        }

        private void cbxPKM_Company_SelectedIndexChanged(object sender, EventArgs e)
        {
            PKM_CurrentCompany = cbxPKM_Company.Text;
            cbxPKM_Product.Items.Clear();
            lstPKM_Editions.Items.Clear();
            lstPKM_ProductKeys.Items.Clear();
            lstPKM_ProductKeys.Items.Add("Select Product From Above.");
            foreach (DataRow DR in MainDataset.Tables["ProductKeys"].Rows)
            {
                if (DR.RowState != DataRowState.Deleted && DR[1].ToString() == PKM_CurrentCompany && !cbxPKM_Product.Items.Contains(DR[2].ToString()))
                    cbxPKM_Product.Items.Add(DR[2].ToString());
            }
        }

        private void cbxPKM_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstPKM_Editions.Items.Clear();
            lstPKM_ProductKeys.Items.Clear();
            lstPKM_ProductKeys.Items.Add("Select Product From Above.");
            foreach (DataRow DR in MainDataset.Tables["ProductKeys"].Rows)
            {
                if (DR.RowState != DataRowState.Deleted && DR[1].ToString() == PKM_CurrentCompany && DR[2].ToString() == cbxPKM_Product.Text && !lstPKM_Editions.Items.Contains(DR[3].ToString()))
                    lstPKM_Editions.Items.Add(DR[3].ToString());
            }
        }

        private void lstPKM_Editions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstPKM_Editions.SelectedIndex == -1) return;
            PKM_CurrentEdition = lstPKM_Editions.Text;
            lstPKM_ProductKeys.Items.Clear();
            foreach (DataRow DR in MainDataset.Tables["ProductKeys"].Rows)
            {
                if (DR.RowState != DataRowState.Deleted && DR[1].ToString() == PKM_CurrentCompany && DR[2].ToString() == cbxPKM_Product.Text && DR[3].ToString() == PKM_CurrentEdition)
                    lstPKM_ProductKeys.Items.Add(DR[4].ToString() + " - " + DR[5].ToString());
            }
        }
        #endregion
    }
}
