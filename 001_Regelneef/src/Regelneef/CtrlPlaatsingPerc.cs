/*
 * A grid editor for a list of percentage rows, where each row's hourly wage amount and rate amount
 * are derived from the control's base Uurloon and Tarief values. Editing a percentage cell
 * recalculates that row's amount at once, and the buttons recalculate all rows, copy rate
 * percentages into wage percentages, soft-delete a row, or move it up or down. FillTable loads the
 * rows. Uurloon, Tarief and UseWachtDagComp must be set before any recalculation, because the
 * amounts are computed from the values held at that moment. Edits and button actions set
 * IsChanged, and DoValidate and BevatLegeBedragen let a host check the rows before saving.
 */
using SoltaZa;
using WelveVio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Globalization;
using DevExpress.XtraGrid.Views.Base;
using RegelneefShared;
using System.Data;

namespace Regelneef
{
    public partial class CtrlPlaatsingPerc : UserControl
    { 
        #region Properties

        public OurXtraGrid GrdPlaatsingPerc
        {
            get { return this.grdPlaatsingPerc; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal uurloonWaarde = 0;
        /// <summary>
        /// Base hourly wage that each pp_uurloon is a percentage of; changing it does not update
        /// existing rows until RecalcUurloon runs or a percentage is edited.
        /// </summary>
        public decimal Uurloon
        {
            get { return uurloonWaarde; }
            set { uurloonWaarde = value; }
        }


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal tariefWaarde = 0;
        /// <summary>
        /// Base rate that each pp_tarief is a percentage of; like Uurloon, it only affects rows
        /// when they are next recalculated.
        /// </summary>
        public decimal Tarief
        {
            get { return tariefWaarde; }
            set { tariefWaarde = value; }
        }

        /// <summary>
        /// In this control only psbCopyTariefperc_Click reads this flag, to decide whether to call
        /// RecalcUurloon after copying.
        /// </summary>
        public bool AutoRecalc { get; set; } = true; //Indien true wordt bij de perc de bedragen meteen gerecalculeerd

        /// <summary>
        /// Nothing in this control sets it back to false, FillTable included, so the host has to
        /// reset it after loading or saving.
        /// </summary>
        public bool IsChanged { get; set; } = false;

        bool uurLoonDisabled = false;

        /// <summary>
        /// Hides the wage band together with the copy button, since that button only fills the wage
        /// percentages.
        /// </summary>
        public bool UurLoonDisabled
        {
            get { return uurLoonDisabled; }
            set
            {
                uurLoonDisabled = value;
                this.gridBandUurloon.Visible = !uurLoonDisabled;
                this.psbCopyTariefperc.Visible = !uurLoonDisabled;
            }
        }

        decimal wachtDagComp = 0;
        /// <summary>
        /// A bv_id of -1 or lower resets the add-on to 0; an id with no match leaves the previous
        /// value in place, and SingleOrDefault throws if two entries share the id. Await this
        /// before recalculating.
        /// </summary>
        public async System.Threading.Tasks.Task UseWachtDagComp(int bv_id)
        {
            if (bv_id > -1)
            {
                var bv = (await AppClass.Instance.AppLists.GetBvList()).Where(m => m.bv_id == bv_id).SingleOrDefault();
                if (bv != null)
                    wachtDagComp = bv.bv_wachtdagcomp;
            }
            else
            {
                this.wachtDagComp = 0;
            }
        }
        #endregion

        /// <summary>
        /// Soft-deleted rows are part of this table, so a caller reading it must check pp_deleted
        /// itself.
        /// </summary>
        public DataTable Plaatsingperc { get { return plaatsingperc; } }

        public CtrlPlaatsingPerc()
        {
            InitializeComponent();
            // The option assignments below run after the shared defaults, so they override any of
            // the same options SetGridDefaults sets.
            AppClass.Instance.SetGridDefaults(this.grvPlaatsingPerc);
            this.grvPlaatsingPerc.OptionsBehavior.Editable = true;
            this.grvPlaatsingPerc.GridControl.UseEmbeddedNavigator = false;
            this.grvPlaatsingPerc.OptionsBehavior.AutoSelectAllInEditor = true;
            this.grvPlaatsingPerc.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grvPlaatsingPerc.OptionsNavigation.EnterMoveNextColumn = true;
            this.grvPlaatsingPerc.OptionsNavigation.UseTabKey = true;
            this.grvPlaatsingPerc.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grvPlaatsingPerc.OptionsBehavior.AllowIncrementalSearch = false;
            // Soft-deleted rows are only hidden by this filter. They stay in the table, so the
            // recalculation and copy loops still visit them.
            this.colpp_deleted.FilterInfo = new ColumnFilterInfo("[pp_deleted] = false");
        }

        private void CtrlFiliaal_Load(object sender, EventArgs e)
        {

        }
    

        //2014-05-10 De vermenigvuldiging gaat nu goed. Vergissing zat in de berekening zelf --> order nl. belangrijk
        public void RecalcUurloon()
        {
            foreach (DataRow row in plaatsingperc.Rows)
            {
                // A null percentage leaves that row's amount untouched. IsChanged is set even when
                // the table is empty.
                if (row["pp_uurloonperc"] != DBNull.Value)
                {
                    decimal perc = (decimal)row["pp_uurloonperc"];
                    decimal uurloonbedrag = CalcUurloonBedrag(perc);
                    row["pp_uurloon"] = uurloonbedrag;
                }
            }
            IsChanged = true;
        }


        public bool DoValidate()
        {
            bool valid = true;

            foreach (DataRow row in plaatsingperc.Rows)
            {
                // Every row that is not deleted needs all four values non-zero. One zero makes the
                // whole set invalid, and an empty table counts as valid.
                if (true.Equals(row["pp_deleted"]))
                    continue;
                valid = (OF.ConvertToDecimal(row["pp_uurloonperc"]) != 0 && OF.ConvertToDecimal(row["pp_uurloon"]) != 0
                    && OF.ConvertToDecimal(row["pp_tariefperc"]) != 0 && OF.ConvertToDecimal(row["pp_tarief"]) != 0);
                if (!valid)
                {
                    break;
                }
            }
            return valid;

        }
        public void RecalcTarief()
        {
            foreach (DataRow row in plaatsingperc.Rows)
            {
                if (row["pp_tariefperc"] != DBNull.Value)
                {
                    decimal perc = (decimal)row["pp_tariefperc"];
                    // Example: Tarief 50 and perc 80 give 50 * 0.80 = 40. Unlike the wage amount,
                    // no add-on is included.
                    decimal tariefbedrag = Tarief * (perc / 100);
                    row["pp_tarief"] = tariefbedrag;
                }
            }
            IsChanged = true;
        }


        /// <summary>
        /// Example: Uurloon 20, wachtDagComp 5, perc 110 give 20 * 1.10 + 5 * 0.20 = 22 + 1 = 23.
        /// The add-on depends only on Uurloon, so it is the same for every percentage and is also
        /// added when perc is 0.
        /// </summary>
        private decimal CalcUurloonBedrag(decimal perc)
        {
            decimal wachtdagcompbedrag = 0;
            if (this.wachtDagComp > 0)
                wachtdagcompbedrag = wachtDagComp * (Uurloon / 100);

            decimal result = (Uurloon * (perc / 100)) + wachtdagcompbedrag;
            return result;
        }



        private void grvPlaatsingPerc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the two percentage columns trigger a recalculation; any other edited column
            // just marks the control changed.
            if (e.Column == this.colpp_uurloonperc)
            {
                decimal perc = Convert.ToDecimal(e.Value);
                decimal uurloon = CalcUurloonBedrag(perc);
                this.grvPlaatsingPerc.SetRowCellValue(e.RowHandle, this.colpp_uurloon, uurloon);
                // Commits the edited row so the new amount reaches the underlying DataRow.
                grvPlaatsingPerc.UpdateCurrentRow();
            }
            else if (e.Column == this.colpp_tariefperc)
            {
                decimal perc = Convert.ToDecimal(e.Value);
                decimal tarief = Tarief * (perc / 100);
                this.grvPlaatsingPerc.SetRowCellValue(e.RowHandle, this.colpp_tarief, tarief);
                grvPlaatsingPerc.UpdateCurrentRow();
            }

            IsChanged = true;

        }

        private void psbDelete_Click(object sender, EventArgs e)
        {
            // CurrentRow is the row holding the focused cell; nothing is removed, the flag makes
            // the column filter hide the row.
            DataRow row = this.grdPlaatsingPerc.CurrentRow;
            if (row != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.CtrlPlaatsingPerc_PercVerwDoorgaan, false))
                {
                    row["pp_deleted"] = true;
                    IsChanged = true;
                }
            }
        }

        private void grvPlaatsingPerc_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An emptied cell is turned into 0 so the conversion below has a number to work with.
            if (e.Value == null)
                e.Value = 0;

            if (this.grvPlaatsingPerc.FocusedColumn == this.colpp_tariefperc || this.grvPlaatsingPerc.FocusedColumn == this.colpp_uurloonperc)
            {
                if (e.Value != DBNull.Value)
                {
                    // The accepted range for both percentage columns is 0 to 999 inclusive; a
                    // value outside it keeps the editor open with the error text.
                    var decValue = Convert.ToDecimal(e.Value, CultureInfo.InvariantCulture.NumberFormat);
                    if (decValue < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.CtrlPlaatsingPerc_NegPercNietToeg;
                    }
                    if (decValue > 999)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.CtrlPlaatsingPerc_PercNietHogerDan;
                    }
                }
            }
        }
        private void psbCopyTariefperc_Click(object sender, EventArgs e)
        {
            // Confirmation is only asked when some row has a positive wage percentage that would
            // be overwritten by a different rate percentage. If every wage percentage is zero,
            // null or already equal, the copy runs without asking.
            bool ask = false;
            foreach (DataRow row in plaatsingperc.Rows)
            {
                decimal tariefperc = OF.ConvertToDecimal(row["pp_tariefperc"]);
                if (row["pp_uurloonperc"] != DBNull.Value && (decimal)row["pp_uurloonperc"] > 0 && ((decimal)row["pp_uurloonperc"] != tariefperc))
                {
                    ask = true;
                    break;
                }
            }
            bool copy = true;
            if (ask)
                copy = OF.YesNoWarningBox(psbCopyTariefperc.Text, RegelneefStrings.CtrlPlaatsingPerc_UurloonPercZullenVeranderenDoorgaan, false);

            if (copy)
            {
                // Each row is copied, soft-deleted ones too, and a null rate percentage is copied
                // as null.
                foreach (DataRow row in plaatsingperc.Rows)
                {
                    row["pp_uurloonperc"] = row["pp_tariefperc"];
                }
                if (AutoRecalc)
                {
                    RecalcUurloon();
                }
                IsChanged = true;
            }
        }


        /// <summary>
        /// Blocks cell editing and adding new rows, and disables the copy, delete and recalc
        /// buttons.
        /// </summary>
        public void SetReadOnly()
        {
            this.grvPlaatsingPerc.OptionsBehavior.Editable = false;
            this.grvPlaatsingPerc.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            this.psbCopyTariefperc.Enabled = false;
            this.psbDelete.Enabled = false;
            this.psbRecalc.Enabled = false;       }

        private void grvPlaatsingPerc_ShownEditor(object sender, EventArgs e)
        {
            if (this.grvPlaatsingPerc.FocusedColumn == this.colpp_tariefperc)
            {
                // When the rate percentage editor opens on an empty or zero cell, it is prefilled
                // with the row's wage percentage and selected, so typing replaces it and Enter
                // accepts it.
                if (this.grvPlaatsingPerc.ActiveEditor.Text.Length == 0 || this.grvPlaatsingPerc.ActiveEditor.Text == "0,00")
                {
                    string display = grvPlaatsingPerc.GetRowCellDisplayText(grvPlaatsingPerc.FocusedRowHandle, colpp_uurloonperc);
                    if (display.Length > 0)
                    {
                        decimal valtarief = Convert.ToDecimal(display);
                        grvPlaatsingPerc.ActiveEditor.EditValue = valtarief;
                        grvPlaatsingPerc.ActiveEditor.SelectAll();
                    }
                }

            }
        }

        /// <summary>
        /// Recalculates both amount columns for all rows, using the current Uurloon, Tarief and
        /// add-on.
        /// </summary>
        private void psbRecalc_Click(object sender, EventArgs e)
        {
            this.RecalcUurloon();
            this.RecalcTarief();
        }

        /// <summary>
        /// Bepaalt of er Uurlonen of Tarieven gelijk aan 0 zijn. Een percentage groter dan 0 betekend dat er altijd een uurloon/tarief groter dan 0 moet zijnn
        /// </summary>
        public bool BevatLegeBedragen
        {
            get
            {
                bool result = false;
                foreach (DataRow row in plaatsingperc.Rows)
                {
                    // A positive percentage with a zero amount means the amount was never worked
                    // out. The first such row ends the scan; deleted rows are skipped.
                    if (true.Equals(row["pp_deleted"]))
                        continue;
                    if (OF.ConvertToDecimal(row["pp_uurloonperc"]) > 0 && OF.ConvertToDecimal(row["pp_uurloon"]) == 0)
                        result = true;
                    if (result == false)
                        if (OF.ConvertToDecimal(row["pp_tariefperc"]) > 0 && OF.ConvertToDecimal(row["pp_tarief"]) == 0)
                            result = true;

                    if (result)
                        break;
                }
                return result;
            }
        }

        #region mmmm
        /// <summary>
        /// Renumbers every row as 10, 20, 30 in its current pp_order sequence, then refocuses the
        /// moved row so the selection follows it.
        /// </summary>
        private void Reorder(DataRow drMoved)
        {
            IsChanged = true;

            int order = 10;
            // The empty filter selects all current rows, soft-deleted ones included, so hidden
            // rows are renumbered as well.
            DataRow[] rows = dataSet.Tables["plaatsingperc"].Select("", "pp_order");
            foreach (DataRow row in rows)
            {
                row["pp_order"] = order;
                order += 10;
            }
            // The grid re-sorts on pp_order, so the moved row is found again by scanning the
            // visible rows for the same DataRow.
            for (int i = 0; i < grvPlaatsingPerc.DataRowCount; i++)
            {
                DataRowView drv = ((DataRowView)grvPlaatsingPerc.GetRow(i));
                if (drv.Row.Equals(drMoved))
                {
                    grvPlaatsingPerc.FocusedRowHandle = i;
                    return;
                }
            }
        }
        #endregion

        public void FillTable(List<PlaatsingPercModel> list)
        {
            // Clear drops the existing rows. Loading does not set IsChanged, and pp_deleted takes
            // its default of false.
            plaatsingperc.Clear();
            foreach (var model in list)
            {
                DataRow row = plaatsingperc.NewRow();
                row["pp_id"] = model.pp_id;
                row["pp_ut_id"] = model.pp_ut_id;
                row["pp_oms"] = model.pp_oms;
                row["pp_uurloon"] = model.pp_uurloon;
                row["pp_uurloonperc"] = model.pp_uurloonperc;
                row["pp_tarief"] = model.pp_tarief;
                row["pp_tariefperc"] = model.pp_tariefperc;
                // The stored order overrides the auto-increment value that the new row got from
                // the column.
                row["pp_order"] = model.pp_order;
                plaatsingperc.Rows.Add(row);
            }
        }


        private void psbUp_Click(object sender, EventArgs e)
        {
            grvPlaatsingPerc.CloseEditor();
            grvPlaatsingPerc.UpdateCurrentRow();
            DataRow row = this.grdPlaatsingPerc.CurrentRow;
            if (row != null)
            {
                // row holds the row the focussed cell is in.
                int s = (Int16)row["pp_order"];
                // Example: with orders 10, 20, 30 the row at 30 becomes 15, sorts between 10 and
                // 20, and Reorder turns it into 20. The step of 15 jumps exactly one neighbour
                // while rows are spaced by 10; at the top the row stays first.
                row["pp_order"] = s - 15;
                Reorder(row);
            }
        }

        private void psbDown_Click(object sender, EventArgs e)
        {
            grvPlaatsingPerc.CloseEditor();
            grvPlaatsingPerc.UpdateCurrentRow();
            DataRow row = this.grdPlaatsingPerc.CurrentRow;
            if (row != null)
            {
                // row holds the row the focussed cell is in.
                int s = (Int16)row["pp_order"];
                // Example: the row at 10 becomes 25, sorts between 20 and 30, and is renumbered to
                // 20, swapping it with the row below.
                row["pp_order"] = s + 15;
                Reorder(row);
            }
        }
    }

}
