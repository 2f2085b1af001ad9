using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using System.Drawing;
using System.Windows.Forms;

namespace Regelneef
{
    partial class FormScanMan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            sleMap = new OurTextEdit { Name = "sleMap", BindByName = false, Location = new Point(8, 8), Size = new Size(300, 20) };
            sleMap.Properties.ReadOnly = true;
            psbMapSelect = new OurButton { Text = "Map selecteren", Location = new Point(314, 6), Size = new Size(110, 24) };
            psbMapSelect.Click += psbMapSelect_Click;
            psbMapExplore = new OurButton { Text = "Map verkennen", Location = new Point(8, 470), Size = new Size(110, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            psbMapExplore.Click += psbMapExplore_Click;
            psbRefresh = new OurButton { Text = "Verversen", Location = new Point(124, 470), Size = new Size(88, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            psbRefresh.Click += psbRefresh_Click;
            grdFiles = NewGrid(grvFiles = new GridView(), new Point(8, 36), new Size(416, 404), AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            grvFiles.Columns.AddRange(new[] { ScreenLayout.Col("filenameWithoutExtension", "Bestand"), ScreenLayout.Col("extension", "Type"), ScreenLayout.Col("dt", "Datum"), ScreenLayout.Col("size", "Grootte") });
            grdFiles.OurChoose += grdFiles_OurChoose;
            lblTotaal = new LabelControl { Location = new Point(8, 446), Size = new Size(300, 18), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };

            cmbSoort = new OurComboBoxEdit { Name = "cmbSoort", BindByName = false, Location = new Point(436, 8), Size = new Size(200, 20) };
            cmbSoort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            grdRecords = NewGrid(grvRecords = new GridView(), new Point(436, 36), new Size(416, 428), AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            grvRecords.Columns.AddRange(new[] { ScreenLayout.Col("basisnaam", "Naam"), ScreenLayout.Col("fi_naam", "Filiaal"), ScreenLayout.Col("map", "Map") });
            psbCopy = new OurButton { Text = "Kopiëren naar", Location = new Point(436, 470), Size = new Size(110, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            psbCopy.Click += psbCopy_Click;
            psbMove = new OurButton { Text = "Verplaatsen naar", Location = new Point(552, 470), Size = new Size(110, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            psbMove.Click += psbMove_Click;
            psbClose = new OurButton { Text = "Sluiten", Location = new Point(764, 470), Size = new Size(88, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            psbClose.Click += psbClose_Click;

            ClientSize = new Size(860, 504);
            Controls.AddRange(new Control[] { sleMap, psbMapSelect, grdFiles, lblTotaal, psbMapExplore, psbRefresh, cmbSoort, grdRecords, psbCopy, psbMove, psbClose });
            Name = "FormScanMan";
            OurBeforeShow += BeforeShow;
        }

        private static OurXtraGrid NewGrid(GridView view, Point location, Size size, AnchorStyles anchor)
        {
            var grid = new OurXtraGrid { Location = location, Size = size, Anchor = anchor, MainView = view };
            grid.ViewCollection.Add(view);
            view.GridControl = grid;
            return grid;
        }

        private OurTextEdit sleMap;
        private OurButton psbMapSelect;
        private OurButton psbMapExplore;
        private OurButton psbRefresh;
        private OurXtraGrid grdFiles;
        private GridView grvFiles;
        private LabelControl lblTotaal;
        private OurComboBoxEdit cmbSoort;
        private OurXtraGrid grdRecords;
        private GridView grvRecords;
        private OurButton psbCopy;
        private OurButton psbMove;
        private OurButton psbClose;
    }
}
