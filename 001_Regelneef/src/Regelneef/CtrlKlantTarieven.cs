#region ******************** File header ********************
//
// File name ............ : CtrlKlantTarieven.cs
// Date ................. : 30-11-2022
// Description .......... : User control voor de tarieven van klanten
//
#endregion

#region ******************** Using statements ********************

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using WelveVio;
using SoltaZa;
using static WelveVio.OF;
using DevExpress.XtraGrid.Dragging;
using System.Drawing;
using RegelneefShared;
using Regelneef;
using DevExpress.XtraLayout;

#endregion

namespace Regelneef
{
    /// <summary>
    /// Grid editor for a client's tariffs. Each row is a tariff with a description, an amount and a
    /// slapend flag, and each added column is a percentage group shown in the Overwerk or Toeslag
    /// band. Fill flattens a KlantTarievenModel into a row list and a column list, and the grid
    /// edits those lists. GetDataForSaving then writes them back into the same model object.
    /// SetEditForm and SetUserPermItem should be called before the user edits, because the handlers
    /// flag changes on editForm and the header menus read userPermItem.
    /// </summary>
    public class CtrlKlantTarieven : UserControl
    {
        #region ******************** Fields ********************

        /// <summary>
        /// Model passed to Fill. GetDataForSaving clears and refills its three lists in place and
        /// returns this same instance, so the caller's object is changed too.
        /// </summary>
        private KlantTarievenModel klantTarieven;
        /// <summary>
        /// Flat grid row for one tariff. Percentage groups are not stored as a collection but in
        /// the fixed slots perc_01 to perc_30, so at most 30 percentage columns can exist. A slot
        /// with no stored percentage keeps the decimal default of 0.
        /// </summary>
        private class KlantTariefEditModel
        {
            public int kt_id { get; set; }
            public string kt_oms { get; set; }
            public decimal kt_tarief { get; set; }
            public bool kt_slapend { get; set; }
            public decimal perc_01 { get; set; }
            public decimal perc_02 { get; set; }
            public decimal perc_03 { get; set; }
            public decimal perc_04 { get; set; }
            public decimal perc_05 { get; set; }
            public decimal perc_06 { get; set; }
            public decimal perc_07 { get; set; }
            public decimal perc_08 { get; set; }
            public decimal perc_09 { get; set; }
            public decimal perc_10 { get; set; }
            public decimal perc_11 { get; set; }
            public decimal perc_12 { get; set; }
            public decimal perc_13 { get; set; }
            public decimal perc_14 { get; set; }
            public decimal perc_15 { get; set; }
            public decimal perc_16 { get; set; }
            public decimal perc_17 { get; set; }
            public decimal perc_18 { get; set; }
            public decimal perc_19 { get; set; }
            public decimal perc_20 { get; set; }
            public decimal perc_21 { get; set; }
            public decimal perc_22 { get; set; }
            public decimal perc_23 { get; set; }
            public decimal perc_24 { get; set; }
            public decimal perc_25 { get; set; }
            public decimal perc_26 { get; set; }
            public decimal perc_27 { get; set; }
            public decimal perc_28 { get; set; }
            public decimal perc_29 { get; set; }
            public decimal perc_30 { get; set; }
        }

        /// <summary>
        /// Describes one percentage column. id is the slot number (1 to 30) behind fieldname, and
        /// it is also written out as pg_id on save. ut_id selects the band: Fill puts 3 in Toeslag
        /// and anything else in Overwerk. New columns start with 1, and GetDataForSaving sets 2 or
        /// 3 from the band the column ends up in.
        /// </summary>
        private class KlantTariefEditColModel
        {
            public int id { get; set; }
            public string fieldname { get; set; }
            public string caption { get; set; }
            public int ut_id { get; set; }
            public int order { get; set; }
        }

        /// <summary>
        /// Both lists are null until Fill runs. IsFilled, DoValidate and GetDataForSaving use that
        /// null as the not-filled state.
        /// </summary>
        private BindingList<KlantTariefEditModel> klantTariefEditList;
        private BindingList<KlantTariefEditColModel> klantTariefEditColList;
        private int newTarColCounter = 10000000;
        /// <summary>
        /// Form whose CurrentRowIsChangedCustom flag is set by every edit handler here. It must be
        /// assigned through SetEditForm before the user can change anything.
        /// </summary>
        private FormAppBase2 editForm = null;
        /// <summary>
        /// Permissions read by SetUserPermItem and passed to the header menus on right-click. The
        /// menus build their items from it, so it must be set before a header is right-clicked.
        /// </summary>
        private UserPermItem userPermItem;

        private WelveVio.OurButton psbHelp;
        private WelveVio.OurCheckBox chbIncludeSlapend;
        private WelveVio.OurButton psbSlapend;
        private WelveVio.OurXtraGrid grdKlantTar;
        private BandedGridView grvKlantTar;
        private GridBand gridBandAlg;
        private BandedGridColumn colkt_oms;
        private BandedGridColumn colkt_tarief;
        private BandedGridColumn colkt_slapend;
        private GridBand gridBandOverwerk;
        private GridBand gridBandToeslag;
        private WelveVio.OurButton psbCopy;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkNewColumnToeslag;
        private DevExpress.XtraEditors.LabelControl lblNew;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkNewColumnOverwerk;
        private WelveVio.OurButton psbDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditKt_oms;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditTarief;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region ******************** Constructor ********************

        public CtrlKlantTarieven()
        {
            InitializeComponent();

            // Shared defaults are applied first, and the options below then override them for
            // in-place editing. Edit mode opens on mouse up, Enter and Tab move across cells, and
            // the new-item row sits at the bottom.
            AppClass.Instance.SetGridDefaults(grvKlantTar);
            grvKlantTar.OptionsBehavior.Editable = true;
            grvKlantTar.GridControl.UseEmbeddedNavigator = false;
            grvKlantTar.OptionsBehavior.AutoSelectAllInEditor = true;
            grvKlantTar.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
            grvKlantTar.OptionsNavigation.EnterMoveNextColumn = true;
            grvKlantTar.OptionsNavigation.UseTabKey = true;
            grvKlantTar.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            grvKlantTar.OptionsBehavior.AllowIncrementalSearch = false;
            grvKlantTar.OptionsCustomization.ShowBandsInCustomizationForm = false;
            grvKlantTar.OptionsCustomization.AllowGroup = false;
            grvKlantTar.OptionsMenu.EnableColumnMenu = false;
        }

        #endregion

        #region ******************** Public methods ********************

        /// <summary>
        /// Must be set before any edit handler fires, since they write CurrentRowIsChangedCustom on
        /// this form without checking for null.
        /// </summary>
        public void SetEditForm(FormAppBase2 form)
        {
            this.editForm = form;
        }

        /// <summary>
        /// Options are only ever turned off here, never on, so this narrows what the constructor
        /// enabled. Without Edit, the copy, delete, slapend and help buttons are hidden and the
        /// new-item row is removed, even when Insert or Delete would allow them.
        /// </summary>
        public void SetUserPermItem(UserPermItem upi)
        {
            userPermItem = upi;
            if (!upi.Delete)
            {
                psbDelete.Visible = false;
            }
            if (!upi.Insert)
            {
                grvKlantTar.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

                psbCopy.Visible = false;
                lblNew.Visible = false;
                lnkNewColumnOverwerk.Visible = false;
                lnkNewColumnToeslag.Visible = false;
            }
            if (!upi.Edit)
            {
                grvKlantTar.OptionsBehavior.Editable = false;
                grvKlantTar.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                grvKlantTar.OptionsCustomization.AllowColumnMoving = false;

                psbDelete.Visible = false;
                psbCopy.Visible = false;
                psbSlapend.Visible = false;
                psbHelp.Visible = false;
            }
        }

        /// <summary>
        /// Rows are sorted by description. Percentage groups are sorted by pg_order and given slots
        /// in that order. For example, groups with pg_order 5, 2 and 9 become perc_01 (order 2),
        /// perc_02 (order 5) and perc_03 (order 9), with ids 1, 2 and 3 instead of their original
        /// pg_id. A column is then built for each group in the band its ut_id selects.
        /// </summary>
        public void Fill(KlantTarievenModel model)
        {
            klantTarieven = model;

            klantTariefEditList = new BindingList<KlantTariefEditModel>();
            klantTariefEditColList = new BindingList<KlantTariefEditColModel>();

            foreach (var kt in klantTarieven.KlantTarList.OrderBy(m => m.kt_oms))
            {
                klantTariefEditList.Add(new KlantTariefEditModel
                {
                    kt_id = kt.kt_id,
                    kt_oms = kt.kt_oms,
                    kt_tarief = kt.kt_tarief,
                    kt_slapend = kt.kt_slapend
                });
            }

            // Counts from 1 to give each group the next free slot. Because no bound against 30 is
            // checked here, more groups than slots would need property names beyond perc_30.
            int colCounter = 0;
            foreach (var pg in klantTarieven.KlantPercGroepList.OrderBy(m => m.pg_order))
            {
                colCounter++;
                string fieldName = $"perc_{colCounter:D2}";
                klantTariefEditColList.Add(new KlantTariefEditColModel
                {
                    id = colCounter,
                    fieldname = fieldName,
                    caption = pg.pg_oms,
                    ut_id = pg.pg_ut_id
                });

                // Percentages are linked by the group's original pg_id and the tariff's kt_id. A
                // kt_id that occurs twice in the row list makes SingleOrDefault throw, and an
                // entry whose tariff is missing is skipped.
                foreach (var pe in klantTarieven.KlantTarPercList.Where(m => m.pe_pg_id == pg.pg_id))
                {
                    var target = klantTariefEditList.Where(m => m.kt_id == pe.pe_kt_id).SingleOrDefault();
                    if (target != null)
                    {
                        // Given the same perc_NN name that the grid column created below binds to
                        // as FieldName, so the stored percentage appears under that column.
                        target.SetPropValue(fieldName, pe.pe_perc);
                    }
                }
            }

            foreach (var percCol in klantTariefEditColList)
            {
                var newCol = CreateKlantTarColumn(percCol.caption,percCol.fieldname, percCol.fieldname);
                if (percCol.ut_id == 3) gridBandToeslag.Columns.Add(newCol);
                else gridBandOverwerk.Columns.Add(newCol);
            }

            // All percentage columns are set to a common width of 80 after creation.
            foreach (BandedGridColumn newCol in gridBandToeslag.Columns) newCol.Width = 80;
            foreach (BandedGridColumn newCol in gridBandOverwerk.Columns) newCol.Width = 80;

            // 169 + 51 = 220, so the general band is sized to fit exactly the description and
            // tariff columns.
            colkt_oms.Width = 169;
            colkt_tarief.Width = 51;
            gridBandAlg.Resize(220);

            // The grid binds to the edit list and not the model, so grid edits, adds and removes
            // change only klantTariefEditList until GetDataForSaving copies it back.
            grdKlantTar.DataSource = klantTariefEditList;
            // Applies the slapend filter according to the checkbox's current state right after
            // binding.
            CheckKlantTarIncludeSlapend();
        }

        public bool IsFilled
        {
            // True once Fill has run at least once.
            get { return klantTariefEditList != null; }
        }

        /// <summary>
        /// Returns true when Fill never ran. Otherwise the first row that fails the
        /// IsNullOrWhiteSpace check on its description shows one message, stops the loop and makes
        /// the result false.
        /// </summary>
        public bool DoValidate()
        {
            var success = true;
            if (klantTariefEditList != null)
            {
                foreach (var kt in klantTariefEditList)
                {
                    if (kt.kt_oms.IsNullOrWhiteSpace())
                    {
                        success = false;
                        InfoBox(Text, RegelneefStrings.CtrlKlantTarieven_BijTariefMoetNaamIngevuld);
                        break;
                    }
                }
            }
            return success;
        }

        #endregion

        #region ******************** Methods (private) ********************

        /// <summary>
        /// Every percentage column shares the tariff editor repository item, so percentages get the
        /// same n2 numeric mask as the tariff amount. The name equals the field name, which is why
        /// the perc_ prefix check on right-click finds these columns.
        /// </summary>
        private BandedGridColumn CreateKlantTarColumn(string caption, string fieldName, string colName)
        {
            var result = new BandedGridColumn();
            result.AppearanceHeader.Options.UseTextOptions = true;
            result.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            result.Caption = caption;
            result.FieldName = fieldName;
            result.Name = colName;
            result.OptionsFilter.AllowFilter = false;
            result.Visible = true;
            result.Width = 80;
            result.OptionsColumn.AllowSort = DefaultBoolean.False;
            result.ColumnEdit = repositoryItemTextEditTarief;
            result.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            return result;
        }

        /// <summary>
        /// Takes the caption from a modal text dialog of at most 50 characters. It then claims the
        /// lowest slot number not used by klantTariefEditColList. For example, with ids 1, 2 and 4
        /// in use, slot 3 becomes perc_03. When all 30 are taken, fieldName stays empty and nothing
        /// is added.
        /// </summary>
        public async void NewKlantTarColumn(GridBand band)
        {
            var newForm = new FormTextEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            newForm.Text = RegelneefStrings.CtrlKlantTarieven_NieuwePercentagekolom;
            newForm.SleText1.Properties.MaxLength = 50;
            newForm.IsModal = true;
            newForm.Width = 420;
            newForm.Center();
            await newForm.Show();
            // The text is read before Confirmed is checked, but it is only used when the dialog
            // was confirmed.
            var colOms = newForm.SleText1.Text.Trim();
            if (newForm.Confirmed)
            {
                newTarColCounter++;

                string fieldName = "";
                for (int i = 1; i <= 30; i++)
                {
                    if (!klantTariefEditColList.Any(m => m.id == i))
                    {
                        fieldName = $"perc_{i:D2}";
                        // A reused slot can still hold values from a column deleted earlier,
                        // because deleting only hides the column. Every row's slot is reset to 0
                        // so the new column starts empty.
                        foreach (var row in klantTariefEditList) row.SetPropValue(fieldName, 0.0M);
                        // New columns get ut_id 1. GetDataForSaving replaces it with 2 or 3 from
                        // the band the column is in at save time.
                        klantTariefEditColList.Add(new KlantTariefEditColModel
                        {
                            id = i,
                            caption = colOms,
                            fieldname = fieldName,
                            ut_id = 1
                        });
                        break;
                    }
                }

                if (fieldName.Length > 0)
                {
                    var colNew = CreateKlantTarColumn(colOms, fieldName, fieldName);
                    int colWidth = colNew.Width;
                    band.Columns.Add(colNew);
                    // The column's default width of 80 is applied to every column of the band,
                    // which also resets any widths the user changed in that band.
                    foreach (BandedGridColumn column in band.Columns) column.Width = colWidth;
                    // Scrolls the grid so the new column is in view.
                    band.View.MakeColumnVisible(colNew);
                    editForm.CurrentRowIsChangedCustom = true;
                }
            }
        }

        #endregion

        #region ******************** Eventhandlers ********************

        /// <summary>
        /// Only right-clicks open a menu. A column header gets the column menu only when its name
        /// starts with perc_, so the three fixed columns have no menu. A band header gets the band
        /// menu only when the band caption is not empty.
        /// </summary>
        private void grvKlantTar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hitInfo = grvKlantTar.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitTest == BandedGridHitTest.Column)
                {
                    // The name must be at least five characters long for this Substring call.
                    if (hitInfo.Column.Name.Substring(0, 5).Equals("perc_"))
                    {
                        var menu = new ColumnMenu(grvKlantTar);
                        menu.Setup(editForm, this, hitInfo, userPermItem);
                        menu.Init(hitInfo);
                        menu.Show(hitInfo.HitPoint);
                    }
                }
                else if (hitInfo.HitTest == BandedGridHitTest.Band)
                {
                    if (hitInfo.Band.Caption.Length > 0)
                    {
                        var menu = new BandMenu(grvKlantTar);
                        menu.Setup(this, hitInfo, userPermItem);
                        menu.Init(hitInfo);
                        menu.Show(hitInfo.HitPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Percentage columns can be dragged between bands because the designer allows changing a
        /// column's parent. Dropping into the general band is refused, so only the Overwerk and
        /// Toeslag bands hold percentage columns.
        /// </summary>
        private void grvKlantTar_DragObjectOver(object sender, DragObjectOverEventArgs e)
        {
            var info = e.DropInfo as BandedColumnPositionInfo;
            if (info.Band == gridBandAlg) e.DropInfo.Valid = false;
        }

        /// <summary>
        /// Removes the focused row from the edit list only when the OF.YesNoWarningBox call returns
        /// true. The removal reaches the model only at GetDataForSaving, which rebuilds the tariff
        /// list from the remaining rows.
        /// </summary>
        private void psbKlantTarDelete_Click(object sender, EventArgs e)
        {
            var klantTarief = grdKlantTar.GetFocusedObject(grvKlantTar) as KlantTariefEditModel;
            if (klantTarief != null)
            {
                if (OF.YesNoWarningBox(psbDelete.Text, RegelneefStrings.CtrlKlantTarieven_TariefVerwDoorgaan, false))
                {
                    klantTariefEditList.Remove(klantTarief);
                    grdKlantTar.RefreshDataSource();
                    editForm.CurrentRowIsChangedCustom = true;
                }
            }
        }

        /// <summary>
        /// A moved column changes its band or order, which GetDataForSaving reads from the grid, so
        /// the form is marked changed.
        /// </summary>
        private void grvKlantTar_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {
            editForm.CurrentRowIsChangedCustom = true;
        }

        private void grvKlantTar_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            editForm.CurrentRowIsChangedCustom = true;
        }

        /// <summary>
        /// Range check for the tariff amount and for every percentage column: 0 is allowed and 1000
        /// is not. For example, 999.99 passes, 1000 fails with the under-1000 text, and -5 fails
        /// with the negative text. An empty tariff value becomes 0 before the check.
        /// </summary>
        private void grvKlantTar_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (grvKlantTar.FocusedColumn == colkt_tarief)
                if (e.Value == null) e.Value = 0;

            if (grvKlantTar.FocusedColumn == colkt_tarief)
            {
                if (e.Value != DBNull.Value)
                {
                    var val = Convert.ToDouble(e.Value);
                    if (val < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.CtrlKlantTarieven_NegatiefBedragNietToegestaan;
                    }

                    if (val >= 1000)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.CtrlKlantTarieven_BedragMoetOnder1000;
                    }
                }
            }
            else if (OF.Left(grvKlantTar.FocusedColumn.Name.ToUpper(), 6) != "COLKT_")
            {
                if (e.Value != DBNull.Value)
                {
                    var val = Convert.ToDouble(e.Value);
                    if (val < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.CtrlKlantTarieven_NegatiefPercNietToegestaan;
                    }

                    if (val >= 1000)
                    {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.CtrlKlantTarieven_PercMoetOnder1000;
                    }
                }
            }
        }

        /// <summary>
        /// Appends a copy of the focused row with the same description, amount and all 30
        /// percentage slots. The copy is never slapend, even when the source is. Its kt_id stays 0,
        /// which does not matter because GetDataForSaving renumbers every tariff.
        /// </summary>
        private void psbKlantTarCopy_Click(object sender, EventArgs e)
        {
            var klantTarief = grdKlantTar.GetFocusedObject(grvKlantTar) as KlantTariefEditModel;
            if (klantTarief != null)
            {
                var newTariefModel = new KlantTariefEditModel();
                newTariefModel.kt_oms = klantTarief.kt_oms;
                newTariefModel.kt_tarief = klantTarief.kt_tarief;
                newTariefModel.kt_slapend = false;

                newTariefModel.kt_tarief = klantTarief.kt_tarief;
                newTariefModel.perc_01 = klantTarief.perc_01;
                newTariefModel.perc_02 = klantTarief.perc_02;
                newTariefModel.perc_03 = klantTarief.perc_03;
                newTariefModel.perc_04 = klantTarief.perc_04;
                newTariefModel.perc_05 = klantTarief.perc_05;
                newTariefModel.perc_06 = klantTarief.perc_06;
                newTariefModel.perc_07 = klantTarief.perc_07;
                newTariefModel.perc_08 = klantTarief.perc_08;
                newTariefModel.perc_09 = klantTarief.perc_09;
                newTariefModel.perc_10 = klantTarief.perc_10;
                newTariefModel.perc_11 = klantTarief.perc_11;
                newTariefModel.perc_12 = klantTarief.perc_12;
                newTariefModel.perc_13 = klantTarief.perc_13;
                newTariefModel.perc_14 = klantTarief.perc_14;
                newTariefModel.perc_15 = klantTarief.perc_15;
                newTariefModel.perc_16 = klantTarief.perc_16;
                newTariefModel.perc_17 = klantTarief.perc_17;
                newTariefModel.perc_18 = klantTarief.perc_18;
                newTariefModel.perc_19 = klantTarief.perc_19;
                newTariefModel.perc_20 = klantTarief.perc_20;
                newTariefModel.perc_21 = klantTarief.perc_21;
                newTariefModel.perc_22 = klantTarief.perc_22;
                newTariefModel.perc_23 = klantTarief.perc_23;
                newTariefModel.perc_24 = klantTarief.perc_24;
                newTariefModel.perc_25 = klantTarief.perc_25;
                newTariefModel.perc_26 = klantTarief.perc_26;
                newTariefModel.perc_27 = klantTarief.perc_27;
                newTariefModel.perc_28 = klantTarief.perc_28;
                newTariefModel.perc_29 = klantTarief.perc_29;
                newTariefModel.perc_30 = klantTarief.perc_30;

                klantTariefEditList.Add(newTariefModel);
                editForm.CurrentRowIsChangedCustom = true;
            }
        }

        /// <summary>
        /// Flips the slapend flag of the focused row. The data source is refreshed so the grey
        /// styling and the slapend filter are evaluated again for that row.
        /// </summary>
        private void psbSlapend_Click(object sender, EventArgs e)
        {
            var klantTarief = grdKlantTar.GetFocusedObject(grvKlantTar) as KlantTariefEditModel;
            if (klantTarief != null)
            {
                klantTarief.kt_slapend = !klantTarief.kt_slapend;
                grdKlantTar.RefreshDataSource();
                editForm.CurrentRowIsChangedCustom = true;
            }
        }

        private void chbIncludeSlapend_CheckedChanged(object sender, EventArgs e)
        {
            CheckKlantTarIncludeSlapend();
        }

        /// <summary>
        /// When the checkbox is checked, the column filter is cleared and every row is shown.
        /// Otherwise only rows with kt_slapend false stay visible.
        /// </summary>
        private void CheckKlantTarIncludeSlapend()
        {
            if (chbIncludeSlapend.Checked)
                colkt_slapend.ClearFilter();
            else
                colkt_slapend.FilterInfo = new ColumnFilterInfo("[kt_slapend] = false");
        }

        /// <summary>
        /// Greys out only the description cell of slapend tariffs. The other cells keep their
        /// normal colour.
        /// </summary>
        private void grvKlantTar_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == colkt_oms)
            {
                var klantTarief = ((GridView)sender).GetRow(e.RowHandle) as KlantTariefEditModel;
                if (klantTarief != null)
                {
                    if (klantTarief.kt_slapend)
                        e.Appearance.ForeColor = Color.DarkGray;
                }
            }
        }

        /// <summary>
        /// Returns null when Fill never ran. Otherwise it empties the model's three lists and
        /// rebuilds them from the grid. First each visible column's band, caption and visible index
        /// are copied into its column entry. Then tariffs are numbered from 1 in edit-list order,
        /// and non-zero percentages are linked to them by slot id. Finally one percentage group is
        /// written per remaining column entry, tied to mainId.
        /// </summary>
        public async Task<KlantTarievenModel> GetDataForSaving(int mainId)
        {
            KlantTarievenModel resultModel = null;

            if (klantTariefEditList != null)
            {
                klantTarieven.KlantTarList.Clear();
                klantTarieven.KlantPercGroepList.Clear();
                klantTarieven.KlantTarPercList.Clear();

                // Only visible columns are read. Columns hidden by the delete menu item have
                // already lost their entry, so no group or percentages are written for them.
                foreach (BandedGridColumn col in gridBandOverwerk.Columns)
                {
                    if (col.Visible)
                    {
                        var klantTariefEditCol = klantTariefEditColList.Where(m => m.fieldname == col.FieldName).FirstOrDefault();
                        if (klantTariefEditCol != null)
                        {
                            klantTariefEditCol.ut_id = 2; // Overwerk
                            klantTariefEditCol.caption = col.Caption;
                            klantTariefEditCol.order = col.VisibleIndex;
                        }
                    }
                }
                foreach (BandedGridColumn col in gridBandToeslag.Columns)
                {
                    if (col.Visible)
                    {
                        var klantTariefEditCol = klantTariefEditColList.Where(m => m.fieldname == col.FieldName).FirstOrDefault();
                        if (klantTariefEditCol != null)
                        {
                            klantTariefEditCol.ut_id = 3; // Toeslag
                            klantTariefEditCol.caption = col.Caption;
                            klantTariefEditCol.order = col.VisibleIndex;
                        }
                    }
                }

                // Tariff ids are renumbered in every save, so ids loaded in Fill are not kept. For
                // example, rows A and B become ids 1 and 2, and a 5 in B's perc_02 becomes one
                // entry with pe_kt_id 2, pe_pg_id 2 and pe_perc 5.
                int kt_idCounter = 1;
                // Door list klantTariefEditList loopen en vullen in model klantTarieven
                foreach (var item in klantTariefEditList)
                {
                    var kt = new KlantTarModel();
                    kt.kt_id = kt_idCounter++;
                    kt.kt_oms = item.kt_oms;
                    kt.kt_tarief = item.kt_tarief;
                    kt.kt_slapend = item.kt_slapend;
                    klantTarieven.KlantTarList.Add(kt);

                    foreach (var col in klantTariefEditColList)
                    {
                        var fieldVal = item.GetPropValue(col.fieldname);
                        if (fieldVal != null)
                        {
                            // Zero percentages are not stored. Fill leaves slots without a stored
                            // entry at 0, so zero and absent mean the same thing.
                            if ((decimal)fieldVal != 0.0M)
                            {
                                var pe = new KlantTarPercModel();
                                pe.pe_kt_id = kt.kt_id;
                                pe.pe_pg_id = col.id;
                                pe.pe_perc = (decimal)fieldVal;
                                klantTarieven.KlantTarPercList.Add(pe);
                            }
                        }
                    }
                }
                // Group ids are the slot numbers. These are the same values used as pe_pg_id
                // above, so each percentage matches its group within the saved model.
                foreach (var col in klantTariefEditColList)
                {
                    var pg = new KlantPercGroepModel();
                    pg.pg_id = col.id;
                    pg.pg_kl_id = mainId;
                    pg.pg_oms = col.caption;
                    pg.pg_ut_id = col.ut_id;
                    pg.pg_order = col.order;
                    klantTarieven.KlantPercGroepList.Add(pg);
                }
                resultModel = klantTarieven;
            }
            return resultModel;
        }

        private void psbTarievenHelp_Click(object sender, EventArgs e)
        {
            InfoBox(SoltaZa.SoltaZaStrings.Tarieven, RegelneefStrings.CtrlKlantTarieven_TarievenHelp);
        }

        /// <summary>
        /// Both links share NewKlantTarColumn and differ only in the band the new column goes into.
        /// </summary>
        private void lnkKlantTarNewColumnOverwerk_Click(object sender, EventArgs e)
        {
            NewKlantTarColumn(gridBandOverwerk);
        }

        private void lnkKlantTarNewColumnToeslag_Click(object sender, EventArgs e)
        {
            NewKlantTarColumn(gridBandToeslag);
        }
        #endregion

        #region ******************** Designer ********************

        /// <summary>
        /// Standard designer cleanup of the components container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the grid, its three bands and the button panels.
        /// AllowChangeColumnParent lets columns move between bands, and all the grid and button
        /// handlers above are wired here. The tariff editor uses an n2 numeric mask, and the
        /// description editor is limited to 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlKlantTarieven));
            this.psbHelp = new WelveVio.OurButton();
            this.chbIncludeSlapend = new WelveVio.OurCheckBox();
            this.psbSlapend = new WelveVio.OurButton();
            this.grdKlantTar = new WelveVio.OurXtraGrid();
            this.grvKlantTar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandAlg = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colkt_oms = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditKt_oms = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkt_tarief = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditTarief = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkt_slapend = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandOverwerk = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandToeslag = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.psbCopy = new WelveVio.OurButton();
            this.lnkNewColumnToeslag = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lblNew = new DevExpress.XtraEditors.LabelControl();
            this.lnkNewColumnOverwerk = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.psbDelete = new WelveVio.OurButton();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncludeSlapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSlapend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKlantTar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKlantTar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKt_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTarief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).BeginInit();
            this.stackPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // psbHelp
            // 
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbTarievenHelp_Click);
            // 
            // chbIncludeSlapend
            // 
            resources.ApplyResources(this.chbIncludeSlapend, "chbIncludeSlapend");
            this.chbIncludeSlapend.BindByName = false;
            this.chbIncludeSlapend.Name = "chbIncludeSlapend";
            this.chbIncludeSlapend.Properties.Caption = resources.GetString("chbIncludeSlapend.Properties.Caption");
            this.chbIncludeSlapend.CheckedChanged += new System.EventHandler(this.chbIncludeSlapend_CheckedChanged);
            // 
            // psbSlapend
            // 
            resources.ApplyResources(this.psbSlapend, "psbSlapend");
            this.psbSlapend.Name = "psbSlapend";
            this.psbSlapend.Click += new System.EventHandler(this.psbSlapend_Click);
            // 
            // grdKlantTar
            // 
            resources.ApplyResources(this.grdKlantTar, "grdKlantTar");
            this.grdKlantTar.CustomSortColumnNames = null;
            this.grdKlantTar.MainView = this.grvKlantTar;
            this.grdKlantTar.Name = "grdKlantTar";
            this.grdKlantTar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditKt_oms,
            this.repositoryItemTextEditTarief});
            this.grdKlantTar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKlantTar});
            // 
            // grvKlantTar
            // 
            this.grvKlantTar.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandAlg,
            this.gridBandOverwerk,
            this.gridBandToeslag});
            this.grvKlantTar.ColumnPanelRowHeight = 45;
            this.grvKlantTar.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colkt_oms,
            this.colkt_tarief,
            this.colkt_slapend});
            this.grvKlantTar.GridControl = this.grdKlantTar;
            this.grvKlantTar.Name = "grvKlantTar";
            this.grvKlantTar.OptionsCustomization.AllowChangeColumnParent = true;
            this.grvKlantTar.OptionsView.ColumnAutoWidth = false;
            this.grvKlantTar.DragObjectDrop += new DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler(this.grvKlantTar_DragObjectDrop);
            this.grvKlantTar.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.grvKlantTar_DragObjectOver);
            this.grvKlantTar.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvKlantTar_RowCellStyle);
            this.grvKlantTar.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvKlantTar_CellValueChanged);
            this.grvKlantTar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvKlantTar_MouseDown);
            this.grvKlantTar.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvKlantTar_ValidatingEditor);
            // 
            // gridBandAlg
            // 
            this.gridBandAlg.Columns.Add(this.colkt_oms);
            this.gridBandAlg.Columns.Add(this.colkt_tarief);
            this.gridBandAlg.Columns.Add(this.colkt_slapend);
            resources.ApplyResources(this.gridBandAlg, "gridBandAlg");
            this.gridBandAlg.OptionsBand.AllowMove = false;
            this.gridBandAlg.OptionsBand.AllowPress = false;
            this.gridBandAlg.VisibleIndex = 0;
            // 
            // colkt_oms
            // 
            this.colkt_oms.AppearanceHeader.Options.UseTextOptions = true;
            this.colkt_oms.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colkt_oms, "colkt_oms");
            this.colkt_oms.ColumnEdit = this.repositoryItemTextEditKt_oms;
            this.colkt_oms.FieldName = "kt_oms";
            this.colkt_oms.Name = "colkt_oms";
            this.colkt_oms.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditKt_oms
            // 
            resources.ApplyResources(this.repositoryItemTextEditKt_oms, "repositoryItemTextEditKt_oms");
            this.repositoryItemTextEditKt_oms.MaxLength = 50;
            this.repositoryItemTextEditKt_oms.Name = "repositoryItemTextEditKt_oms";
            // 
            // colkt_tarief
            // 
            this.colkt_tarief.AppearanceHeader.Options.UseTextOptions = true;
            this.colkt_tarief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colkt_tarief, "colkt_tarief");
            this.colkt_tarief.ColumnEdit = this.repositoryItemTextEditTarief;
            this.colkt_tarief.FieldName = "kt_tarief";
            this.colkt_tarief.Name = "colkt_tarief";
            this.colkt_tarief.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditTarief
            // 
            resources.ApplyResources(this.repositoryItemTextEditTarief, "repositoryItemTextEditTarief");
            this.repositoryItemTextEditTarief.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditTarief.MaskSettings.Set("mask", "n2");
            this.repositoryItemTextEditTarief.Name = "repositoryItemTextEditTarief";
            // 
            // colkt_slapend
            // 
            this.colkt_slapend.FieldName = "kt_slapend";
            this.colkt_slapend.Name = "colkt_slapend";
            resources.ApplyResources(this.colkt_slapend, "colkt_slapend");
            // 
            // gridBandOverwerk
            // 
            resources.ApplyResources(this.gridBandOverwerk, "gridBandOverwerk");
            this.gridBandOverwerk.OptionsBand.AllowMove = false;
            this.gridBandOverwerk.VisibleIndex = 1;
            // 
            // gridBandToeslag
            // 
            resources.ApplyResources(this.gridBandToeslag, "gridBandToeslag");
            this.gridBandToeslag.OptionsBand.AllowMove = false;
            this.gridBandToeslag.OptionsBand.AllowPress = false;
            this.gridBandToeslag.VisibleIndex = 2;
            // 
            // psbCopy
            // 
            resources.ApplyResources(this.psbCopy, "psbCopy");
            this.psbCopy.Name = "psbCopy";
            this.psbCopy.Click += new System.EventHandler(this.psbKlantTarCopy_Click);
            // 
            // lnkNewColumnToeslag
            // 
            resources.ApplyResources(this.lnkNewColumnToeslag, "lnkNewColumnToeslag");
            this.lnkNewColumnToeslag.Name = "lnkNewColumnToeslag";
            this.lnkNewColumnToeslag.TabStop = true;
            this.lnkNewColumnToeslag.Click += new System.EventHandler(this.lnkKlantTarNewColumnToeslag_Click);
            // 
            // lblNew
            // 
            resources.ApplyResources(this.lblNew, "lblNew");
            this.lblNew.Name = "lblNew";
            // 
            // lnkNewColumnOverwerk
            // 
            resources.ApplyResources(this.lnkNewColumnOverwerk, "lnkNewColumnOverwerk");
            this.lnkNewColumnOverwerk.Name = "lnkNewColumnOverwerk";
            this.lnkNewColumnOverwerk.TabStop = true;
            this.lnkNewColumnOverwerk.Click += new System.EventHandler(this.lnkKlantTarNewColumnOverwerk_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbKlantTarDelete_Click);
            // 
            // stackPanel1
            // 
            resources.ApplyResources(this.stackPanel1, "stackPanel1");
            this.stackPanel1.Controls.Add(this.lblNew);
            this.stackPanel1.Controls.Add(this.lnkNewColumnOverwerk);
            this.stackPanel1.Controls.Add(this.lnkNewColumnToeslag);
            this.stackPanel1.Controls.Add(this.psbHelp);
            this.stackPanel1.Name = "stackPanel1";
            // 
            // stackPanel2
            // 
            resources.ApplyResources(this.stackPanel2, "stackPanel2");
            this.stackPanel2.Controls.Add(this.psbSlapend);
            this.stackPanel2.Controls.Add(this.psbDelete);
            this.stackPanel2.Controls.Add(this.psbCopy);
            this.stackPanel2.Controls.Add(this.chbIncludeSlapend);
            this.stackPanel2.Name = "stackPanel2";
            // 
            // CtrlKlantTarieven
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stackPanel2);
            this.Controls.Add(this.stackPanel1);
            this.Controls.Add(this.grdKlantTar);
            this.Name = "CtrlKlantTarieven";
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncludeSlapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSlapend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKlantTar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKlantTar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKt_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTarief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.stackPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).EndInit();
            this.stackPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Header context menu for percentage columns, offering a caption change with Edit
        /// permission and a column delete with Delete permission.
        /// </summary>
        private class ColumnMenu : GridViewMenu
        {
            private GridHitInfo gridHitInfo = null;
            private FormAppBase2 formEdit = null;
            private CtrlKlantTarieven controlTar = null;
            private UserPermItem userPermItem;

            /// <summary>
            /// The MouseDown handler calls Setup before Init and Show, so the fields CreateItems
            /// reads are already set when the menu is built.
            /// </summary>
            public void Setup(FormAppBase2 formEdit, CtrlKlantTarieven controlTar, GridHitInfo gridHitInfo, UserPermItem userPermItem)
            {
                this.formEdit = formEdit;
                this.controlTar = controlTar;
                this.gridHitInfo = gridHitInfo;
                this.userPermItem = userPermItem;
            }

            public ColumnMenu(GridView view) : base(view) { }

            /// <summary>
            /// Each item carries the clicked column in Tag, because the click handlers get only the
            /// menu item as sender.
            /// </summary>
            protected override void CreateItems()
            {
                Items.Clear();
                if (userPermItem.Edit)
                {
                    var itemEditColumn = new DXMenuItem(RegelneefStrings.CtrlKlantTarieven_OmschrijvingWijzigen, OnEditColumnClick);
                    itemEditColumn.Tag = gridHitInfo.Column;
                    Items.Add(itemEditColumn);
                }
                if (userPermItem.Delete)
                {
                    var itemDeleteColumn = new DXMenuItem(RegelneefStrings.CtrlKlantTarieven_KolomVerwijderen, OnDeleteColumnClick);
                    itemDeleteColumn.Tag = gridHitInfo.Column;
                    Items.Add(itemDeleteColumn);
                }
            }

            /// <summary>
            /// Changes only the column header caption. GetDataForSaving later copies that caption
            /// into the column entry, so the new name is saved from the grid.
            /// </summary>
            private async void OnEditColumnClick(object sender, EventArgs e)
            {
                var item = sender as DXMenuItem;
                var col = item.Tag as BandedGridColumn;
                var newForm = new FormTextEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, formEdit.CurrentScreen);
                newForm.Text = RegelneefStrings.CtrlKlantTarieven_WijzigenPercentageOmschrijving;
                newForm.SleText1.Text = col.Caption;
                newForm.SleText1.Properties.MaxLength = 50;
                newForm.IsModal = true;
                newForm.Width = 420;
                newForm.Center();
                await newForm.Show();
                if (newForm.Confirmed)
                {
                    col.Caption = newForm.SleText1.Text;
                    formEdit.CurrentRowIsChangedCustom = true;
                }
            }

            /// <summary>
            /// Hides the column by setting VisibleIndex to -1 and removes its entry only when the
            /// OF.YesNoWarningBox call returns true. The row values in that slot remain until
            /// NewKlantTarColumn reuses the slot and resets it to 0.
            /// </summary>
            private void OnDeleteColumnClick(object sender, EventArgs e)
            {
                var item = sender as DXMenuItem;
                var col = item.Tag as BandedGridColumn;

                string sj = RegelneefStrings.CtrlKlantTarieven_Kolom_0_VerwDoorgaan;
                sj = string.Format(sj, col.Caption);
                if (OF.YesNoWarningBox(RegelneefStrings.CtrlKlantTarieven_KolomVerwijderen, sj, false))
                {
                    col.VisibleIndex = -1;
                    var klantTariefEditCol = controlTar.klantTariefEditColList.Where(m => m.fieldname == col.FieldName).FirstOrDefault();
                    if (klantTariefEditCol != null)
                        controlTar.klantTariefEditColList.Remove(klantTariefEditCol);
                    formEdit.CurrentRowIsChangedCustom = true;
                }
            }

            /// <summary>
            /// Passes menu clicks to RaiseClickEvent in place of the base handling.
            /// </summary>
            protected override void OnMenuItemClick(object sender, EventArgs e)
            {
                if (RaiseClickEvent(sender, null)) ;
            }
        }

        /// <summary>
        /// Header context menu for bands, with one item that adds a percentage column to the
        /// clicked band when Insert is allowed.
        /// </summary>
        private class BandMenu : GridViewMenu
        {
            private BandedGridHitInfo gridHitInfo = null;
            private CtrlKlantTarieven controlTar = null;
            private UserPermItem userPermItem;

            public void Setup(CtrlKlantTarieven controlTar, BandedGridHitInfo gridHitInfo, UserPermItem userPermItem)
            {
                this.controlTar = controlTar;
                this.gridHitInfo = gridHitInfo;
                this.userPermItem = userPermItem;
            }

            public BandMenu(GridView view) : base(view) { }

            protected override void CreateItems()
            {
                Items.Clear();
                if (userPermItem.Insert)
                {
                    var itemNewColumn = new DXMenuItem(RegelneefStrings.CtrlKlantTarieven_KolomToevoegen, OnAddColumnClick);
                    itemNewColumn.Tag = gridHitInfo.Column;
                    Items.Add(itemNewColumn);
                }
            }

            /// <summary>
            /// Uses the band from the hit info, so the new column lands in whichever band header
            /// was right-clicked.
            /// </summary>
            private void OnAddColumnClick(object sender, EventArgs e)
            {
                controlTar.NewKlantTarColumn(gridHitInfo.Band);
            }

            /// <summary>
            /// Same click routing through RaiseClickEvent as in the column menu.
            /// </summary>
            protected override void OnMenuItemClick(object sender, EventArgs e)
            {
                if (RaiseClickEvent(sender, null)) ;
            }
        }
    }
}
