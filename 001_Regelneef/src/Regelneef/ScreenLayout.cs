using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using System.Drawing;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// Plain layout helpers for the designer code of the screens written without a .resx
    /// (FormUitleenEdit, FormUserEdit, FormAutoOpmerkEdit, FormScanMan, FormPdfAutoArchive).
    /// </summary>
    internal static class ScreenLayout
    {
        /// <summary>
        /// Places a caption and its editor on one row and moves y to the next row.
        /// </summary>
        public static LabelControl AddRow(Control parent, string caption, Control editor, ref int y)
        {
            var label = new LabelControl { Text = caption, Location = new Point(8, y + 3), Size = new Size(116, 16) };
            editor.Location = new Point(128, y);
            editor.Size = new Size(editor is OurMemoEdit ? 420 : 300, editor is OurMemoEdit ? 120 : 20);
            if (editor is IAutoBinding ab)
                ab.BindByName = true;
            parent.Controls.Add(label);
            parent.Controls.Add(editor);
            y += editor.Height + 6;
            return label;
        }

        public static GridColumn Col(string fieldName, string caption)
        {
            return new GridColumn { FieldName = fieldName, Caption = caption, Name = "col" + fieldName, Visible = true };
        }

        /// <summary>
        /// A grid filling the page above a row of new/edit/delete buttons.
        /// </summary>
        public static OurXtraGrid AddGrid(Control parent, GridView view, GridColumn[] columns, OurButton psbNew, OurButton psbEdit, OurButton psbDelete)
        {
            var grid = new OurXtraGrid { Dock = DockStyle.Fill };
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            view.GridControl = grid;
            view.Columns.AddRange(columns);
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            int x = 4;
            foreach (var (button, text) in new[] { (psbNew, "Nieuw"), (psbEdit, "Wijzigen"), (psbDelete, "Verwijderen") })
            {
                button.Text = text;
                button.Location = new Point(x, 4);
                button.Size = new Size(88, 26);
                panel.Controls.Add(button);
                x += 94;
            }
            parent.Controls.Add(grid);
            parent.Controls.Add(panel);
            // The fill control must be first in z-order so it takes the room the panel leaves.
            grid.BringToFront();
            return grid;
        }
    }
}
