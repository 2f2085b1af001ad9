/*
 * Edits a caller-supplied list of VerloopTypeModel records in a grid. The caller assigns List
 * before showing the form, and BeforeShow binds that list and adjusts the columns and title. While
 * the user edits, the day columns are range-checked according to each record's vt_code. Each
 * committed row sets DataHasChanged and marks its record as changed, so the caller can read both
 * after the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using RegelneefShared;
using WelveVio;
using DevExpress.XtraGrid;
using SoltaZa;

namespace Regelneef
{
    public partial class FormVerloopType : FormAppBase2
    {
        /// <summary>
        /// Filled only through the write-only List property and bound in BeforeShow, so List must
        /// be set before the form is shown.
        /// </summary>
        List<VerloopTypeModel> mainList;
        /// <summary>
        /// When false, BeforeShow hides the signal column, narrows the form by 90 pixels and shows
        /// the label about local changes.
        /// </summary>
        public bool ShowColSignaleren { get; set; }
        public bool DataHasChanged { get; set; }
        public FormVerloopType()
        {
            InitializeComponent();
            AppClass.Instance.SetGridDefaults(grvVerloopType);
            GridViewForSelection = grvVerloopType;

            // Makes the grid editable cell by cell: the editor opens on mouse-up with its text
            // selected, and Enter or Tab moves to the next column.
            grvVerloopType.OptionsBehavior.Editable = true;
            grvVerloopType.OptionsBehavior.AutoSelectAllInEditor = true;
            grvVerloopType.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            grvVerloopType.OptionsNavigation.EnterMoveNextColumn = true;
            grvVerloopType.OptionsNavigation.UseTabKey = true;
            grvVerloopType.OptionsBehavior.AllowIncrementalSearch = false;
            UserPermString = "";
        }
        private System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.DataSource = mainList;
            this.Text = SoltaZaStrings.Signaleringsperiodes;
            if (!ShowColSignaleren)
            {
                this.colvt_signaleren.Visible = false;
                this.Width = this.Width - 90;
            }
            lblOnlyLocalChanges.Visible = !ShowColSignaleren;

            if (AppClass.Instance.IsEnglish)
            {
                // The current sort is saved and cleared while the column is rebound to the English
                // field, then put back so the grid sorts on vt_omsEn.
                var sortOrder = this.colvt_oms.SortOrder;
                this.colvt_oms.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                this.colvt_oms.FieldName = "vt_omsEn";
                this.colvt_oms.SortOrder = sortOrder;

            }
            // Nothing here awaits, so an already completed task is returned.
            return Task.FromResult((object)null);
        }
        public List<VerloopTypeModel> List { set => mainList = value; }

        private void grvVerloopType_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Both description columns are read-only, so opening an editor there is cancelled.
            if ((grvVerloopType.FocusedColumn == colvt_oms) ||
                (grvVerloopType.FocusedColumn == colve_oms))
            {
                e.Cancel = true;
            }
        }


        private void grvVerloopType_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An emptied cell is validated and stored as 0.
            if(e.Value == null) e.Value = 0;
                
            if ((grvVerloopType.FocusedColumn == colvt_dagen_voor) ||
                (grvVerloopType.FocusedColumn == colvt_dagen_na))
            {
                bool IsVerjaardag = false;
                bool IsKilometers = false;
                // With no focused record both flags stay false, and the general limit of 500
                // applies.
                var rec = grdMain.GetFocusedObject(grvVerloopType) as VerloopTypeModel;
                if (rec != null)
                {
                    IsVerjaardag = rec.vt_code.Equals("VERJAARDAG");
                    IsKilometers = rec.vt_code.Equals("AUTO_ONDERHOUD_KM");
                }

                int maxWaarde = 500;
                if (IsVerjaardag) maxWaarde = 90;
                else if (IsKilometers) maxWaarde = 2500;

                int intValue = OF.ConvertToInt32(e.Value);
                // VERJAARDAG allows -1 to 90, so -1 passes, -2 gets the below-minus-one message
                // and 91 gets "max 90". Other codes allow 0 up to the limit, so 2600 fails for
                // AUTO_ONDERHOUD_KM.
                if (IsVerjaardag)
                {
                    if (intValue < -1)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.FormVerloopType_NegAantalLagerDanMinEenNietToeg;
                    }
                    else if (intValue > maxWaarde)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.FormVerloopType_MaxAantalDagenIs + " " + maxWaarde.ToString();
                    }
                }
                else
                {
                    if (intValue < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.FormVerloopType_NegAantalNietToeg;
                    }
                    else if (intValue > maxWaarde)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.FormVerloopType_MaxAantalDagenIs + " " + maxWaarde.ToString();
                    }
                }

            }
        }

        private void psbOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grvVerloopType_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // The focused row is taken as the updated one when flagging the record.
            DataHasChanged = true;
            var rec = grdMain.GetFocusedObject(grvVerloopType) as VerloopTypeModel;
            if (rec != null) rec.ischanged = true;

        }


    }
}
