using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Regelneef
{
    /// <summary>
    /// Asked when a document of the same name is already in the target archive folder: rename the
    /// new one, replace the existing one (only when the caller allows it) or skip. Closing the
    /// window skips.
    /// </summary>
    public class FormDocExists : FormAppBase2
    {
        public class DocExistsResult
        {
            public DocExistsChoice Choice { get; set; } = DocExistsChoice.Cancel;
            public string RenamedFileName { get; set; }
        }

        private readonly string fileName;
        private readonly int fo_id;
        private readonly DocExistsResult result = new DocExistsResult();
        private LabelControl lblMelding;
        private OurTextEdit sleNaam;
        private OurButton psbRename;
        private OurButton psbOverwrite;
        private OurButton psbCancel;

        public static async Task<DocExistsResult> Start(string fileName, int fo_id, bool allowOverwrite)
        {
            using (var form = new FormDocExists(fileName, fo_id))
            {
                form.psbOverwrite.Enabled = allowOverwrite;
                form.SetTarget(AppClass.Instance.FormAppShellInstance, FormBase2.LatestScreen ?? Screen.PrimaryScreen);
                form.IsModal = true;
                await form.Show();
                return form.result;
            }
        }

        private FormDocExists(string fileName, int fo_id)
        {
            this.fileName = fileName;
            this.fo_id = fo_id;
            InitializeComponent();
            lblMelding.Text = string.Format(RegelneefStrings.FormDocExists_Naam_0_BestaatAlInMap, fileName);
            sleNaam.Text = fileName;
        }

        private void InitializeComponent()
        {
            lblMelding = new LabelControl { Location = new Point(8, 8), Size = new Size(400, 36) };
            sleNaam = new OurTextEdit { Name = "sleNaam", BindByName = false, Location = new Point(8, 48), Size = new Size(400, 20) };
            psbRename = new OurButton { Text = "Hernoemen", Location = new Point(128, 80), Size = new Size(88, 26) };
            psbRename.Click += psbRename_Click;
            psbOverwrite = new OurButton { Text = "Vervangen", Location = new Point(224, 80), Size = new Size(88, 26) };
            psbOverwrite.Click += (s, e) => { result.Choice = DocExistsChoice.Overwrite; Close(); };
            psbCancel = new OurButton { Text = "Overslaan", Location = new Point(320, 80), Size = new Size(88, 26) };
            psbCancel.Click += (s, e) => { result.Choice = DocExistsChoice.Cancel; Close(); };
            ClientSize = new Size(416, 114);
            Controls.AddRange(new Control[] { lblMelding, sleNaam, psbRename, psbOverwrite, psbCancel });
            Name = "FormDocExists";
            Text = SoltaZaStrings.Bestand;
        }

        /// <summary>
        /// The new name must be filled, differ from the old one and be free in the folder.
        /// </summary>
        private async void psbRename_Click(object sender, EventArgs e)
        {
            string newName = sleNaam.Text.Trim();
            if (newName == "")
                OF.InfoBox(Text, RegelneefStrings.FormDocExists_GeenBestNaam);
            else if (string.Equals(newName, fileName, StringComparison.OrdinalIgnoreCase))
                OF.InfoBox(Text, RegelneefStrings.FormDocExists_BestNaamNietVeranderd);
            else if (await AppRoot.Get<IDocRepo>().GetDocByName(fo_id, newName) != null)
                OF.InfoBox(Text, string.Format(RegelneefStrings.FormDocExists_Naam_0_BestaatAlInMap, newName));
            else
            {
                result.Choice = DocExistsChoice.Rename;
                result.RenamedFileName = newName;
                Close();
            }
        }
    }
}
