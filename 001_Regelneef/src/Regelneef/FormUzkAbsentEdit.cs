/*
 * Edits one absence record that belongs to the uzk id in ub_uk_id. Before the form shows, it loads
 * the record from the repository or starts a new one. It then wires an EditController that saves
 * through that repository and validates the start date, end date and absence type. Finally it
 * decides whether the form is editable. The shared model field is assigned only in BeforeShow, so
 * the validate, type-pick, end-date and log handlers all depend on that having run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormUzkAbsentEdit : FormAppBase2
    {
        readonly IUzkAbsentRepo repo;
        UzkAbsentModel model;
        /// <summary>
        /// Set by the caller before showing; it is copied into the model only when appending a new
        /// record.
        /// </summary>
        public Int32 ub_uk_id;

        /// <summary>
        /// Blocks a second Ok run while the first is still awaiting, since async void click
        /// handlers can re-enter.
        /// </summary>
        private bool okIsRunning = false;
        /// <summary>
        /// Starts as Onbekend so BeforeShow resolves it once; a value from an earlier show is kept
        /// and not recomputed.
        /// </summary>
        private FiliaalRecht filRecht = FiliaalRecht.Onbekend;
        private DevExpress.XtraEditors.LabelControl lblUb_reden;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblPeriode;
        private DevExpress.XtraEditors.LabelControl label3;
        private WelveVio.OurDateEdit sleUb_start;
        private WelveVio.OurTextEdit sleUb_reden;
        private WelveVio.OurDateEdit sleUb_eind;
        private WelveVio.OurTextEdit sleUs_naam;
        private DevExpress.XtraEditors.LabelControl lblUs_naam;
        private DevExpress.XtraEditors.LabelControl lblAt_oms;
        private WelveVio.OurButtonEdit slbAt_oms;
        private WelveVio.OurButton psbEindPlus;
        private WelveVio.OurButton psbUserLog;
        private WelveVio.OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormUzkAbsentEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IUzkAbsentRepo>();
            BroadcastString = "UZKABSENT";
            UserPermString = "FORMUZKABSENT";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkAbsentEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            psbOk = new OurButton();
            psbCancel = new OurButton();
            lblUb_reden = new DevExpress.XtraEditors.LabelControl();
            lblPeriode = new DevExpress.XtraEditors.LabelControl();
            sleUb_start = new OurDateEdit();
            sleUb_reden = new OurTextEdit();
            label3 = new DevExpress.XtraEditors.LabelControl();
            sleUb_eind = new OurDateEdit();
            sleUs_naam = new OurTextEdit();
            lblUs_naam = new DevExpress.XtraEditors.LabelControl();
            lblAt_oms = new DevExpress.XtraEditors.LabelControl();
            slbAt_oms = new OurButtonEdit();
            psbEindPlus = new OurButton();
            psbUserLog = new OurButton();
            ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_start).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_start.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_start.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_reden).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_reden.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_eind).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_eind.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_eind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbAt_oms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbAt_oms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbEindPlus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbUserLog).BeginInit();
            SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Text = "&Ok";
            psbOk.Name = "psbOk";
            psbOk.Click += psbOk_Click;
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Text = "&Annuleren";
            psbCancel.Name = "psbCancel";
            psbCancel.Click += psbCancel_Click;
            // 
            // lblUb_reden
            // 
            resources.ApplyResources(lblUb_reden, "lblUb_reden");
            lblUb_reden.Appearance.Options.UseTextOptions = true;
            lblUb_reden.Name = "lblUb_reden";
            // 
            // lblPeriode
            // 
            resources.ApplyResources(lblPeriode, "lblPeriode");
            lblPeriode.Name = "lblPeriode";
            // 
            // sleUb_start
            // 
            sleUb_start.BindByName = true;
            resources.ApplyResources(sleUb_start, "sleUb_start");
            sleUb_start.Name = "sleUb_start";
            sleUb_start.OurReadOnly = false;
            sleUb_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleUb_start.Properties.Buttons")) });
            sleUb_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleUb_start.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleUb_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUb_start.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleUb_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUb_start.Properties.Mask.EditMask = resources.GetString("sleUb_start.Properties.Mask.EditMask"); if (!string.IsNullOrEmpty(resources.GetString("sleUb_start.Properties.Mask.EditMask")))
                sleUb_start.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUb_start.Properties.Mask.MaskType");
            sleUb_start.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleUb_start.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleUb_start.Properties.ShowWeekNumbers = true;
            // 
            // sleUb_reden
            // 
            sleUb_reden.BindByName = true;
            resources.ApplyResources(sleUb_reden, "sleUb_reden");
            sleUb_reden.Name = "sleUb_reden";
            sleUb_reden.Properties.AutoHeight = ((bool)(resources.GetObject("sleUb_reden.Properties.AutoHeight")));
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // sleUb_eind
            // 
            sleUb_eind.BindByName = true;
            resources.ApplyResources(sleUb_eind, "sleUb_eind");
            sleUb_eind.Name = "sleUb_eind";
            sleUb_eind.OurReadOnly = false;
            sleUb_eind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleUb_eind.Properties.Buttons")) });
            sleUb_eind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleUb_eind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleUb_eind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUb_eind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleUb_eind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUb_eind.Properties.Mask.EditMask = resources.GetString("sleUb_eind.Properties.Mask.EditMask"); if (!string.IsNullOrEmpty(resources.GetString("sleUb_eind.Properties.Mask.EditMask")))
                sleUb_eind.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUb_eind.Properties.Mask.MaskType");
            sleUb_eind.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleUb_eind.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleUb_eind.Properties.ShowWeekNumbers = true;
            // 
            // sleUs_naam
            // 
            sleUs_naam.BindByName = true;
            resources.ApplyResources(sleUs_naam, "sleUs_naam");
            sleUs_naam.Name = "sleUs_naam";
            sleUs_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUs_naam.Properties.AutoHeight")));
            sleUs_naam.Properties.ReadOnly = true;
            // 
            // lblUs_naam
            // 
            resources.ApplyResources(lblUs_naam, "lblUs_naam");
            lblUs_naam.Name = "lblUs_naam";
            // 
            // lblAt_oms
            // 
            resources.ApplyResources(lblAt_oms, "lblAt_oms");
            lblAt_oms.Appearance.Options.UseTextOptions = true;
            lblAt_oms.Name = "lblAt_oms";
            // 
            // slbAt_oms
            // 
            slbAt_oms.BindByName = true;
            slbAt_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(slbAt_oms, "slbAt_oms");
            slbAt_oms.Name = "slbAt_oms";
            slbAt_oms.OurReadOnly = true;
            slbAt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbAt_oms.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            slbAt_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbAt_oms.Properties.Buttons"), resources.GetString("slbAt_oms.Properties.Buttons1"), (int)resources.GetObject("slbAt_oms.Properties.Buttons2"), (bool)resources.GetObject("slbAt_oms.Properties.Buttons3"), (bool)resources.GetObject("slbAt_oms.Properties.Buttons4"), (bool)resources.GetObject("slbAt_oms.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbAt_oms.Properties.Buttons6"), resources.GetObject("slbAt_oms.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbAt_oms.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbAt_oms.Properties.Buttons9")) });
            slbAt_oms.Properties.ReadOnly = true;
            slbAt_oms.SelectedId = -1;
            slbAt_oms.SelectedIdList = "";
            slbAt_oms.ButtonClick += slbAt_oms_ButtonClick;
            // 
            // psbEindPlus
            // 
            resources.ApplyResources(psbEindPlus, "psbEindPlus");
            psbEindPlus.Text = "&+";
            psbEindPlus.Name = "psbEindPlus";
            psbEindPlus.Click += psbEindPlus_Click;
            // 
            // psbUserLog
            // 
            resources.ApplyResources(psbUserLog, "psbUserLog");
            psbUserLog.Text = "&Mutaties";
            psbUserLog.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbUserLog.ImageOptions.SvgImage");
            psbUserLog.ImageOptions.SvgImageSize = new Size(16, 16);
            psbUserLog.Name = "psbUserLog";
            psbUserLog.Click += psbUserLog_Click;
            // 
            // FormUzkAbsentEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbUserLog);
            Controls.Add(psbEindPlus);
            Controls.Add(slbAt_oms);
            Controls.Add(lblAt_oms);
            Controls.Add(sleUs_naam);
            Controls.Add(lblUs_naam);
            Controls.Add(sleUb_eind);
            Controls.Add(label3);
            Controls.Add(sleUb_reden);
            Controls.Add(sleUb_start);
            Controls.Add(lblPeriode);
            Controls.Add(lblUb_reden);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormUzkAbsentEdit";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_start.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_start.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_start).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_reden.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_reden).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_eind.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_eind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUb_eind).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbAt_oms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbAt_oms).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbEindPlus).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbUserLog).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// A click while Ok is pending is ignored; the finally resets the flag even if Ok throws.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            if (!okIsRunning)
            {
                okIsRunning = true;

                try
                {
                    await Ok();
                }
                finally
                {
                    okIsRunning = false;
                }
            }
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A positive MainId means an existing record to load; zero or less starts an empty
            // model.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new UzkAbsentModel();

            EditController = new EditController(model);
            // The lambda reads the model field at save time, so it saves whatever model BeforeShow
            // last assigned.
            EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) => { await EditController.GenericSaveToRepoAsync<UzkAbsentModel, IUzkAbsentRepo>(model, repo, saveEvents); };
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Absentie);
                // A new record is linked to the caller's uzk id and to the logged-in user as its
                // owner.
                model.ub_uk_id = ub_uk_id;
                model.ub_us_id = AppClass.Instance.UserId;
                model.us_naam = AppClass.Instance.UserNaam;
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Absentie);
            }

            AppFunctions.SetUserLogButtonProps(psbUserLog, !IsAppend, true);
            
            // A new record always gets write rights; an existing one asks for the rights that
            // apply to the model's uzk id.
            if (filRecht == FiliaalRecht.Onbekend)
            {
                if (IsAppend)
                    filRecht = FiliaalRecht.Schrijven;
                else
                    filRecht = await AppClass.Instance.FilRechten.UzkViaUzk((int)model.ub_uk_id);
            }

            // This applies only to existing records: view-only permission, or any right other than
            // Schrijven, makes the form read-only, hides Ok and turns Cancel into Sluiten.
            if (!IsAppend)
                if (UserPermItem.View || filRecht != FiliaalRecht.Schrijven)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Absentie);
                }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, focuses the
        /// field and cancels the save. For example, start 10-05-2024 with end 01-05-2024 fails the
        /// second check.
        /// </summary>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var result = true;

            if (sleUb_start.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Startdatum));
                sleUb_start.Focus();
            }
            
            // The end-before-start check is skipped when the end editor is empty; it compares the
            // model values, not the editor texts.
            if (result)
                if (sleUb_eind.EditValue != DBNull.Value)
                    if ((DateTime)model.ub_eind < (DateTime)model.ub_start)
                        {
                            result = false;
                            OF.InfoBox(Text, SoltaZaStrings.EindDatumMagNietVoorAanvang);
                            sleUb_eind.Focus();
                        }

            if (result)
                if (slbAt_oms.Text.Trim() == "")
                {
                    result = false;
                    OF.InfoBox(Text, FieldRequiredMsg(lblAt_oms.Text));
                    slbAt_oms.Focus();
                }

            if (!result)
                e.Cancel = true;

            // The checks are synchronous, so a completed task is returned.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Only the ellipsis button opens the modal type list. The first selected type's id goes to
        /// the model, and its description goes to both the box and the model.
        /// </summary>
        private async void slbAt_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormAbsentType newForm = new FormAbsentType();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<AbsentTypeModel>().FirstOrDefault();

                    model.ub_at_id = selectedItem.at_id;
                    slbAt_oms.Text = selectedItem.at_oms;
                    model.at_oms = selectedItem.at_oms;
                }
            }
        }

        private void psbEindPlus_Click(object sender, EventArgs e)
        {
            var result = AppFunctions.EndDatePlus(sleUb_start, sleUb_eind);

            // DateTime.MinValue means EndDatePlus gave no date, so the end date stays as it was;
            // otherwise the model and the editor are both updated.
            if (result > DateTime.MinValue)
            {
                model.ub_eind = result;
                sleUb_eind.DateTime = result;
            }
        }

        private async void psbUserLog_Click(object sender, EventArgs e)
        {
            // Shows the change log filtered on uzkabsent entries for this record's ub_id.
            var newForm = new FormUserLogReport("uzk", -1, "uzkabsent", model.ub_id);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            await newForm.Show();
        }
    }
}
