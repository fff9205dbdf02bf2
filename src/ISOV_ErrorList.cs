using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class ISOV_ErrorList : MetroForm
    {
        /// <summary>
        /// The ISO verifier's messages, word for word as it shows them (NAME stands for a language name),
        /// each with what to do about it.
        /// </summary>
        internal static readonly string[,] Errors = new string[,]
        {
            { "No Languages Loaded", "No language file could be loaded. Use ISO Verifier > Reload Languages. If Use External Files is checked, make sure LanguageList.xml and the language files named in it are beside the program; ISO Verifier > Create External Files writes them." },
            { "Language File Not Found: NAME", "A language listed in LanguageList.xml has no NAME.xml beside the program. Create the file, or remove the language from LanguageList.xml." },
            { "Error Loading Language: NAME", "The file NAME.xml is not valid XML in the expected shape. Fix it, or recreate it with ISO Verifier > Create External Files." },
            { "File Not Found", "The chosen ISO file no longer exists. Open it again with Open ISO." },
            { "Not Genuine", "The file's SHA-1 is in no loaded language file: the image is modified or unknown. If you know it is genuine, add its hash to a language file." },
            { "Error Reading File", "The file could not be read while hashing. Check that it is not in use by another program and that you have access to it." }
        };

        public ISOV_ErrorList()
        {
            InitializeComponent();
        }

        private void ISOV_ErrorList_Load(object sender, EventArgs e)
        {
            int i = 0;
            while (i != Errors.GetLength(0))
            {
                lstErrors.Items.Add(Errors[i, 0]);
                i++;
            }
            lstErrors.SelectedIndex = 0;
        }

        private void lstErrors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstErrors.SelectedIndex == -1) txtSolution.Text = string.Empty;
            else txtSolution.Text = Errors[lstErrors.SelectedIndex, 1];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
