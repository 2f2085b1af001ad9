/*
 * Renames a file within its folder. The caller sets filePath, fileName and fileExt. The user edits
 * only the base name, while the extension is shown in a label. OK trims and validates the new
 * name, then moves the file with File.Move to the same folder and extension. IsRenamed becomes
 * true only after a successful move. On a validation or move failure the form stays open so the
 * name can be corrected.
 */
using System;
using System.IO;

namespace WelveVio
{
	public partial class FormFileRename : FormBase
	{
        /// <summary>
        /// Stays false unless File.Move succeeded, so the caller can read it after the form closes.
        /// </summary>
        private bool isRenamed;
        public bool IsRenamed
        {
            get
            {
                return isRenamed;
            }
            set
            {
                isRenamed = value;
            }
        }
        public string fileName = "";
        /// <summary>
        /// Extension without its leading dot; FileName adds the dot.
        /// </summary>
        public string fileExt = "";
        public string filePath = "";

		public FormFileRename()
		{
			InitializeComponent();
		}

        private void FormFileExists_Load(object sender, System.EventArgs e)
        {
            Icon = LibClass.Instance.FormAppShellInstance.Icon;
            sleNewName.Text = fileName;
            // An empty extension leaves the label empty, matching FileName, which then adds no
            // dot.
            if (fileExt.Length > 0) {
                lblExt.Text = "." + fileExt;
            }
            else
            {
                lblExt.Text = "";
            }
        }

        private bool DoValidate()
        {
            bool res = true;

            // De tekst in de edit afkappen
            sleNewName.Text = sleNewName.Text.Trim();

            // Because the text was trimmed just before, a name of only spaces fails here, and the
            // trimmed text is what later checks and the move use.
            if (res && sleNewName.Text.Length == 0)
            {
                OF.InfoBox(this.Text, WelveVioStrings.FormFileRename_GeenNaamIngevuld);
                res = false;
                sleNewName.Focus();
            }

            // Case-sensitive comparison, so "Report" renamed to "report" passes this check.
            if (res && sleNewName.Text == fileName)
            {
                OF.InfoBox(this.Text, WelveVioStrings.FormFileRename_NaamNietVeranderdWijzig);
                res = false;
                sleNewName.Focus();
            }

            // Changes of case only skip the existence test, since File.Exists would find the
            // source file itself on a case-insensitive file system; "a" to "A" goes straight to
            // File.Move.
            if (res && !string.Equals(sleNewName.Text, fileName, StringComparison.OrdinalIgnoreCase)
                && File.Exists(OF.AddSlash(filePath) + FileName(sleNewName.Text, fileExt)))
            {
                string txt = string.Format(WelveVioStrings.FormFileRename_Naam_0_BestaatAl, FileName(sleNewName.Text, fileExt));
                OF.InfoBox(this.Text, txt);
                res = false;
                sleNewName.Focus();
            }

            return res;
        }

        private void psbOk_Click(object sender, EventArgs e)
        {
            bool ok = true;
            if (!DoValidate())
            {
                ok = false;
            }

            if (ok)
            {
                // Hernoem het bestand
                try
                {
                    // Only the base name differs between source and destination; with fileName
                    // "a", fileExt "txt" and new name "b", a.txt is moved to b.txt in the same
                    // folder.
                    string srcFile = OF.AddSlash(filePath) + FileName(fileName, fileExt);
                    string destFile = OF.AddSlash(filePath) + FileName(sleNewName.Text, fileExt);
                    File.Move(srcFile, destFile);
                    IsRenamed = true;
                }
                catch (Exception ex)
                {
                    // Any exception from the move, such as a destination created after validation,
                    // is shown with its message and keeps the form open with IsRenamed unchanged.
                    OF.InfoBox(this.Text, WelveVioStrings.FormFileRename_FoutBijHernoemen + "\n" + ex.Message);
                    ok = false;
                }
            }

            if (ok)
            {
                Close();
            }
        }

        private void psbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormFileExists_OurAfterShow(object sender, System.EventArgs e)
        {
            sleNewName.Focus();
        }

        /// <summary>
        /// Returns the name unchanged when fileExt is empty, otherwise name, dot and extension;
        /// ("a", "txt") gives "a.txt".
        /// </summary>
        private string FileName(string fileName, string fileExt)
        {
            string res = fileName;
            if (fileExt.Length > 0)
            {
                res = res + "." + fileExt;
            }
            return res;
        }
	}
}
