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
                LanguageList.Language list;
                if (muiISOV_UseExternalFiles.Checked)
                {
                    ISOV.langlistexists = File.Exists("LanguageList.xml");
                    if (!ISOV.langlistexists) throw new FileNotFoundException("Language File Not Found: LanguageList");
                    list = DeserializeXMLFile<LanguageList.Language>("Language", "LanguageList.xml");
                }
                else list = DeserializeXML<LanguageList.Language>("Language", ISOV.LanguageList_XML);

                foreach (LanguageList.Lang item in list.Languages ?? new LanguageList.Lang[0])
                {
                    ISOV.CurrentLang = item.id;
                    ISOV.CurrentLangFilename = item.id + ".xml";
                    try
                    {
                        LanguageFile.Language language;
                        if (muiISOV_UseExternalFiles.Checked)
                        {
                            ISOV.langexists = File.Exists(ISOV.CurrentLangFilename);
                            if (!ISOV.langexists)
                            {
                                lstISOV_StatusXML.Items.Add("Language File Not Found: " + ISOV.CurrentLang);
                                continue;
                            }
                            language = DeserializeXMLFile<LanguageFile.Language>("Language", ISOV.CurrentLangFilename);
                        }
                        else language = DeserializeXML<LanguageFile.Language>("Language", "UltimateTechConsole.Resources." + ISOV.CurrentLangFilename);

                        ISOV.langchecklist[ISOV.CurrentLang] = language;
                        if (!ISOV.lang.Contains(ISOV.CurrentLang)) ISOV.lang.Add(ISOV.CurrentLang);
                        ISOV.langnum++;
                        lstISOV_StatusXML.Items.Add("Loaded Language: " + ISOV.CurrentLang);
                    }
                    catch (Exception)
                    {
                        lstISOV_StatusXML.Items.Add("Error Loading Language: " + ISOV.CurrentLang);
                    }
                }
            }
            catch (Exception ex)
            {
                lstISOV_StatusXML.Items.Add(ex is FileNotFoundException ? ex.Message : "Error Loading Language: LanguageList");
            }
            if (ISOV.langnum == 0)
            {
                lstISOV_StatusXML.Items.Add("No Languages Loaded");
            }
        }

        //Deserialize XML from a file in the working folder
        internal T DeserializeXMLFile<T>(string XMLRoot, string Filename)
        {
            var mySerializer = new XmlSerializer(typeof(T), new XmlRootAttribute(XMLRoot));
            using (StreamReader MyReader = new StreamReader(Filename))
            {
                return (T)mySerializer.Deserialize(MyReader);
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
