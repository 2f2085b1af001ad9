/*
 * Applies one selected loon component to every id in PlaatsingIds at once, either adding it where
 * a plaatsing lacks it or deleting it where a plaatsing has it. The caller sets PlaatsingIds
 * before the form is shown, and BeforeShow puts the count into the header label. Picking a
 * component through FormLoonComp fills the default period, unit and amounts, and CheckControls
 * then unlocks the add and delete choices. psbStart_Click sends the work to StartAdd or
 * StartDelete. Each one checks the repository for every id in turn, changes only the plaatsingen
 * that need it, and ends with a message box of counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormUzkPlaatsingLooncompMultiEdit : FormAppBase2
    {
        /// <summary>
        /// Taken from AppRoot in the constructor and used for the lookup, insert and delete on each
        /// plaatsing.
        /// </summary>
        private IUzkPlaatsingRepo repo;

        /// <summary>
        /// Stays null until a component is picked, and CheckControls keeps both mode choices
        /// disabled while it is null.
        /// </summary>
        private LoonCompModel LoonComp;
        /// <summary>
        /// Holds the period whose lp_id goes into each inserted row; it is set from the component
        /// on selection and can be replaced through slbLooncompPer.
        /// </summary>
        private LoonCompPerModel LoonCompPer;

        /// <summary>
        /// Must be set before showing, because BeforeShow reads its Count and both Start methods
        /// iterate it.
        /// </summary>
        public List<int> PlaatsingIds { get; set; }

        public FormUzkPlaatsingLooncompMultiEdit()
        {
            InitializeComponent();

            this.repo = AppRoot.Get<IUzkPlaatsingRepo>();
        }

        private Task BeforeShow(object sender, EventArgs e)
        {
            // The label text from the resources serves as a format string. Its placeholder gets
            // the count, so after the first call no placeholder remains.
            this.lblPlaatsingCount.Text = string.Format(this.lblPlaatsingCount.Text, this.PlaatsingIds.Count);
            this.CheckControls();

            return Task.FromResult((object)null);
        }
        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private async void psbLooncompSelect_ClickAsync(object sender, EventArgs e)
        {
            FormLoonComp newForm = new FormLoonComp();
            newForm.EnableSelection(false);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            // If the picker is cancelled, the earlier component and field values stay as they
            // were.
            if (newForm.SelectionIsMade)
            {
                this.LoonComp = newForm.GetSelectedList<LoonCompModel>().FirstOrDefault();
                this.lblLooncomponent.Text = this.LoonComp.lc_code + ": " + this.LoonComp.lc_oms;

                // The default period comes from the component's own lc_lp_id and lp_oms, so it
                // matches the component until the user picks another.
                this.LoonCompPer = new LoonCompPerModel() { lp_id = this.LoonComp.lc_lp_id, lp_oms = this.LoonComp.lp_oms };
                this.slbLooncompPer.Text = this.LoonCompPer.lp_oms;
                this.sleEenheidOms.Text = this.LoonComp.lc_eenheidoms;
                // These are only defaults. StartAdd reads the editor texts, so any user edits are
                // what get stored.
                this.sleLoonBedrag.EditValue = this.LoonComp.lc_loonbedrag;
                this.sleFactBedrag.EditValue = this.LoonComp.lc_factbedrag;
                this.CheckControls();
            }
        }

        private async void slbLooncompPer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens the period picker.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var newForm = new FormLoonCompPer();
                newForm.EnableSelection(false);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    this.LoonCompPer = newForm.GetSelectedList<LoonCompPerModel>().FirstOrDefault();
                    if (this.LoonCompPer != null)
                    {
                        this.slbLooncompPer.Text = this.LoonCompPer.lp_oms;
                    }
                    // The unit fields are re-evaluated after each period pick.
                    this.CheckEenheidOms();
                }
            }
        }

        /// <summary>
        /// Unlocks the unit fields only when the period text is "EENHEID", compared
        /// case-insensitively through ToUpper. For example, "Eenheid" matches and a blank unit
        /// description is filled from LoonComp. Any other non-empty period clears the description
        /// and sets the count to 0.
        /// </summary>
        private void CheckEenheidOms()
        {
            if (this.slbLooncompPer.Text.ToUpper() == "EENHEID")
            {
                this.sleEenheidOms.Enabled = true;
                this.sleAantalAuto.Enabled = true;
                if (this.sleEenheidOms.Text.IsNullOrWhiteSpace()) this.sleEenheidOms.Text = this.LoonComp.lc_eenheidoms;
                // Moves focus on past the picker field when it is still focused.
                if (this.slbLooncompPer.Focused) SendKeys.Send("{Tab}");
            }
            else
            {
                this.sleEenheidOms.Enabled = false;
                this.sleAantalAuto.Enabled = false;
                if (this.slbLooncompPer.Text.Length > 0)
                {
                    this.sleEenheidOms.Text = "";
                    this.sleAantalAuto.EditValue = 0;
                }
            }
        }

        /// <summary>
        /// Runs on show, after a component pick and on each radio change. The fields can be edited
        /// only in add mode. rdbAdd and rdbDelete share RadioGroupIndex 2, so at most one is
        /// checked.
        /// </summary>
        private void CheckControls()
        { 
            this.rdbAdd.Enabled = this.LoonComp != null;
            this.rdbDelete.Enabled = this.LoonComp != null;
            this.slbLooncompPer.Enabled = this.rdbAdd.Checked;
            this.sleEenheidOms.Enabled = this.rdbAdd.Checked;
            this.sleAantalAuto.Enabled = this.rdbAdd.Checked;
            this.sleLoonBedrag.Enabled = this.rdbAdd.Checked;
            this.sleFactBedrag.Enabled = this.rdbAdd.Checked;
            this.psbStart.Enabled = this.rdbAdd.Checked || this.rdbDelete.Checked;
        }

        /// <summary>
        /// Returns true unconditionally, so psbStart_Click always goes on.
        /// </summary>
        private Boolean doValidate()
        {
            Boolean result = true;
            return result;
        }

        private async void psbStart_Click(object sender, EventArgs e)
        {
            Boolean proceed = true;
            if (!doValidate()) proceed = false;

            if (proceed)
            {
                if (this.rdbAdd.Checked)
                {
                    await StartAdd();
                }
                else if (this.rdbDelete.Checked)
                {
                    await StartDelete();
                }
            }
        }

        private async Task StartAdd()
        {
            // Answering no leaves every plaatsing unchanged.
            if (OF.YesNoBox(this.rdbAdd.Text, RegelneefStrings.FormUzkPlaatsingLooncompMultiEdit_LooncompToevDoorgaan, true))
            {
                int addedCount = 0;
                int skippedCount = 0;

                // The HourGlass is disposed when the loop ends, so the busy cursor covers the loop
                // but not the summary box.
                using (new HourGlass())
                {
                    foreach (int pl_id in this.PlaatsingIds)
                    {
                        // A plaatsing that already has this component is skipped, so running the
                        // add again creates no duplicates.
                        PlaatsingLoonCompModel looncompExisting = await this.repo.GetPlaatsingLoonCompItem(pl_id, this.LoonComp.lc_id);
                        if (looncompExisting == null)
                        {
                            // All rows get the same editor values. The unit description and count
                            // are kept only when their editors are enabled, otherwise "" and 0 are
                            // stored.
                            PlaatsingLoonCompModel looncompNew = new PlaatsingLoonCompModel()
                            {
                                pc_pl_id = pl_id, 
                                pc_lc_id = this.LoonComp.lc_id, 
                                pc_loonbedrag = OF.ConvertToDecimal(this.sleLoonBedrag.Text), 
                                pc_factbedrag = OF.ConvertToDecimal(this.sleFactBedrag.Text),
                                pc_lp_id = this.LoonCompPer.lp_id,
                                pc_eenheidoms = this.sleEenheidOms.Enabled ? this.sleEenheidOms.Text: "",
                                pc_aantalauto = this.sleAantalAuto.Enabled ? OF.ConvertToDecimal(this.sleAantalAuto.Text) : 0
                            };
                            // An insert result of -1 or lower is counted neither as added nor as
                            // skipped. For example, 5 ids with 2 existing and 1 failed insert give
                            // added 2 and skipped 2.
                            if (await this.repo.InsertPlaatsingLoonComp(looncompNew) > -1) addedCount++;
                        }
                        else
                        {
                            skippedCount++;
                        }
                    }
                }

                // Only non-zero counts are listed, so if both counts are zero the info box is
                // empty.
                StringBuilder sb = new StringBuilder();
                if (addedCount > 0) 
                    sb.AppendLine(RegelneefStrings.FormUzkPlaatsingLooncompMultiEdit_AantalToeg + ": " + addedCount.ToString());
                if (skippedCount > 0) 
                    sb.AppendLine(RegelneefStrings.FormUzkPlaatsingLooncompMultiEdit_AantalOvergeslagen + ": " + skippedCount.ToString());

                OF.InfoBox(this.rdbAdd.Text, sb.ToString());
            }
        }

        private async Task StartDelete()
        {
            if (OF.YesNoWarningBox(this.rdbDelete.Text, RegelneefStrings.FormUzkPlaatsingLooncompMultiEdit_LooncompVerwDoorgaan, true))
            {
                int deletedCount = 0;

                using (new HourGlass())
                {
                    foreach (int pl_id in this.PlaatsingIds)
                    {
                        // Deletion goes by the pc_id of the row that was found, and plaatsingen
                        // without the component are passed over.
                        PlaatsingLoonCompModel looncompExisting = await this.repo.GetPlaatsingLoonCompItem(pl_id, this.LoonComp.lc_id);
                        if (looncompExisting != null)
                        {
                            await this.repo.DeletePlaatsingLoonComp(looncompExisting.pc_id);
                            // The count goes up after each awaited delete call, whatever that call
                            // returns.
                            deletedCount++;
                        }
                    }
                }

                StringBuilder sb = new StringBuilder();
                // Unlike the add summary, the count is shown even when it is zero.
                sb.AppendLine(RegelneefStrings.FormUzkPlaatsingLooncompMultiEdit_AantalVerw + ": " + deletedCount.ToString());

                OF.InfoBox(this.rdbDelete.Text, sb.ToString());
            }
        }

        /// <summary>
        /// Both radio handlers re-run CheckControls, so the editors and psbStart follow the chosen
        /// mode.
        /// </summary>
        private void rdbAdd_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckControls();
        }

        private void rdbDelete_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckControls();
        }

    }
}
