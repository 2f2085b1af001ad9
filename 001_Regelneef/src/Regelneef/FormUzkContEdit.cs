/*
 * Edits one contract-phase record in a form. The constructor gets the repository from AppRoot and
 * sets the broadcast and permission keys. InitializeComponent builds two bordered panels of
 * begin/end date editors and integer spin editors, with text and layout drawn from resources.
 * BeforeShow runs through OurBeforeShow. It loads the model when MainId is positive, hooks an
 * EditController to the save and validate handlers, shows one panel, picks edit or view mode and
 * fills the max-week labels from phase lists. Saving goes through repo.UpdateUzkCont, and
 * AfterSaveRow then sends a "UZK" refresh message.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormUzkContEdit : FormAppBase2
    {
        /// <summary>
        /// Resolved once in the constructor; BeforeShow reads through it and EditControllerSave
        /// writes through it.
        /// </summary>
        private IUzkRepo repo;
        /// <summary>
        /// Stays null unless BeforeShow finds a positive MainId; the EditController is built with
        /// whatever value it holds at that point.
        /// </summary>
        private UzkContModel model;
        private OurButton psbOk;
        private Panel pnlNBBU;
        private OurDateEdit sleuk_ContE_f4;
        private LabelControl label23;
        private OurDateEdit sleuk_ContB_f4;
        private OurDateEdit sleuk_ContE_f34;
        private LabelControl label18;
        private OurDateEdit sleuk_ContB_f34;
        private OurDateEdit sleuk_ContE_f33;
        private LabelControl label17;
        private OurDateEdit sleuk_ContB_f33;
        private OurDateEdit sleuk_ContE_f32;
        private LabelControl label16;
        private OurDateEdit sleuk_ContB_f32;
        private OurDateEdit sleuk_ContE_f31;
        private LabelControl label15;
        private OurDateEdit sleuk_ContB_f31;
        private OurDateEdit sleuk_ContE_f21;
        private LabelControl label14;
        private OurDateEdit sleuk_ContB_f21;
        private LabelControl label13;
        private LabelControl label12;
        private OurDateEdit sleuk_ContE_f1;
        private LabelControl label11;
        private OurDateEdit sleuk_ContB_f1;
        private Panel pnlABU;
        private LabelControl label1;
        private OurDateEdit sleuk_AbuContE_f26;
        private LabelControl label48;
        private OurDateEdit sleuk_AbuContB_f26;
        private OurDateEdit sleuk_AbuContE_f25;
        private LabelControl label49;
        private OurDateEdit sleuk_AbuContB_f25;
        private OurDateEdit sleuk_AbuContE_f3;
        private LabelControl label22;
        private OurDateEdit sleuk_AbuContB_f3;
        private OurDateEdit sleuk_AbuContE_f24;
        private LabelControl label29;
        private OurDateEdit sleuk_AbuContB_f24;
        private OurDateEdit sleuk_AbuContE_f23;
        private LabelControl label40;
        private OurDateEdit sleuk_AbuContB_f23;
        private OurDateEdit sleuk_AbuContE_f22;
        private LabelControl label41;
        private OurDateEdit sleuk_AbuContB_f22;
        private OurDateEdit sleuk_AbuContE_f21;
        private LabelControl label42;
        private OurDateEdit sleuk_AbuContB_f21;
        private LabelControl label44;
        private LabelControl label45;
        private OurDateEdit sleuk_AbuContE_f1;
        private LabelControl label46;
        private OurDateEdit sleuk_AbuContB_f1;
        private OurSpinEdit sleuk_ContInstroom_f21;
        private OurSpinEdit sleuk_ContInstroom_f1;
        private LabelControl label2;
        private OurSpinEdit sleuk_AbuContInstroom_f1;
        private LabelControl lblMaxWeken_f21;
        private LabelControl lblMaxWeken_f1;
        private LabelControl label3;
        private LabelControl lblMaxWekenAbu_f1;
        private LabelControl label7;
        private OurDateEdit sleuk_ContE_f36;
        private LabelControl label5;
        private OurDateEdit sleuk_ContB_f36;
        private OurDateEdit sleuk_ContE_f35;
        private LabelControl label4;
        private OurDateEdit sleuk_ContB_f35;
        private LabelControl label6;
        private LabelControl label9;
        private OurButton psbCancel;
        /// <summary>
        /// Starts as Onbekend so BeforeShow asks for branch rights only on its first run; later
        /// runs reuse this cached value.
        /// </summary>
        private FiliaalRecht filRecht = FiliaalRecht.Onbekend;
        private IContainer components = null;

        public FormUzkContEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IUzkRepo>();

            BroadcastString = "UZK";
            UserPermString = "FORMUZK";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editors are gathered into arrays so that BeginInit and EndInit run over exactly the
        /// same set and in the same panel order. All BeginInit and SuspendLayout calls come before
        /// any property is set, and the matching EndInit and ResumeLayout calls come after the
        /// form's own Controls are filled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUzkContEdit));
            psbOk = new OurButton();
            psbCancel = new OurButton();
            pnlNBBU = new Panel();
            label6 = new LabelControl();
            sleuk_ContE_f36 = new OurDateEdit();
            label5 = new LabelControl();
            sleuk_ContB_f36 = new OurDateEdit();
            sleuk_ContE_f35 = new OurDateEdit();
            label4 = new LabelControl();
            sleuk_ContB_f35 = new OurDateEdit();
            lblMaxWeken_f21 = new LabelControl();
            lblMaxWeken_f1 = new LabelControl();
            label3 = new LabelControl();
            sleuk_ContInstroom_f21 = new OurSpinEdit();
            sleuk_ContInstroom_f1 = new OurSpinEdit();
            label2 = new LabelControl();
            sleuk_ContE_f4 = new OurDateEdit();
            label23 = new LabelControl();
            sleuk_ContB_f4 = new OurDateEdit();
            sleuk_ContE_f34 = new OurDateEdit();
            label18 = new LabelControl();
            sleuk_ContB_f34 = new OurDateEdit();
            sleuk_ContE_f33 = new OurDateEdit();
            label17 = new LabelControl();
            sleuk_ContB_f33 = new OurDateEdit();
            sleuk_ContE_f32 = new OurDateEdit();
            label16 = new LabelControl();
            sleuk_ContB_f32 = new OurDateEdit();
            sleuk_ContE_f31 = new OurDateEdit();
            label15 = new LabelControl();
            sleuk_ContB_f31 = new OurDateEdit();
            sleuk_ContE_f21 = new OurDateEdit();
            label14 = new LabelControl();
            sleuk_ContB_f21 = new OurDateEdit();
            label13 = new LabelControl();
            label12 = new LabelControl();
            sleuk_ContE_f1 = new OurDateEdit();
            label11 = new LabelControl();
            sleuk_ContB_f1 = new OurDateEdit();
            pnlABU = new Panel();
            label9 = new LabelControl();
            lblMaxWekenAbu_f1 = new LabelControl();
            label7 = new LabelControl();
            sleuk_AbuContInstroom_f1 = new OurSpinEdit();
            label1 = new LabelControl();
            sleuk_AbuContE_f26 = new OurDateEdit();
            label48 = new LabelControl();
            sleuk_AbuContB_f26 = new OurDateEdit();
            sleuk_AbuContE_f25 = new OurDateEdit();
            label49 = new LabelControl();
            sleuk_AbuContB_f25 = new OurDateEdit();
            sleuk_AbuContE_f3 = new OurDateEdit();
            label22 = new LabelControl();
            sleuk_AbuContB_f3 = new OurDateEdit();
            sleuk_AbuContE_f24 = new OurDateEdit();
            label29 = new LabelControl();
            sleuk_AbuContB_f24 = new OurDateEdit();
            sleuk_AbuContE_f23 = new OurDateEdit();
            label40 = new LabelControl();
            sleuk_AbuContB_f23 = new OurDateEdit();
            sleuk_AbuContE_f22 = new OurDateEdit();
            label41 = new LabelControl();
            sleuk_AbuContB_f22 = new OurDateEdit();
            sleuk_AbuContE_f21 = new OurDateEdit();
            label42 = new LabelControl();
            sleuk_AbuContB_f21 = new OurDateEdit();
            label44 = new LabelControl();
            label45 = new LabelControl();
            sleuk_AbuContE_f1 = new OurDateEdit();
            label46 = new LabelControl();
            sleuk_AbuContB_f1 = new OurDateEdit();

            OurDateEdit[] nbbuDatesBefore = { sleuk_ContE_f36, sleuk_ContB_f36, sleuk_ContE_f35, sleuk_ContB_f35 };
            OurSpinEdit[] nbbuSpins = { sleuk_ContInstroom_f21, sleuk_ContInstroom_f1 };
            OurDateEdit[] nbbuDatesAfter =
            {
                sleuk_ContE_f4, sleuk_ContB_f4, sleuk_ContE_f34, sleuk_ContB_f34, sleuk_ContE_f33, sleuk_ContB_f33,
                sleuk_ContE_f32, sleuk_ContB_f32, sleuk_ContE_f31, sleuk_ContB_f31, sleuk_ContE_f21, sleuk_ContB_f21,
                sleuk_ContE_f1, sleuk_ContB_f1
            };
            OurDateEdit[] abuDates =
            {
                sleuk_AbuContE_f26, sleuk_AbuContB_f26, sleuk_AbuContE_f25, sleuk_AbuContB_f25, sleuk_AbuContE_f3, sleuk_AbuContB_f3,
                sleuk_AbuContE_f24, sleuk_AbuContB_f24, sleuk_AbuContE_f23, sleuk_AbuContB_f23, sleuk_AbuContE_f22, sleuk_AbuContB_f22,
                sleuk_AbuContE_f21, sleuk_AbuContB_f21, sleuk_AbuContE_f1, sleuk_AbuContB_f1
            };

            ((ISupportInitialize)psbOk).BeginInit();
            ((ISupportInitialize)psbCancel).BeginInit();
            pnlNBBU.SuspendLayout();
            foreach (var edit in nbbuDatesBefore)
                BeginInitDateEdit(edit);
            foreach (var edit in nbbuSpins)
                BeginInitSpinEdit(edit);
            foreach (var edit in nbbuDatesAfter)
                BeginInitDateEdit(edit);
            pnlABU.SuspendLayout();
            BeginInitSpinEdit(sleuk_AbuContInstroom_f1);
            foreach (var edit in abuDates)
                BeginInitDateEdit(edit);
            SuspendLayout();

            // psbOk
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Name = "psbOk";
            psbOk.Click += psbOk_Click;

            // psbCancel
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += psbCancel_Click;

            // pnlNBBU
            pnlNBBU.BorderStyle = BorderStyle.FixedSingle;
            pnlNBBU.Controls.AddRange(new Control[]
            {
                label6, sleuk_ContE_f36, label5, sleuk_ContB_f36, sleuk_ContE_f35, label4, sleuk_ContB_f35,
                lblMaxWeken_f21, lblMaxWeken_f1, label3, sleuk_ContInstroom_f21, sleuk_ContInstroom_f1, label2,
                sleuk_ContE_f4, label23, sleuk_ContB_f4, sleuk_ContE_f34, label18, sleuk_ContB_f34,
                sleuk_ContE_f33, label17, sleuk_ContB_f33, sleuk_ContE_f32, label16, sleuk_ContB_f32,
                sleuk_ContE_f31, label15, sleuk_ContB_f31, sleuk_ContE_f21, label14, sleuk_ContB_f21,
                label13, label12, sleuk_ContE_f1, label11, sleuk_ContB_f1
            });
            resources.ApplyResources(pnlNBBU, "pnlNBBU");
            pnlNBBU.Name = "pnlNBBU";

            ConfigureLabel(resources, label6, "label6", false);
            ConfigureDateEdit(resources, sleuk_ContE_f36, "sleuk_ContE_f36");
            ConfigureLabel(resources, label5, "label5", true);
            ConfigureDateEdit(resources, sleuk_ContB_f36, "sleuk_ContB_f36");
            ConfigureDateEdit(resources, sleuk_ContE_f35, "sleuk_ContE_f35");
            ConfigureLabel(resources, label4, "label4", true);
            ConfigureDateEdit(resources, sleuk_ContB_f35, "sleuk_ContB_f35");
            ConfigureLabel(resources, lblMaxWeken_f21, "lblMaxWeken_f21", false);
            ConfigureLabel(resources, lblMaxWeken_f1, "lblMaxWeken_f1", false);
            ConfigureLabel(resources, label3, "label3", false);
            ConfigureSpinEdit(resources, sleuk_ContInstroom_f21, "sleuk_ContInstroom_f21", 51);
            ConfigureSpinEdit(resources, sleuk_ContInstroom_f1, "sleuk_ContInstroom_f1", 25);
            ConfigureLabel(resources, label2, "label2", false);
            ConfigureDateEdit(resources, sleuk_ContE_f4, "sleuk_ContE_f4");
            ConfigureLabel(resources, label23, "label23", true);
            ConfigureDateEdit(resources, sleuk_ContB_f4, "sleuk_ContB_f4");
            ConfigureDateEdit(resources, sleuk_ContE_f34, "sleuk_ContE_f34");
            ConfigureLabel(resources, label18, "label18", true);
            ConfigureDateEdit(resources, sleuk_ContB_f34, "sleuk_ContB_f34");
            ConfigureDateEdit(resources, sleuk_ContE_f33, "sleuk_ContE_f33");
            ConfigureLabel(resources, label17, "label17", true);
            ConfigureDateEdit(resources, sleuk_ContB_f33, "sleuk_ContB_f33");
            ConfigureDateEdit(resources, sleuk_ContE_f32, "sleuk_ContE_f32");
            ConfigureLabel(resources, label16, "label16", true);
            ConfigureDateEdit(resources, sleuk_ContB_f32, "sleuk_ContB_f32");
            ConfigureDateEdit(resources, sleuk_ContE_f31, "sleuk_ContE_f31");
            ConfigureLabel(resources, label15, "label15", true);
            ConfigureDateEdit(resources, sleuk_ContB_f31, "sleuk_ContB_f31");
            ConfigureDateEdit(resources, sleuk_ContE_f21, "sleuk_ContE_f21");
            ConfigureLabel(resources, label14, "label14", true);
            ConfigureDateEdit(resources, sleuk_ContB_f21, "sleuk_ContB_f21");
            ConfigureLabel(resources, label13, "label13", false);
            ConfigureLabel(resources, label12, "label12", false);
            ConfigureDateEdit(resources, sleuk_ContE_f1, "sleuk_ContE_f1");
            ConfigureLabel(resources, label11, "label11", true);
            ConfigureDateEdit(resources, sleuk_ContB_f1, "sleuk_ContB_f1");

            // pnlABU
            pnlABU.BorderStyle = BorderStyle.FixedSingle;
            pnlABU.Controls.AddRange(new Control[]
            {
                label9, lblMaxWekenAbu_f1, label7, sleuk_AbuContInstroom_f1, label1,
                sleuk_AbuContE_f26, label48, sleuk_AbuContB_f26, sleuk_AbuContE_f25, label49, sleuk_AbuContB_f25,
                sleuk_AbuContE_f3, label22, sleuk_AbuContB_f3, sleuk_AbuContE_f24, label29, sleuk_AbuContB_f24,
                sleuk_AbuContE_f23, label40, sleuk_AbuContB_f23, sleuk_AbuContE_f22, label41, sleuk_AbuContB_f22,
                sleuk_AbuContE_f21, label42, sleuk_AbuContB_f21, label44, label45, sleuk_AbuContE_f1, label46,
                sleuk_AbuContB_f1
            });
            resources.ApplyResources(pnlABU, "pnlABU");
            pnlABU.Name = "pnlABU";

            ConfigureLabel(resources, label9, "label9", false);
            ConfigureLabel(resources, lblMaxWekenAbu_f1, "lblMaxWekenAbu_f1", false);
            ConfigureLabel(resources, label7, "label7", false);
            ConfigureSpinEdit(resources, sleuk_AbuContInstroom_f1, "sleuk_AbuContInstroom_f1", 77);
            ConfigureLabel(resources, label1, "label1", false);
            ConfigureDateEdit(resources, sleuk_AbuContE_f26, "sleuk_AbuContE_f26");
            ConfigureLabel(resources, label48, "label48", true);
            ConfigureDateEdit(resources, sleuk_AbuContB_f26, "sleuk_AbuContB_f26");
            ConfigureDateEdit(resources, sleuk_AbuContE_f25, "sleuk_AbuContE_f25");
            ConfigureLabel(resources, label49, "label49", true);
            ConfigureDateEdit(resources, sleuk_AbuContB_f25, "sleuk_AbuContB_f25");
            ConfigureDateEdit(resources, sleuk_AbuContE_f3, "sleuk_AbuContE_f3");
            ConfigureLabel(resources, label22, "label22", true);
            ConfigureDateEdit(resources, sleuk_AbuContB_f3, "sleuk_AbuContB_f3");
            ConfigureDateEdit(resources, sleuk_AbuContE_f24, "sleuk_AbuContE_f24");
            ConfigureLabel(resources, label29, "label29", true);
            ConfigureDateEdit(resources, sleuk_AbuContB_f24, "sleuk_AbuContB_f24");
            ConfigureDateEdit(resources, sleuk_AbuContE_f23, "sleuk_AbuContE_f23");
            ConfigureLabel(resources, label40, "label40", true);
            ConfigureDateEdit(resources, sleuk_AbuContB_f23, "sleuk_AbuContB_f23");
            ConfigureDateEdit(resources, sleuk_AbuContE_f22, "sleuk_AbuContE_f22");
            ConfigureLabel(resources, label41, "label41", true);
            ConfigureDateEdit(resources, sleuk_AbuContB_f22, "sleuk_AbuContB_f22");
            ConfigureDateEdit(resources, sleuk_AbuContE_f21, "sleuk_AbuContE_f21");
            ConfigureLabel(resources, label42, "label42", true);
            ConfigureDateEdit(resources, sleuk_AbuContB_f21, "sleuk_AbuContB_f21");
            ConfigureLabel(resources, label44, "label44", false);
            ConfigureLabel(resources, label45, "label45", false);
            ConfigureDateEdit(resources, sleuk_AbuContE_f1, "sleuk_AbuContE_f1");
            ConfigureLabel(resources, label46, "label46", true);
            ConfigureDateEdit(resources, sleuk_AbuContB_f1, "sleuk_AbuContB_f1");

            // FormUzkContEdit
            resources.ApplyResources(this, "$this");
            Controls.Add(pnlNBBU);
            Controls.Add(pnlABU);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormUzkContEdit";
            OurBeforeShow += BeforeShow;

            ((ISupportInitialize)psbOk).EndInit();
            ((ISupportInitialize)psbCancel).EndInit();
            pnlNBBU.ResumeLayout(false);
            pnlNBBU.PerformLayout();
            foreach (var edit in nbbuDatesBefore)
                EndInitDateEdit(edit);
            foreach (var edit in nbbuSpins)
                EndInitSpinEdit(edit);
            foreach (var edit in nbbuDatesAfter)
                EndInitDateEdit(edit);
            pnlABU.ResumeLayout(false);
            pnlABU.PerformLayout();
            EndInitSpinEdit(sleuk_AbuContInstroom_f1);
            foreach (var edit in abuDates)
                EndInitDateEdit(edit);
            ResumeLayout(false);
        }

        /// <summary>
        /// Opens the editor first, then its calendar-time properties, then Properties;
        /// EndInitDateEdit closes the nested parts first and the editor itself last, so the calls
        /// stay properly nested.
        /// </summary>
        private static void BeginInitDateEdit(OurDateEdit edit)
        {
            ((ISupportInitialize)edit).BeginInit();
            ((ISupportInitialize)edit.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)edit.Properties).BeginInit();
        }

        private static void EndInitDateEdit(OurDateEdit edit)
        {
            ((ISupportInitialize)edit.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)edit.Properties).EndInit();
            ((ISupportInitialize)edit).EndInit();
        }

        private static void BeginInitSpinEdit(OurSpinEdit edit)
        {
            ((ISupportInitialize)edit).BeginInit();
            ((ISupportInitialize)edit.Properties).BeginInit();
        }

        private static void EndInitSpinEdit(OurSpinEdit edit)
        {
            ((ISupportInitialize)edit.Properties).EndInit();
            ((ISupportInitialize)edit).EndInit();
        }

        /// <summary>
        /// When useFont is true, the font is read from the resource key name + ".Appearance.Font"
        /// and UseFont is switched on before ApplyResources runs. The name passed in doubles as the
        /// resource key prefix and the control name, so the two must match.
        /// </summary>
        private static void ConfigureLabel(ComponentResourceManager resources, LabelControl label, string name, bool useFont)
        {
            if (useFont)
            {
                label.Appearance.Font = (Font)resources.GetObject(name + ".Appearance.Font");
                label.Appearance.Options.UseFont = true;
            }
            resources.ApplyResources(label, name);
            label.Name = name;
        }

        /// <summary>
        /// Each date editor shows and edits values as day-month-year, accepts values from
        /// 1900-01-01 up to 2079-01-01 and shows week numbers. Its drop-down button kind and its
        /// mask are looked up under name + ".Properties...", so a resource key missing for that
        /// name would break the cast.
        /// </summary>
        private static void ConfigureDateEdit(ComponentResourceManager resources, OurDateEdit edit, string name)
        {
            edit.BindByName = true;
            resources.ApplyResources(edit, name);
            edit.Name = name;
            edit.OurReadOnly = false;
            edit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject(name + ".Properties.Buttons")) });
            edit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            edit.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            edit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            edit.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            edit.Properties.EditFormat.FormatType = FormatType.DateTime;
            edit.Properties.Mask.EditMask = resources.GetString(name + ".Properties.Mask.EditMask");
            edit.Properties.Mask.MaskType = (MaskType)resources.GetObject(name + ".Properties.Mask.MaskType");
            edit.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            edit.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            edit.Properties.ShowWeekNumbers = true;
        }

        /// <summary>
        /// Limits the spin to whole numbers (IsFloatValue false) with maxValue as the upper bound;
        /// callers pass 51 and 25 for the NBBU spins and 77 for the ABU spin.
        /// </summary>
        private static void ConfigureSpinEdit(ComponentResourceManager resources, OurSpinEdit edit, string name, int maxValue)
        {
            edit.BindByName = true;
            resources.ApplyResources(edit, name);
            edit.Name = name;
            edit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            edit.Properties.IsFloatValue = false;
            edit.Properties.Mask.EditMask = resources.GetString(name + ".Properties.Mask.EditMask");
            edit.Properties.MaxValue = maxValue;
        }

        /// <summary>
        /// A Click handler must be async void, so the work is handed to the awaited Ok().
        /// </summary>
        private async void psbOk_Click(System.Object sender, System.EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(System.Object sender, System.EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // With MainId zero or negative nothing is loaded, and model keeps its current value.
            if (MainId > 0)
                model = await repo.GetUzkContItem(MainId);
            // A new EditController is built on every BeforeShow run and replaces the previous one
            // together with its Save and Validate hooks.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            // Only one panel is shown. When se_isnbbu is false, the ABU panel is moved to the NBBU
            // panel's location so the hidden panel leaves no gap.
            if (AppClass.Instance.AppSet.se_isnbbu)
            {
                pnlABU.Visible = false;
            }
            else
            {
                pnlNBBU.Visible = false;
                pnlABU.Location = pnlNBBU.Location;
            }

            // Stel BroadcastString van de detail op ""
            BroadcastString = "";

            Text = StringFactory.Wijzigen(SoltaZaStrings.Contractfase);
            // UzkViaUzk is keyed on MainId, so the rights follow the record being edited.
            if (filRecht == FiliaalRecht.Onbekend)
                filRecht = await AppClass.Instance.FilRechten.UzkViaUzk(MainId);

            // Append mode skips this check, so a new record always stays editable. An existing
            // record becomes read-only when View is set or the rights are anything other than
            // Schrijven: controls are disabled, OK is hidden, Cancel becomes a close button and
            // the title switches to the view wording.
            if (!IsAppend)
            {
                if (UserPermItem.View || filRecht != FiliaalRecht.Schrijven)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Contractfase);
                }
            }
            // The title is captured after the mode is chosen, so the name is appended to the right
            // wording, giving "<title> - <naam>".
            var t = Text;
            // -- Naam van PGB CONTRACTPERIODE ophalen
            var naam = await AppFunctions.UzkNaamInit(MainId);
            Text = string.Format("{0} - {1}", t, naam);

            if (AppClass.Instance.AppSet.se_isnbbu)
            {
                var listFase = await AppClass.Instance.AppLists.GetFaseList_NBBU();

                // --nb ophaalfase
                var fase = listFase.SingleOrDefault(f => f.fa_id.Equals(1));
                if (fase != null)
                    lblMaxWeken_f1.Text = fase.fa_maxweken.ToString();

                // --nb basisfase
                fase = listFase.SingleOrDefault(f => f.fa_id.Equals(2));
                if (fase != null)
                    lblMaxWeken_f21.Text = fase.fa_maxweken.ToString();
            }
            else
            {
                // The ABU branch fills only lblMaxWekenAbu_f1, from the phase whose fa_id is 11.
                var listFase = await AppClass.Instance.AppLists.GetFaseList_ABU();

                // --ABU ophaalfase
                var fase = listFase.SingleOrDefault(f => f.fa_id.Equals(11));
                if (fase != null)
                    lblMaxWekenAbu_f1.Text = fase.fa_maxweken.ToString();
            }
        }


        /// <summary>
        /// The repository result is handed back to the EditController through OperationSucceeded;
        /// the current BranchOrgEnum is sent along with the model.
        /// </summary>
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            var succeeded = false;
            succeeded = await repo.UpdateUzkCont(model, AppClass.Instance.BranchOrgEnum);
            e.OperationSucceeded = succeeded;
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool validationSucceeded = true;

            if (!validationSucceeded)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The message key "UZK" is the same value the constructor first gives BroadcastString.
        /// </summary>
        protected override bool AfterSaveRow()
        {
            // Dit event wordt afgevuurd nadat opslaan is afgerond
            WelveVio.MessengerHelper.SendOurRefreshMessage("UZK");

            return true;
        }
    }
}
