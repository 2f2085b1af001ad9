/*
 * Holds what is known about one field: its grid column, its edit control, a lookup field name, its
 * label text and three flags. The constructor starts HasMultiValues and WillChange as false;
 * HasChangedRowValues keeps its default false. It also copies the control's BackColor into
 * ControlBackColorOrig, so the control must be non-null.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Regelneef {
    internal class PlaatsingColumn {
        string fieldName;
        DevExpress.XtraGrid.Columns.GridColumn gridCol;
        Control control;
        string fieldNameLookup;
        bool hasMultiValues;
        bool willChange;
        bool hasChangedRowValues;
        string labelText;
        /// <summary>
        /// Color is a struct, so this keeps the colour from construction time and does not follow
        /// later changes to the control.
        /// </summary>
        System.Drawing.Color controlBackColorOrig;

        public PlaatsingColumn(string fieldName, DevExpress.XtraGrid.Columns.GridColumn gridCol, Control control, string fieldNameLookup, string labelText) {
            FieldName = fieldName;
            GridCol = gridCol;
            Control = control;
            FieldNameLookup = fieldNameLookup;
            HasMultiValues = false;
            WillChange = false;
            this.labelText = labelText;
            controlBackColorOrig = control.BackColor;
        }

        public string FieldName {
            get { return fieldName; }
            set { fieldName = value; }
        }

        public string FieldNameLookup {
            get { return fieldNameLookup; }
            set { fieldNameLookup = value; }
        }

        public DevExpress.XtraGrid.Columns.GridColumn GridCol {
            get { return gridCol; }
            set { gridCol = value; }
        }

        public Control Control {
            get { return control; }
            set { control = value; }
        }

        public bool HasMultiValues {
            get { return hasMultiValues; }
            set { hasMultiValues = value; }
        }

        public bool WillChange {
            get { return willChange; }
            set { willChange = value; }
        }

        public bool HasChangedRowValues {
            get { return hasChangedRowValues; }
            set { hasChangedRowValues = value; }
        }

        public string LabelText {
            get { return labelText; }
            set { labelText = value; }
        }

        /// <summary>
        /// Has a public setter, so the colour taken in the constructor can be replaced afterwards.
        /// </summary>
        public System.Drawing.Color ControlBackColorOrig {
            get { return controlBackColorOrig; }
            set { controlBackColorOrig = value; }
        }
    }
}
