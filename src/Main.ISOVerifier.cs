using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using Syncfusion.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class Main : MetroForm
    {
        #region ISO Verifier Tab
        //*****ISO Verifier Tab*****//
        internal bool ISOV_FileNameVerified
        {
            get { return File.Exists(ISOV.isoFilepath); }
        }

        /// <summary>
        /// Verify needs a file, and nothing may change the file or the languages while a check runs.
        /// </summary>
        void ISOV_HideControls()
        {
            btnISOV_Verify.Visible = ISOV_FileNameVerified && !ISOV.running;
            muiISOV_Verify.Enabled = ISOV_FileNameVerified && !ISOV.running;
            btnISOV_OpenISO.Visible = !ISOV.running;
            muiISOV_OpenISO.Enabled = !ISOV.running;
            muiISOV_ReloadLanguages.Enabled = !ISOV.running;
            muiISOV_UseExternalFiles.Enabled = !ISOV.running;
            muiISOV_CreateExternalFiles.Enabled = !ISOV.running;
        }

        void ISOV_OpenISO()
        {
            OpenFileDialog OpenFD = new OpenFileDialog();
            OpenFD.Title = "Please Select An ISO Image";
            OpenFD.Filter = "ISO Images|*.iso|All Files|*.*";
            if (OpenFD.ShowDialog() == DialogResult.OK)
            {
                ISOV.isoFilepath = OpenFD.FileName;
                ISOV.isoFilename = Path.GetFileName(OpenFD.FileName);
                txtISOV_Filepath.Text = ISOV.isoFilepath;
                txtISOV_Hash.Text = String.Empty;
                lblISOV_GenuineStatus.Text = String.Empty;
            }
            ISOV_HideControls();
        }

        /// <summary>
        /// Loads the languages named in the language list, from the embedded files or, with Use
        /// External Files checked, from the files of those names in the working folder.
        /// </summary>
        void ISOV_LoadLangList()
        {
            lstISOV_StatusXML.Items.Clear();
            if (ISOV.reload)
            {
                ISOV.lang.Clear();
                ISOV.langchecklist.Clear();
            }
            try
            {
                LanguageList.Language list = ISOV_ReadXML<LanguageList.Language>("LanguageList");
                foreach (LanguageList.Lang item in list.Languages ?? new LanguageList.Lang[0])
                {
                    ISOV.CurrentLang = item.id;
                    try
                    {
                        ISOV.langchecklist[ISOV.CurrentLang] = ISOV_ReadXML<LanguageFile.Language>(ISOV.CurrentLang);
                        if (!ISOV.lang.Contains(ISOV.CurrentLang)) ISOV.lang.Add(ISOV.CurrentLang);
                        ISOV.langnum++;
                        lstISOV_StatusXML.Items.Add("Loaded Language: " + ISOV.CurrentLang);
                    }
                    catch (FileNotFoundException ex)
                    {
                        lstISOV_StatusXML.Items.Add(ex.Message);
                    }
                    catch (Exception)
                    {
                        lstISOV_StatusXML.Items.Add("Error Loading Language: " + ISOV.CurrentLang);
                    }
                }
            }
            catch (FileNotFoundException ex)
            {
                lstISOV_StatusXML.Items.Add(ex.Message);
            }
            catch (Exception)
            {
                lstISOV_StatusXML.Items.Add("Error Loading Language: LanguageList");
            }
            if (ISOV.langnum == 0)
            {
                lstISOV_StatusXML.Items.Add("No Languages Loaded");
            }
        }

        /// <summary>
        /// Reads the language file NAME.xml: the embedded one, or with Use External Files checked
        /// the one in the working folder.
        /// </summary>
        T ISOV_ReadXML<T>(string name)
        {
            ISOV.CurrentLangFilename = name + ".xml";
            if (!muiISOV_UseExternalFiles.Checked)
            {
                return DeserializeXML<T>("Language", "UltimateTechConsole.Resources." + ISOV.CurrentLangFilename);
            }
            if (!File.Exists(ISOV.CurrentLangFilename))
            {
                throw new FileNotFoundException("Language File Not Found: " + name);
            }
            using (StreamReader MyReader = new StreamReader(ISOV.CurrentLangFilename))
            {
                return (T)new XmlSerializer(typeof(T), new XmlRootAttribute("Language")).Deserialize(MyReader);
            }
        }

        void WriteResourceToFile(string resource, string file)
        {
            using (Stream source = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            using (FileStream target = new FileStream(file, FileMode.Create))
            {
                source.CopyTo(target);
            }
        }

        void bgwISOV_BW_DoWork(object sender, DoWorkEventArgs e)
        {
            ISOV.succeed = false;
            ISOV.getchecksum = false;
            ISOV.filechecksum = String.Empty;
            bgwISOV_BW.ReportProgress(0, "Calculating SHA-1 Of " + ISOV.isoFilename + "...");
            try
            {
                using (FileStream iso = File.OpenRead(ISOV.isoFilepath))
                using (SHA1 sha1 = SHA1.Create())
                {
                    ISOV.filechecksum = BitConverter.ToString(sha1.ComputeHash(iso)).Replace("-", String.Empty);
                }
                ISOV.getchecksum = true;
            }
            catch (FileNotFoundException)
            {
                e.Result = "File Not Found";
                return;
            }
            catch (Exception)
            {
                e.Result = "Error Reading File";
                return;
            }
            bgwISOV_BW.ReportProgress(0, "SHA-1: " + ISOV.filechecksum);

            ISOV.totalOS = 0;
            foreach (string langname in ISOV.lang)
            {
                bgwISOV_BW.ReportProgress(0, "Checking Language: " + langname);
                foreach (LanguageFile.Product product in ISOV.langchecklist[langname].Products ?? new LanguageFile.Product[0])
                {
                    ISOV.currentOS = product;
                    ISOV.totalOS++;
                    if (ISOV_CheckVersions("Multiple", product.Multiple) || ISOV_CheckVersions("X32", product.X32) || ISOV_CheckVersions("X64", product.X64))
                    {
                        bgwISOV_BW.ReportProgress(0, "Match Found: " + product.id + " " + product.edition);
                        return;
                    }
                }
            }
            bgwISOV_BW.ReportProgress(0, "Checked " + ISOV.totalOS + " Products, No Match Found.");
        }

        /// <summary>
        /// Looks for the file's checksum among the service packs of one architecture's versions.
        /// </summary>
        bool ISOV_CheckVersions(string arch, LanguageFile.Version[] versions)
        {
            ISOV.currentArch = arch;
            ISOV.currentVersions = versions ?? new LanguageFile.Version[0];
            foreach (LanguageFile.Version version in ISOV.currentVersions)
            {
                ISOV.currentVersion = version.id;
                string[] servicepacks = { version.SP0, version.SP1, version.SP2, version.SP3 };
                for (int sp = 0; sp < servicepacks.Length; sp++)
                {
                    ISOV.currentchecksum = (servicepacks[sp] ?? String.Empty).Trim();
                    if (ISOV.currentchecksum != String.Empty && String.Equals(ISOV.currentchecksum, ISOV.filechecksum, StringComparison.OrdinalIgnoreCase))
                    {
                        ISOV.result = sp;
                        ISOV.succeed = true;
                        return true;
                    }
                }
            }
            return false;
        }

        void bgwISOV_BW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lstISOV_StatusVerify.Items.Add(e.UserState.ToString());
        }

        void bgwISOV_BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ISOV.running = false;
            pbISOV_ProgressBar.Visible = false;
            txtISOV_Hash.Text = ISOV.filechecksum;
            if (e.Result != null)
            {
                lstISOV_StatusVerify.Items.Add(e.Result.ToString());
                lblISOV_GenuineStatus.Text = e.Result.ToString();
                lblISOV_GenuineStatus.ForeColor = System.Drawing.Color.Red;
            }
            else if (ISOV.succeed)
            {
                lblISOV_GenuineStatus.Text = "Genuine - " + ISOV.currentOS.id + " " + ISOV.currentOS.edition + " " + ISOV.currentArch + " " + ISOV.currentVersion + " SP" + ISOV.result;
                lblISOV_GenuineStatus.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lstISOV_StatusVerify.Items.Add("Not Genuine");
                lblISOV_GenuineStatus.Text = "Not Genuine";
                lblISOV_GenuineStatus.ForeColor = System.Drawing.Color.Red;
            }
            ISOV_HideControls();
        }
        #endregion
    }
}
