/*
 * Edits one layout record in a dialog: BeforeShow loads the record or starts a new one, fills
 * defaults and binds the layout-type combo, and the form's EditController then calls
 * EditControllerValidate and EditControllerSave. The layout type, read through CurrentLayoutType,
 * decides which option controls SetOptionControls shows. Only Excel layouts carry a list of cell
 * settings, which is loaded for existing Excel records or created when the cell editor is opened,
 * and is stored by SaveCustomData against model.la_id.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WelveVio
{
    public partial class FormLayoutEdit : FormBase2
    {
        private ILibLayoutRepo repo;
        private LayoutModel model;
        /// <summary>
        /// Null unless an existing Excel layout was loaded or the Excel cell button was clicked.
        /// </summary>
        private List<LayoutExcelCellModel> LayoutExcelCellList;

        public int la_bl_id { get; set; }
        public int la_lg_id { get; set; }
        public bool AllowWord { get; set; }
        public bool AllowExcel { get; set; }
        public DataSet DsReport { get; set; }
        public FormLayoutEdit() : base()
        {
            // -1 means no layout group was passed in; BeforeShow only looks a group up when the
            // value is above -1.
            la_lg_id = -1;
            InitializeComponent();
            repo = LibClass.Instance.AppRootGet<ILibLayoutRepo>();
            this.BroadcastString = "LAYOUT";
            this.UserPermString = "FORMLAYOUT";
        }
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId of 0 or less counts as a new record, so an empty model is used.
            if (MainId > 0)
            {
                model = await repo.GetItem(MainId);
            }
            else
            {
                model = new LayoutModel();
            }
            // The controller is created here, after the model exists, because it wraps that model
            // instance for save and validation.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Layout.FirstCharToLower());
                model.la_bl_id = la_bl_id;
                // New records default to Word when Word is allowed; otherwise they are fixed to
                // Report and the type cannot be changed.
                if (AllowWord)
                {
                    model.la_lt_id = (int)LayoutTypeEnum.Word;
                }
                else
                {
                    model.la_lt_id = (int)LayoutTypeEnum.Report;
                    cmbLa_lt_id.ReadOnly = true;
                }
                // controleer of de layoutgroep is meegegeven
                if (la_lg_id > -1)
                {
                    var itemLg = await repo.GetLayoutGroepItem(la_lg_id);
                    if (itemLg != null)
                    {
                        model.la_lg_id = itemLg.lg_id;
                        model.lg_naam = itemLg.lg_naam;
                        slbLg_naam.Text = itemLg.lg_naam;
                    }
                }
                // With no group found yet, a bl_id that has exactly one group gets it filled in;
                // with zero or several the user must pick one.
                if (slbLg_naam.Text.IsNullOrWhiteSpace())
                {
                    var lgList = await repo.GetLayoutGroepList(la_bl_id);
                    if (lgList.Count == 1)
                    {
                        var itemLg = lgList[0];
                        model.la_lg_id = itemLg.lg_id;
                        model.lg_naam = itemLg.lg_naam;
                        slbLg_naam.Text = itemLg.lg_naam;
                    }
                }
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Layout.FirstCharToLower());
                cmbLa_lt_id.ReadOnly = true;
                // Only Excel layouts have cell settings, so other types leave LayoutExcelCellList
                // null.
                if (CurrentLayoutType.Equals(LayoutTypeEnum.Excel))
                {
                    LayoutExcelCellList = await repo.GetLayoutExcelCellList(model.la_id);
                }
            }
            cmbLa_lt_id.Properties.DataSource = ListLayoutType;
            cmbLa_lt_id.Properties.ValueMember = "Value";
            cmbLa_lt_id.Properties.DisplayMember = "Text";
            cmbLa_lt_id.DataBindings.Add("EditValue", model, "la_lt_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbLa_lt_id.PopupWidthSameAsControlWidth = true;
            // Called after the combo is bound so CurrentLayoutType can read the bound value, or
            // fall back to the model.
            SetOptionControls();
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
            // View-only permission turns the form into a read-only viewer with a close button and
            // no OK.
            if (UserPermItem.View == true)
            {
                DisableControls(this);
                psbOk.Visible = false;
                psbCancel.Text = SoltaZaStrings.Sluiten;
                this.Text = StringFactory.Raadplegen(SoltaZaStrings.Layout.FirstCharToLower());
            }
        }
        private void SetOptionControls()
        {
            LayoutTypeEnum layoutType = this.CurrentLayoutType;
            if (layoutType.Equals(LayoutTypeEnum.Word))
            {
                chbLa_singledocument.Visible = true;
                psbExcelCellEdit.Visible = false;
            }
            else if (layoutType.Equals(LayoutTypeEnum.Excel))
            {
                chbLa_singledocument.Visible = false;
                psbExcelCellEdit.Visible = true;
            }
            else if (layoutType.Equals(LayoutTypeEnum.Report))
            {
                chbLa_singledocument.Visible = false;
                psbExcelCellEdit.Visible = false;
            }
        }
        /// <summary>
        /// A null or 0 combo value falls back to model.la_lt_id; for example, before binding
        /// EditValue is null, so the model's type is returned.
        /// </summary>
        private LayoutTypeEnum CurrentLayoutType
        {
            get
            {
                int layoutTypeValue = 0;
                if (cmbLa_lt_id.EditValue != null)
                {
                    layoutTypeValue = (int)cmbLa_lt_id.EditValue;
                }
                if (layoutTypeValue == 0)
                {
                    layoutTypeValue = model.la_lt_id;
                }
                return (LayoutTypeEnum)layoutTypeValue;
            }
        }
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool success = false;
            // Insert returns the new id, and any value above -1, 0 included, counts as success and
            // is copied into model.la_id.
            if ((sender as EditController).IsNew)
            {
                var new_id = await repo.Insert(model);
                success = new_id > -1;
                if (success)
                {
                    model.la_id = new_id;
                }
            }
            else
            {
                success = await repo.Update(model);
            }
            e.OperationSucceeded = success;
        }
        protected override async Task<bool> SaveCustomData()
        {
            // Uses model.la_id, which for a new record only holds the real id once
            // EditControllerSave has stored the inserted id.
            if (this.CurrentLayoutType.Equals(LayoutTypeEnum.Excel) && !LayoutExcelCellList.IsNullOrEmpty())
            {
                await repo.SaveLayoutExcelCellList(model.la_id, LayoutExcelCellList);
            }
            return true;
        }
        /// <summary>
        /// Built fresh on each read; the Excel entry appears only when AllowExcel is set.
        /// </summary>
        private List<SBListItem> ListLayoutType
        {
            get
            {
                List<SBListItem> items = new List<SBListItem>();
                items.Add(new SBListItem() { Value = (int)LayoutTypeEnum.Report, Text = "Rapport" });
                items.Add(new SBListItem() { Value = (int)LayoutTypeEnum.Word, Text = "Word" });
                if (AllowExcel)
                {
                    items.Add(new SBListItem() { Value = (int)LayoutTypeEnum.Excel, Text = "Excel" });
                }
                return items;
            }
        }
        private async void psbOk_Click(object sender, EventArgs e)
        {
            // IsAppend is captured before Ok() runs, so the LAYOUTNEW refresh message depends on
            // whether the record was new at click time.
            bool wasAppend = IsAppend;
            var OperationSucceeded = await Ok();
            if (OperationSucceeded == true)
            {
                if (wasAppend)
                {
                    MessengerHelper.SendOurRefreshMessage("LAYOUTNEW");
                }
            }
        }
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            // Name is checked before group, so only the first missing field shows a message and
            // gets focus.
            bool allInputIsCorrect = true;
            if (sleLa_naam.Text.IsNullOrWhiteSpace())
            {
                allInputIsCorrect = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblLa_naam.Text));
                sleLa_naam.Focus();
            }
            if (allInputIsCorrect && slbLg_naam.Text.IsNullOrWhiteSpace())
            {
                allInputIsCorrect = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblLg_naam.Text));
                slbLg_naam.Focus();
            }
            if (allInputIsCorrect == false)
            {
                e.Cancel = true;
            }
            // The outcome is passed through e.Cancel; the returned task only completes the async
            // contract.
            return Task.FromResult(true);
        }
        private async void slbLg_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button opens the group form; other buttons of this editor do nothing
            // here.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                var newForm = new FormLayoutGroep();
                newForm.SetTarget(LibClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                newForm.Bl_id = model.la_bl_id;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // The first selected group is taken when several are returned.
                    var rec = newForm.GetSelectedList<LayoutGroepModel>().FirstOrDefault();
                    model.la_lg_id = rec.lg_id;
                    slbLg_naam.Text = rec.lg_naam;
                    model.lg_naam = rec.lg_naam;
                }
            }
        }
        private async void cmbLa_lt_id_EditValueChanged(object sender, EventArgs e)
        {
            // Reacts only while the combo has focus, so value changes made without focus, such as
            // during binding, leave the option controls as BeforeShow set them.
            if (cmbLa_lt_id.Focused)
            {
                SetOptionControls();
            }
        }
        private async void psbExcelCellEdit_Click(object sender, EventArgs e)
        {
            // A null or empty list is replaced by a new empty list so the editor form always
            // receives a list object.
            if (LayoutExcelCellList.IsNullOrEmpty())
            {
                LayoutExcelCellList = new List<LayoutExcelCellModel>();
            }
            var newForm = new FormLayoutExcel2(LayoutExcelCellList, DsReport, sleLa_naam.Text);
            newForm.SetTarget(LibClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.EnableSelection(false);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.DataHasBeenChanged)
            {
                // Marks the form as changed so the cell settings are treated as unsaved edits.
                CurrentRowIsChangedCustom = true;
            }
        }
    }

}
