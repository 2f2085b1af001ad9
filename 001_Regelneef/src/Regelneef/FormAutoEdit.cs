/*
 * Shows and edits one vehicle record together with its odometer readings, costs, damage reports
 * and notes. StartForm checks the user's right for the vehicle's branch before it creates the
 * form. BeforeShow then loads the record, or inserts a minimal one, wires the EditController,
 * binds the lookups, fills the four child grids and hides or disables controls according to the
 * permissions it finds. The child grids share the lists held in fields and refill through their
 * OurDataRefresh events, which follow the refresh tokens they register for and which the delete
 * handlers send. Changing the branch recomputes the base path used by the files tab and by
 * IMapSupport.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

using WelveVio;
using SoltaZa;

using RegelneefShared;

namespace Regelneef
{
    public partial class FormAutoEdit : FormAppBase2, IMapSupport
    {
        /// <summary>
        /// Resolved once in the constructor; every load, insert and delete on this form goes
        /// through it.
        /// </summary>
        IAutoRepo repo;
        /// <summary>
        /// The vehicle being edited. It is null until BeforeShow runs; after that the
        /// EditController, the data bindings, the IMapSupport members and the child forms all read
        /// it.
        /// </summary>
        AutoModel model;
        /// <summary>
        /// These four lists stay bound as the grids' DataSource for the whole life of the form.
        /// Each fill passes the list and a freshly loaded one to RefreshFromNewList instead of
        /// rebinding the grid.
        /// </summary>
        System.Collections.Generic.List<AutoKostenModel> autoKostenList;
        System.Collections.Generic.List<AutoOpmerkModel> autoOpmerkList;
        System.Collections.Generic.List<AutoStandModel> autoStandList;
        System.Collections.Generic.List<AutoSchadeModel> autoSchadeList;

        /// <summary>
        /// Resolves the branch right for the vehicle through AutoViaAuto and narrows the "FORMAUTO"
        /// permission to that branch. The form opens only when the result is both Enabled and
        /// ViewOrEdit; otherwise an info box is shown and nothing is created. The resolved right is
        /// handed to the form so BeforeShow does not work it out again.
        /// </summary>
        public static async System.Threading.Tasks.Task StartForm(Int32 au_id, Screen currentScreen)
        {
            FiliaalRechten filRechten = AppClass.Instance.FilRechten;
            FiliaalRecht filRecht = await filRechten.AutoViaAuto(au_id);
            WelveVio.UserPerm up = new WelveVio.UserPerm();
            UserPermItem upi = up.GetItem("FORMAUTO").ForFiliaal(filRecht);

            if (upi.Enabled && upi.ViewOrEdit)
            {
                // The hourglass stays active until the awaited Show call returns.
                using (WelveVio.HourGlass wachten = new WelveVio.HourGlass())
                {
                    FormAutoEdit newForm = new FormAutoEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    newForm.MainId = au_id;
                    newForm.UserPermItem = upi;
                    newForm.FilRecht = filRecht;
                    await newForm.Show();
                }
            }
            else
            {
                WelveVio.OF.InfoBox(SoltaZaStrings.Autorisatie, StringFactory.GeenRechtenOmTeOpenen(SoltaZaStrings.Auto));
            }
        }

	    /// <summary>
	    /// Onbekend means the right has not been decided yet. BeforeShow only works the right out
	    /// itself while the field still holds this value, so a value set through FilRecht takes
	    /// precedence.
	    /// </summary>
	    private FiliaalRecht filRecht = FiliaalRecht.Onbekend;

        /// <summary>
        /// Only creates the controls and sets their defaults. Data is not loaded until BeforeShow.
        /// </summary>
        public FormAutoEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IAutoRepo>();
            BroadcastString = "AUTO";
            autoKostenList = new System.Collections.Generic.List<AutoKostenModel>();
            autoOpmerkList = new System.Collections.Generic.List<AutoOpmerkModel>();
            autoStandList = new System.Collections.Generic.List<AutoStandModel>();
            autoSchadeList = new System.Collections.Generic.List<AutoSchadeModel>();

            // Permissie naam
            UserPermString = "FORMAUTO";

            AppClass.Instance.SetGridDefaults(grvAutoStand);
            // Multi-select and the footer are needed by grvAutoStand_CustomSummaryCalculate, which
            // totals the selected rows when more than one row is selected.
            grvAutoStand.OptionsSelection.MultiSelect = true;
            grvAutoStand.OptionsView.ShowFooter = true;
            AppClass.Instance.SetGridDefaults(grvAutoKosten);
            AppClass.Instance.SetGridDefaults(grvAutoOpmerk);
            AppClass.Instance.SetGridDefaults(grvAutoSchade);
            // Lets the memo column with the note text grow each row to fit multi-line notes.
            grvAutoOpmerk.OptionsView.RowAutoHeight = true;
        }

        /// <summary>
        /// Messenger registrations are removed on dispose, so a closed form no longer receives
        /// refresh messages.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                Messenger.Default.Unregister(this);
            }

            base.Dispose(disposing);
        }


        #region Afblijven!

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.LabelControl lblFormCheckDate;
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleAu_Kenteken = new WelveVio.OurTextEdit();
            this.lblAu_Kenteken = new DevExpress.XtraEditors.LabelControl();
            this.lblAu_autonr = new DevExpress.XtraEditors.LabelControl();
            this.sleAu_autonr = new WelveVio.OurTextEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabAlg = new DevExpress.XtraTab.XtraTabPage();
            this.lblAu_onderhoudStand = new DevExpress.XtraEditors.LabelControl();
            this.sleAu_onderhoudStand = new WelveVio.OurTextEditNum();
            this.sleAu_onderhoudDat = new WelveVio.OurDateEdit();
            this.lblAu_onderhoudDat = new DevExpress.XtraEditors.LabelControl();
            this.chbAu_getaxeerd = new WelveVio.OurCheckBox();
            this.sleAu_sleutelLocatie = new WelveVio.OurTextEdit();
            this.lblAu_sleutelLocatie = new DevExpress.XtraEditors.LabelControl();
            this.sleAu_fiscalewaarde = new WelveVio.OurTextEditNum();
            this.lblAu_fiscalewaarde = new DevExpress.XtraEditors.LabelControl();
            this.psbFormCheckDate = new WelveVio.OurButton();
            this.sleAu_bijtelling = new WelveVio.OurSpinEdit();
            this.lblAu_bijtelling = new DevExpress.XtraEditors.LabelControl();
            this.lblAu_fi_id = new DevExpress.XtraEditors.LabelControl();
            this.cmbAu_fi_id = new WelveVio.OurLookUpEdit();
            this.sleAu_kleur = new WelveVio.OurTextEdit();
            this.lblAu_kleur = new DevExpress.XtraEditors.LabelControl();
            this.sleAu_tankpas = new WelveVio.OurTextEdit();
            this.lblAu_tankpas = new DevExpress.XtraEditors.LabelControl();
            this.sleAu_apkdat = new WelveVio.OurDateEdit();
            this.lblAu_apkdat = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAu_at_id = new WelveVio.OurLookUpEdit();
            this.sleAu_Leasemij = new WelveVio.OurTextEdit();
            this.sleAu_Brandstof = new WelveVio.OurTextEdit();
            this.sleAu_leaseeind = new WelveVio.OurDateEdit();
            this.sleAu_leasestart = new WelveVio.OurDateEdit();
            this.lblLeasePeriode = new DevExpress.XtraEditors.LabelControl();
            this.sleAu_tarief = new WelveVio.OurTextEditNum();
            this.lblAu_tarief = new DevExpress.XtraEditors.LabelControl();
            this.sleAu_capaciteit = new WelveVio.OurSpinEdit();
            this.lblAu_capaciteit = new DevExpress.XtraEditors.LabelControl();
            this.slbAv_Naam = new WelveVio.OurButtonEdit();
            this.lblAv_Naam = new DevExpress.XtraEditors.LabelControl();
            this.lblAu_Leasemij = new DevExpress.XtraEditors.LabelControl();
            this.lblAu_Brandstof = new DevExpress.XtraEditors.LabelControl();
            this.tabAutoStand = new DevExpress.XtraTab.XtraTabPage();
            this.psbAutoStandDelete = new WelveVio.OurButton();
            this.psbAutoStandNew = new WelveVio.OurButton();
            this.psbAutoStandEdit = new WelveVio.OurButton();
            this.grdAutoStand = new WelveVio.OurXtraGrid();
            this.grvAutoStand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colas_datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colas_stand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colas_liters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colas_bedrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabAutoKosten = new DevExpress.XtraTab.XtraTabPage();
            this.psbAutoKostenCopy = new WelveVio.OurButton();
            this.psbAutoKostenDelete = new WelveVio.OurButton();
            this.psbAutoKostenNew = new WelveVio.OurButton();
            this.psbAutoKostenEdit = new WelveVio.OurButton();
            this.grdAutoKosten = new WelveVio.OurXtraGrid();
            this.grvAutoKosten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colak_datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colak_bedrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colks_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colak_opmerk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TabAutoSchade = new DevExpress.XtraTab.XtraTabPage();
            this.psbAutoSchadeDelete = new WelveVio.OurButton();
            this.psbAutoSchadeNew = new WelveVio.OurButton();
            this.psbAutoSchadeEdit = new WelveVio.OurButton();
            this.grdAutoSchade = new WelveVio.OurXtraGrid();
            this.grvAutoSchade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAs_schadeDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUk_naaminit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAs_schadeAan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAs_schadeOms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAs_verhaalbaar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAs_reparatieDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAs_docs_alg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabOpm = new DevExpress.XtraTab.XtraTabPage();
            this.sleAu_Opm = new WelveVio.OurMemoEdit();
            this.tabAutoOpmerk = new DevExpress.XtraTab.XtraTabPage();
            this.psbDeleteAutoOpmerk = new WelveVio.OurButton();
            this.psbNewAutoOpmerk = new WelveVio.OurButton();
            this.psbEditAutoOpmerk = new WelveVio.OurButton();
            this.grdAutoOpmerk = new WelveVio.OurXtraGrid();
            this.grvAutoOpmerk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colao_datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colao_opm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coluzkopmerk_us_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabDocs = new DevExpress.XtraTab.XtraTabPage();
            this.tabFiles = new DevExpress.XtraTab.XtraTabPage();
            this.sleAu_Type = new WelveVio.OurTextEdit();
            this.lblAu_Type = new DevExpress.XtraEditors.LabelControl();
            this.linUitvoer = new WelveVio.NiceLine();
            this.chbAu_slapend = new WelveVio.OurCheckBox();
            this.psbNewActie = new WelveVio.OurButton();
            this.psbActieLijst = new WelveVio.OurButton();
            lblFormCheckDate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Kenteken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Kenteken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_autonr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_autonr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAlg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudStand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudStand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudDat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAu_getaxeerd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_sleutelLocatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_sleutelLocatie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_fiscalewaarde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_fiscalewaarde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFormCheckDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_bijtelling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_bijtelling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAu_fi_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAu_fi_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_kleur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_kleur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_tankpas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_tankpas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_apkdat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_apkdat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_apkdat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAu_at_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAu_at_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Leasemij)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Leasemij.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Brandstof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Brandstof.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leaseeind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leaseeind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leaseeind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leasestart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leasestart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leasestart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_tarief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_tarief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_capaciteit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_capaciteit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_Naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_Naam.Properties)).BeginInit();
            this.tabAutoStand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoStandDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoStandNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoStandEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoStand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAutoStand)).BeginInit();
            this.tabAutoKosten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoKostenCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoKostenDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoKostenNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoKostenEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAutoKosten)).BeginInit();
            this.TabAutoSchade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoSchadeDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoSchadeNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoSchadeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoSchade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAutoSchade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tabOpm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Opm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Opm.Properties)).BeginInit();
            this.tabAutoOpmerk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAutoOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAutoOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAutoOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAutoOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAu_slapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewActie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbActieLijst)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormCheckDate
            // 

            resources.ApplyResources(lblFormCheckDate, "lblFormCheckDate");
            lblFormCheckDate.Name = "lblFormCheckDate";
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // sleAu_Kenteken
            // 
            this.sleAu_Kenteken.BindByName = true;
            resources.ApplyResources(this.sleAu_Kenteken, "sleAu_Kenteken");
            this.sleAu_Kenteken.Name = "sleAu_Kenteken";
            this.sleAu_Kenteken.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_Kenteken.Properties.AutoHeight")));
            // 
            // lblAu_Kenteken
            // 
            resources.ApplyResources(this.lblAu_Kenteken, "lblAu_Kenteken");
            this.lblAu_Kenteken.Name = "lblAu_Kenteken";
            // 
            // lblAu_autonr
            // 
            resources.ApplyResources(this.lblAu_autonr, "lblAu_autonr");
            this.lblAu_autonr.Name = "lblAu_autonr";
            // 
            // sleAu_autonr
            // 
            this.sleAu_autonr.BindByName = true;
            resources.ApplyResources(this.sleAu_autonr, "sleAu_autonr");
            this.sleAu_autonr.Name = "sleAu_autonr";
            this.sleAu_autonr.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_autonr.Properties.AutoHeight")));
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabAlg;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAlg,
            this.tabAutoStand,
            this.tabAutoKosten,
            this.TabAutoSchade,
            this.tabOpm,
            this.tabAutoOpmerk,
            this.tabDocs,
            this.tabFiles});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabAlg
            // 
            this.tabAlg.Controls.Add(this.lblAu_onderhoudStand);
            this.tabAlg.Controls.Add(this.sleAu_onderhoudStand);
            this.tabAlg.Controls.Add(this.sleAu_onderhoudDat);
            this.tabAlg.Controls.Add(this.lblAu_onderhoudDat);
            this.tabAlg.Controls.Add(this.chbAu_getaxeerd);
            this.tabAlg.Controls.Add(this.sleAu_sleutelLocatie);
            this.tabAlg.Controls.Add(this.lblAu_sleutelLocatie);
            this.tabAlg.Controls.Add(this.sleAu_fiscalewaarde);
            this.tabAlg.Controls.Add(this.lblAu_fiscalewaarde);
            this.tabAlg.Controls.Add(lblFormCheckDate);
            this.tabAlg.Controls.Add(this.psbFormCheckDate);
            this.tabAlg.Controls.Add(this.sleAu_bijtelling);
            this.tabAlg.Controls.Add(this.lblAu_bijtelling);
            this.tabAlg.Controls.Add(this.lblAu_fi_id);
            this.tabAlg.Controls.Add(this.cmbAu_fi_id);
            this.tabAlg.Controls.Add(this.sleAu_kleur);
            this.tabAlg.Controls.Add(this.lblAu_kleur);
            this.tabAlg.Controls.Add(this.sleAu_tankpas);
            this.tabAlg.Controls.Add(this.lblAu_tankpas);
            this.tabAlg.Controls.Add(this.sleAu_apkdat);
            this.tabAlg.Controls.Add(this.lblAu_apkdat);
            this.tabAlg.Controls.Add(this.label13);
            this.tabAlg.Controls.Add(this.cmbAu_at_id);
            this.tabAlg.Controls.Add(this.sleAu_Leasemij);
            this.tabAlg.Controls.Add(this.sleAu_Brandstof);
            this.tabAlg.Controls.Add(this.sleAu_leaseeind);
            this.tabAlg.Controls.Add(this.sleAu_leasestart);
            this.tabAlg.Controls.Add(this.lblLeasePeriode);
            this.tabAlg.Controls.Add(this.sleAu_tarief);
            this.tabAlg.Controls.Add(this.lblAu_tarief);
            this.tabAlg.Controls.Add(this.sleAu_capaciteit);
            this.tabAlg.Controls.Add(this.lblAu_capaciteit);
            this.tabAlg.Controls.Add(this.slbAv_Naam);
            this.tabAlg.Controls.Add(this.lblAv_Naam);
            this.tabAlg.Controls.Add(this.lblAu_Leasemij);
            this.tabAlg.Controls.Add(this.lblAu_Brandstof);
            this.tabAlg.Name = "tabAlg";
            resources.ApplyResources(this.tabAlg, "tabAlg");
            // 
            // lblAu_onderhoudStand
            // 
            resources.ApplyResources(this.lblAu_onderhoudStand, "lblAu_onderhoudStand");
            this.lblAu_onderhoudStand.Name = "lblAu_onderhoudStand";
            // 
            // sleAu_onderhoudStand
            // 
            this.sleAu_onderhoudStand.BindByName = true;
            this.sleAu_onderhoudStand.EmptyIsNull = false;
            resources.ApplyResources(this.sleAu_onderhoudStand, "sleAu_onderhoudStand");
            this.sleAu_onderhoudStand.Name = "sleAu_onderhoudStand";
            this.sleAu_onderhoudStand.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_onderhoudStand.Properties.AutoHeight")));
            this.sleAu_onderhoudStand.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAu_onderhoudStand.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAu_onderhoudStand.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sleAu_onderhoudStand.Properties.MaskSettings.Set("mask", "d");
            this.sleAu_onderhoudStand.ZeroIsNull = false;
            // 
            // sleAu_onderhoudDat
            // 
            this.sleAu_onderhoudDat.BindByName = true;
            resources.ApplyResources(this.sleAu_onderhoudDat, "sleAu_onderhoudDat");
            this.sleAu_onderhoudDat.Name = "sleAu_onderhoudDat";
            this.sleAu_onderhoudDat.OurReadOnly = false;
            this.sleAu_onderhoudDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAu_onderhoudDat.Properties.Buttons"))))});
            this.sleAu_onderhoudDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAu_onderhoudDat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAu_onderhoudDat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAu_onderhoudDat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAu_onderhoudDat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAu_onderhoudDat.Properties.Mask.EditMask = resources.GetString("sleAu_onderhoudDat.Properties.Mask.EditMask");
            this.sleAu_onderhoudDat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAu_onderhoudDat.Properties.Mask.MaskType")));
            this.sleAu_onderhoudDat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.sleAu_onderhoudDat.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.sleAu_onderhoudDat.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.sleAu_onderhoudDat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAu_onderhoudDat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAu_onderhoudDat.Properties.ShowWeekNumbers = true;
            // 
            // lblAu_onderhoudDat
            // 
            resources.ApplyResources(this.lblAu_onderhoudDat, "lblAu_onderhoudDat");
            this.lblAu_onderhoudDat.Name = "lblAu_onderhoudDat";
            // 
            // chbAu_getaxeerd
            // 
            this.chbAu_getaxeerd.BindByName = true;
            resources.ApplyResources(this.chbAu_getaxeerd, "chbAu_getaxeerd");
            this.chbAu_getaxeerd.Name = "chbAu_getaxeerd";
            this.chbAu_getaxeerd.Properties.Caption = resources.GetString("chbAu_getaxeerd.Properties.Caption");
            // 
            // sleAu_sleutelLocatie
            // 
            this.sleAu_sleutelLocatie.BindByName = true;
            resources.ApplyResources(this.sleAu_sleutelLocatie, "sleAu_sleutelLocatie");
            this.sleAu_sleutelLocatie.Name = "sleAu_sleutelLocatie";
            this.sleAu_sleutelLocatie.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_sleutelLocatie.Properties.AutoHeight")));
            // 
            // lblAu_sleutelLocatie
            // 
            resources.ApplyResources(this.lblAu_sleutelLocatie, "lblAu_sleutelLocatie");
            this.lblAu_sleutelLocatie.Name = "lblAu_sleutelLocatie";
            // 
            // sleAu_fiscalewaarde
            // 
            this.sleAu_fiscalewaarde.BindByName = true;
            resources.ApplyResources(this.sleAu_fiscalewaarde, "sleAu_fiscalewaarde");
            this.sleAu_fiscalewaarde.EmptyIsNull = false;
            this.sleAu_fiscalewaarde.Name = "sleAu_fiscalewaarde";
            this.sleAu_fiscalewaarde.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_fiscalewaarde.Properties.AutoHeight")));
            this.sleAu_fiscalewaarde.Properties.Mask.EditMask = resources.GetString("sleAu_fiscalewaarde.Properties.Mask.EditMask");
            this.sleAu_fiscalewaarde.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAu_fiscalewaarde.Properties.Mask.MaskType")));
            this.sleAu_fiscalewaarde.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAu_fiscalewaarde.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAu_fiscalewaarde.ZeroIsNull = false;
            // 
            // lblAu_fiscalewaarde
            // 
            resources.ApplyResources(this.lblAu_fiscalewaarde, "lblAu_fiscalewaarde");
            this.lblAu_fiscalewaarde.Name = "lblAu_fiscalewaarde";
            // 
            // psbFormCheckDate
            // 
            this.psbFormCheckDate.Appearance.Options.UseTextOptions = true;
            this.psbFormCheckDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            resources.ApplyResources(this.psbFormCheckDate, "psbFormCheckDate");
            this.psbFormCheckDate.Name = "psbFormCheckDate";
            this.psbFormCheckDate.Click += new System.EventHandler(this.psbFormCheckDate_Click);
            // 
            // sleAu_bijtelling
            // 
            this.sleAu_bijtelling.BindByName = true;
            resources.ApplyResources(this.sleAu_bijtelling, "sleAu_bijtelling");
            this.sleAu_bijtelling.Name = "sleAu_bijtelling";
            this.sleAu_bijtelling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAu_bijtelling.Properties.IsFloatValue = false;
            this.sleAu_bijtelling.Properties.Mask.EditMask = resources.GetString("sleAu_bijtelling.Properties.Mask.EditMask");
            this.sleAu_bijtelling.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // lblAu_bijtelling
            // 
            resources.ApplyResources(this.lblAu_bijtelling, "lblAu_bijtelling");
            this.lblAu_bijtelling.Name = "lblAu_bijtelling";
            // 
            // lblAu_fi_id
            // 
            resources.ApplyResources(this.lblAu_fi_id, "lblAu_fi_id");
            this.lblAu_fi_id.Name = "lblAu_fi_id";
            // 
            // cmbAu_fi_id
            // 
            resources.ApplyResources(this.cmbAu_fi_id, "cmbAu_fi_id");
            this.cmbAu_fi_id.Name = "cmbAu_fi_id";
            this.cmbAu_fi_id.OurReadOnly = false;
            this.cmbAu_fi_id.PopupWidthSameAsControlWidth = true;
            this.cmbAu_fi_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAu_fi_id.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAu_fi_id.Properties.Buttons1"))))});
            this.cmbAu_fi_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbAu_fi_id.Properties.PopupWidth = 100;
            this.cmbAu_fi_id.Properties.ShowHeader = false;
            this.cmbAu_fi_id.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbAu_fi_id_Properties_ButtonClick);
            // 
            // sleAu_kleur
            // 
            this.sleAu_kleur.BindByName = true;
            resources.ApplyResources(this.sleAu_kleur, "sleAu_kleur");
            this.sleAu_kleur.Name = "sleAu_kleur";
            this.sleAu_kleur.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_kleur.Properties.AutoHeight")));
            // 
            // lblAu_kleur
            // 
            resources.ApplyResources(this.lblAu_kleur, "lblAu_kleur");
            this.lblAu_kleur.Name = "lblAu_kleur";
            // 
            // sleAu_tankpas
            // 
            this.sleAu_tankpas.BindByName = true;
            resources.ApplyResources(this.sleAu_tankpas, "sleAu_tankpas");
            this.sleAu_tankpas.Name = "sleAu_tankpas";
            this.sleAu_tankpas.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_tankpas.Properties.AutoHeight")));
            // 
            // lblAu_tankpas
            // 
            resources.ApplyResources(this.lblAu_tankpas, "lblAu_tankpas");
            this.lblAu_tankpas.Name = "lblAu_tankpas";
            // 
            // sleAu_apkdat
            // 
            this.sleAu_apkdat.BindByName = true;
            resources.ApplyResources(this.sleAu_apkdat, "sleAu_apkdat");
            this.sleAu_apkdat.Name = "sleAu_apkdat";
            this.sleAu_apkdat.OurReadOnly = false;
            this.sleAu_apkdat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAu_apkdat.Properties.Buttons"))))});
            this.sleAu_apkdat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAu_apkdat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAu_apkdat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAu_apkdat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAu_apkdat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAu_apkdat.Properties.Mask.EditMask = resources.GetString("sleAu_apkdat.Properties.Mask.EditMask");
            this.sleAu_apkdat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAu_apkdat.Properties.Mask.MaskType")));
            this.sleAu_apkdat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAu_apkdat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAu_apkdat.Properties.ShowWeekNumbers = true;
            // 
            // lblAu_apkdat
            // 
            resources.ApplyResources(this.lblAu_apkdat, "lblAu_apkdat");
            this.lblAu_apkdat.Name = "lblAu_apkdat";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cmbAu_at_id
            // 
            resources.ApplyResources(this.cmbAu_at_id, "cmbAu_at_id");
            this.cmbAu_at_id.Name = "cmbAu_at_id";
            this.cmbAu_at_id.OurReadOnly = false;
            this.cmbAu_at_id.PopupWidthSameAsControlWidth = true;
            this.cmbAu_at_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAu_at_id.Properties.Buttons"))))});
            this.cmbAu_at_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbAu_at_id.Properties.PopupWidth = 100;
            this.cmbAu_at_id.Properties.ShowHeader = false;
            // 
            // sleAu_Leasemij
            // 
            this.sleAu_Leasemij.BindByName = true;
            resources.ApplyResources(this.sleAu_Leasemij, "sleAu_Leasemij");
            this.sleAu_Leasemij.Name = "sleAu_Leasemij";
            this.sleAu_Leasemij.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_Leasemij.Properties.AutoHeight")));
            // 
            // sleAu_Brandstof
            // 
            this.sleAu_Brandstof.BindByName = true;
            resources.ApplyResources(this.sleAu_Brandstof, "sleAu_Brandstof");
            this.sleAu_Brandstof.Name = "sleAu_Brandstof";
            this.sleAu_Brandstof.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_Brandstof.Properties.AutoHeight")));
            // 
            // sleAu_leaseeind
            // 
            this.sleAu_leaseeind.BindByName = true;
            resources.ApplyResources(this.sleAu_leaseeind, "sleAu_leaseeind");
            this.sleAu_leaseeind.Name = "sleAu_leaseeind";
            this.sleAu_leaseeind.OurReadOnly = false;
            this.sleAu_leaseeind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAu_leaseeind.Properties.Buttons"))))});
            this.sleAu_leaseeind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAu_leaseeind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAu_leaseeind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAu_leaseeind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAu_leaseeind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAu_leaseeind.Properties.Mask.EditMask = resources.GetString("sleAu_leaseeind.Properties.Mask.EditMask");
            this.sleAu_leaseeind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAu_leaseeind.Properties.Mask.MaskType")));
            this.sleAu_leaseeind.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAu_leaseeind.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAu_leaseeind.Properties.ShowWeekNumbers = true;
            // 
            // sleAu_leasestart
            // 
            this.sleAu_leasestart.BindByName = true;
            resources.ApplyResources(this.sleAu_leasestart, "sleAu_leasestart");
            this.sleAu_leasestart.Name = "sleAu_leasestart";
            this.sleAu_leasestart.OurReadOnly = false;
            this.sleAu_leasestart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAu_leasestart.Properties.Buttons"))))});
            this.sleAu_leasestart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAu_leasestart.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAu_leasestart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAu_leasestart.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAu_leasestart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAu_leasestart.Properties.Mask.EditMask = resources.GetString("sleAu_leasestart.Properties.Mask.EditMask");
            this.sleAu_leasestart.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAu_leasestart.Properties.Mask.MaskType")));
            this.sleAu_leasestart.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAu_leasestart.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAu_leasestart.Properties.ShowWeekNumbers = true;
            // 
            // lblLeasePeriode
            // 
            resources.ApplyResources(this.lblLeasePeriode, "lblLeasePeriode");
            this.lblLeasePeriode.Name = "lblLeasePeriode";
            // 
            // sleAu_tarief
            // 
            this.sleAu_tarief.BindByName = true;
            resources.ApplyResources(this.sleAu_tarief, "sleAu_tarief");
            this.sleAu_tarief.EmptyIsNull = false;
            this.sleAu_tarief.Name = "sleAu_tarief";
            this.sleAu_tarief.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_tarief.Properties.AutoHeight")));
            this.sleAu_tarief.Properties.Mask.EditMask = resources.GetString("sleAu_tarief.Properties.Mask.EditMask");
            this.sleAu_tarief.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAu_tarief.Properties.Mask.MaskType")));
            this.sleAu_tarief.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAu_tarief.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAu_tarief.ZeroIsNull = false;
            // 
            // lblAu_tarief
            // 
            resources.ApplyResources(this.lblAu_tarief, "lblAu_tarief");
            this.lblAu_tarief.Name = "lblAu_tarief";
            // 
            // sleAu_capaciteit
            // 
            this.sleAu_capaciteit.BindByName = true;
            resources.ApplyResources(this.sleAu_capaciteit, "sleAu_capaciteit");
            this.sleAu_capaciteit.Name = "sleAu_capaciteit";
            this.sleAu_capaciteit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAu_capaciteit.Properties.IsFloatValue = false;
            this.sleAu_capaciteit.Properties.Mask.EditMask = resources.GetString("sleAu_capaciteit.Properties.Mask.EditMask");
            this.sleAu_capaciteit.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // lblAu_capaciteit
            // 
            resources.ApplyResources(this.lblAu_capaciteit, "lblAu_capaciteit");
            this.lblAu_capaciteit.Name = "lblAu_capaciteit";
            // 
            // slbAv_Naam
            // 
            this.slbAv_Naam.BindByName = true;
            resources.ApplyResources(this.slbAv_Naam, "slbAv_Naam");
            this.slbAv_Naam.InlineDeleteKeyEnabled = true;
            this.slbAv_Naam.Name = "slbAv_Naam";
            this.slbAv_Naam.OurReadOnly = true;
            this.slbAv_Naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbAv_Naam.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbAv_Naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_Naam.Properties.Buttons"))), resources.GetString("slbAv_Naam.Properties.Buttons1"), ((int)(resources.GetObject("slbAv_Naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAv_Naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAv_Naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAv_Naam.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbAv_Naam.Properties.Buttons6"), resources.GetObject("slbAv_Naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAv_Naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAv_Naam.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_Naam.Properties.Buttons10"))))});
            this.slbAv_Naam.Properties.ReadOnly = true;
            this.slbAv_Naam.SelectedId = -1;
            this.slbAv_Naam.SelectedIdList = "";
            this.slbAv_Naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAv_Naam_ButtonClick);
            // 
            // lblAv_Naam
            // 
            resources.ApplyResources(this.lblAv_Naam, "lblAv_Naam");
            this.lblAv_Naam.Name = "lblAv_Naam";
            // 
            // lblAu_Leasemij
            // 
            resources.ApplyResources(this.lblAu_Leasemij, "lblAu_Leasemij");
            this.lblAu_Leasemij.Name = "lblAu_Leasemij";
            // 
            // lblAu_Brandstof
            // 
            resources.ApplyResources(this.lblAu_Brandstof, "lblAu_Brandstof");
            this.lblAu_Brandstof.Name = "lblAu_Brandstof";
            // 
            // tabAutoStand
            // 
            this.tabAutoStand.Controls.Add(this.psbAutoStandDelete);
            this.tabAutoStand.Controls.Add(this.psbAutoStandNew);
            this.tabAutoStand.Controls.Add(this.psbAutoStandEdit);
            this.tabAutoStand.Controls.Add(this.grdAutoStand);
            this.tabAutoStand.Name = "tabAutoStand";
            resources.ApplyResources(this.tabAutoStand, "tabAutoStand");
            // 
            // psbAutoStandDelete
            // 
            resources.ApplyResources(this.psbAutoStandDelete, "psbAutoStandDelete");
            this.psbAutoStandDelete.Name = "psbAutoStandDelete";
            this.psbAutoStandDelete.Click += new System.EventHandler(this.psbAutoStandDelete_Click);
            // 
            // psbAutoStandNew
            // 
            resources.ApplyResources(this.psbAutoStandNew, "psbAutoStandNew");
            this.psbAutoStandNew.Name = "psbAutoStandNew";
            this.psbAutoStandNew.Click += new System.EventHandler(this.psbAutoStandNew_Click);
            // 
            // psbAutoStandEdit
            // 
            resources.ApplyResources(this.psbAutoStandEdit, "psbAutoStandEdit");
            this.psbAutoStandEdit.Name = "psbAutoStandEdit";
            this.psbAutoStandEdit.Click += new System.EventHandler(this.psbAutoStandEdit_Click);
            // 
            // grdAutoStand
            // 
            resources.ApplyResources(this.grdAutoStand, "grdAutoStand");
            this.grdAutoStand.CustomSortColumnNames = null;
            this.grdAutoStand.MainView = this.grvAutoStand;
            this.grdAutoStand.Name = "grdAutoStand";
            this.grdAutoStand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAutoStand});
            this.grdAutoStand.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbAutoStandEdit_Click);
            this.grdAutoStand.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAutoStand_OurDataRefresh);
            // 
            // grvAutoStand
            // 
            this.grvAutoStand.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colas_datum,
            this.colas_stand,
            this.colas_liters,
            this.colas_bedrag});
            this.grvAutoStand.GridControl = this.grdAutoStand;
            this.grvAutoStand.Name = "grvAutoStand";
            this.grvAutoStand.OptionsView.ColumnAutoWidth = false;
            this.grvAutoStand.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.grvAutoStand_CustomSummaryCalculate);
            this.grvAutoStand.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grvAutoStand_SelectionChanged);
            // 
            // colas_datum
            // 
            resources.ApplyResources(this.colas_datum, "colas_datum");
            this.colas_datum.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colas_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colas_datum.FieldName = "as_datum";
            this.colas_datum.Name = "colas_datum";
            this.colas_datum.OptionsFilter.AllowFilter = false;
            // 
            // colas_stand
            // 
            this.colas_stand.AppearanceHeader.Options.UseTextOptions = true;
            this.colas_stand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colas_stand, "colas_stand");
            this.colas_stand.DisplayFormat.FormatString = "N0";
            this.colas_stand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colas_stand.FieldName = "as_stand";
            this.colas_stand.Name = "colas_stand";
            this.colas_stand.OptionsFilter.AllowFilter = false;
            this.colas_stand.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colas_stand.Summary"))), resources.GetString("colas_stand.Summary1"), resources.GetString("colas_stand.Summary2"))});
            // 
            // colas_liters
            // 
            this.colas_liters.AppearanceHeader.Options.UseTextOptions = true;
            this.colas_liters.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colas_liters, "colas_liters");
            this.colas_liters.FieldName = "as_liters";
            this.colas_liters.Name = "colas_liters";
            this.colas_liters.OptionsFilter.AllowFilter = false;
            this.colas_liters.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colas_liters.Summary"))), resources.GetString("colas_liters.Summary1"), resources.GetString("colas_liters.Summary2"))});
            // 
            // colas_bedrag
            // 
            this.colas_bedrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colas_bedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colas_bedrag, "colas_bedrag");
            this.colas_bedrag.FieldName = "as_bedrag";
            this.colas_bedrag.Name = "colas_bedrag";
            this.colas_bedrag.OptionsFilter.AllowFilter = false;
            this.colas_bedrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colas_bedrag.Summary"))), resources.GetString("colas_bedrag.Summary1"), resources.GetString("colas_bedrag.Summary2"))});
            // 
            // tabAutoKosten
            // 
            this.tabAutoKosten.Controls.Add(this.psbAutoKostenCopy);
            this.tabAutoKosten.Controls.Add(this.psbAutoKostenDelete);
            this.tabAutoKosten.Controls.Add(this.psbAutoKostenNew);
            this.tabAutoKosten.Controls.Add(this.psbAutoKostenEdit);
            this.tabAutoKosten.Controls.Add(this.grdAutoKosten);
            this.tabAutoKosten.Name = "tabAutoKosten";
            resources.ApplyResources(this.tabAutoKosten, "tabAutoKosten");
            // 
            // psbAutoKostenCopy
            // 
            resources.ApplyResources(this.psbAutoKostenCopy, "psbAutoKostenCopy");
            this.psbAutoKostenCopy.Name = "psbAutoKostenCopy";
            this.psbAutoKostenCopy.Click += new System.EventHandler(this.psbAutoKostenCopy_Click);
            // 
            // psbAutoKostenDelete
            // 
            resources.ApplyResources(this.psbAutoKostenDelete, "psbAutoKostenDelete");
            this.psbAutoKostenDelete.Name = "psbAutoKostenDelete";
            this.psbAutoKostenDelete.Click += new System.EventHandler(this.psbAutoKostenDelete_Click);
            // 
            // psbAutoKostenNew
            // 
            resources.ApplyResources(this.psbAutoKostenNew, "psbAutoKostenNew");
            this.psbAutoKostenNew.Name = "psbAutoKostenNew";
            this.psbAutoKostenNew.Click += new System.EventHandler(this.psbAutoKostenNew_Click);
            // 
            // psbAutoKostenEdit
            // 
            resources.ApplyResources(this.psbAutoKostenEdit, "psbAutoKostenEdit");
            this.psbAutoKostenEdit.Name = "psbAutoKostenEdit";
            this.psbAutoKostenEdit.Click += new System.EventHandler(this.psbAutoKostenEdit_Click);
            // 
            // grdAutoKosten
            // 
            resources.ApplyResources(this.grdAutoKosten, "grdAutoKosten");
            this.grdAutoKosten.CustomSortColumnNames = null;
            this.grdAutoKosten.MainView = this.grvAutoKosten;
            this.grdAutoKosten.Name = "grdAutoKosten";
            this.grdAutoKosten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAutoKosten});
            this.grdAutoKosten.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbAutoKostenEdit_Click);
            this.grdAutoKosten.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAutoKosten_OurDataRefresh);
            // 
            // grvAutoKosten
            // 
            this.grvAutoKosten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colak_datum,
            this.colak_bedrag,
            this.colks_oms,
            this.colak_opmerk});
            this.grvAutoKosten.GridControl = this.grdAutoKosten;
            this.grvAutoKosten.Name = "grvAutoKosten";
            this.grvAutoKosten.OptionsView.ColumnAutoWidth = false;
            // 
            // colak_datum
            // 
            resources.ApplyResources(this.colak_datum, "colak_datum");
            this.colak_datum.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colak_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colak_datum.FieldName = "ak_datum";
            this.colak_datum.Name = "colak_datum";
            this.colak_datum.OptionsFilter.AllowFilter = false;
            // 
            // colak_bedrag
            // 
            this.colak_bedrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colak_bedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colak_bedrag, "colak_bedrag");
            this.colak_bedrag.FieldName = "ak_bedrag";
            this.colak_bedrag.Name = "colak_bedrag";
            this.colak_bedrag.OptionsFilter.AllowFilter = false;
            // 
            // colks_oms
            // 
            resources.ApplyResources(this.colks_oms, "colks_oms");
            this.colks_oms.FieldName = "ks_oms";
            this.colks_oms.Name = "colks_oms";
            this.colks_oms.OptionsFilter.AllowFilter = false;
            // 
            // colak_opmerk
            // 
            resources.ApplyResources(this.colak_opmerk, "colak_opmerk");
            this.colak_opmerk.FieldName = "ak_opmerk";
            this.colak_opmerk.Name = "colak_opmerk";
            this.colak_opmerk.OptionsFilter.AllowFilter = false;
            // 
            // TabAutoSchade
            // 
            this.TabAutoSchade.Controls.Add(this.psbAutoSchadeDelete);
            this.TabAutoSchade.Controls.Add(this.psbAutoSchadeNew);
            this.TabAutoSchade.Controls.Add(this.psbAutoSchadeEdit);
            this.TabAutoSchade.Controls.Add(this.grdAutoSchade);
            this.TabAutoSchade.Name = "TabAutoSchade";
            resources.ApplyResources(this.TabAutoSchade, "TabAutoSchade");
            // 
            // psbAutoSchadeDelete
            // 
            resources.ApplyResources(this.psbAutoSchadeDelete, "psbAutoSchadeDelete");
            this.psbAutoSchadeDelete.Name = "psbAutoSchadeDelete";
            this.psbAutoSchadeDelete.Click += new System.EventHandler(this.psbAutoSchadeDelete_Click);
            // 
            // psbAutoSchadeNew
            // 
            resources.ApplyResources(this.psbAutoSchadeNew, "psbAutoSchadeNew");
            this.psbAutoSchadeNew.Name = "psbAutoSchadeNew";
            this.psbAutoSchadeNew.Click += new System.EventHandler(this.psbAutoSchadeNew_Click);
            // 
            // psbAutoSchadeEdit
            // 
            resources.ApplyResources(this.psbAutoSchadeEdit, "psbAutoSchadeEdit");
            this.psbAutoSchadeEdit.Name = "psbAutoSchadeEdit";
            this.psbAutoSchadeEdit.Click += new System.EventHandler(this.psbAutoSchadeEdit_Click);
            // 
            // grdAutoSchade
            // 
            resources.ApplyResources(this.grdAutoSchade, "grdAutoSchade");
            this.grdAutoSchade.CustomSortColumnNames = null;
            this.grdAutoSchade.MainView = this.grvAutoSchade;
            this.grdAutoSchade.Name = "grdAutoSchade";
            this.grdAutoSchade.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdAutoSchade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAutoSchade});
            this.grdAutoSchade.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbAutoSchadeEdit_Click);
            this.grdAutoSchade.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAutoSchade_OurDataRefresh);
            // 
            // grvAutoSchade
            // 
            this.grvAutoSchade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAs_schadeDatum,
            this.colUk_naaminit,
            this.colAs_schadeAan,
            this.colAs_schadeOms,
            this.colAs_verhaalbaar,
            this.colAs_reparatieDatum,
            this.colAs_docs_alg});
            this.grvAutoSchade.GridControl = this.grdAutoSchade;
            this.grvAutoSchade.Name = "grvAutoSchade";
            this.grvAutoSchade.OptionsView.ColumnAutoWidth = false;
            this.grvAutoSchade.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvAutoSchade_RowCellStyle);
            // 
            // colAs_schadeDatum
            // 
            resources.ApplyResources(this.colAs_schadeDatum, "colAs_schadeDatum");
            this.colAs_schadeDatum.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colAs_schadeDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAs_schadeDatum.FieldName = "as_schadeDatum";
            this.colAs_schadeDatum.Name = "colAs_schadeDatum";
            this.colAs_schadeDatum.OptionsFilter.AllowFilter = false;
            // 
            // colUk_naaminit
            // 
            resources.ApplyResources(this.colUk_naaminit, "colUk_naaminit");
            this.colUk_naaminit.FieldName = "uk_naaminit";
            this.colUk_naaminit.Name = "colUk_naaminit";
            this.colUk_naaminit.OptionsFilter.AllowFilter = false;
            // 
            // colAs_schadeAan
            // 
            resources.ApplyResources(this.colAs_schadeAan, "colAs_schadeAan");
            this.colAs_schadeAan.FieldName = "as_schadeAan";
            this.colAs_schadeAan.Name = "colAs_schadeAan";
            this.colAs_schadeAan.OptionsFilter.AllowFilter = false;
            // 
            // colAs_schadeOms
            // 
            resources.ApplyResources(this.colAs_schadeOms, "colAs_schadeOms");
            this.colAs_schadeOms.FieldName = "as_schadeOms";
            this.colAs_schadeOms.Name = "colAs_schadeOms";
            this.colAs_schadeOms.OptionsFilter.AllowFilter = false;
            // 
            // colAs_verhaalbaar
            // 
            this.colAs_verhaalbaar.AppearanceHeader.Options.UseTextOptions = true;
            this.colAs_verhaalbaar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colAs_verhaalbaar, "colAs_verhaalbaar");
            this.colAs_verhaalbaar.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colAs_verhaalbaar.FieldName = "as_verhaalbaar";
            this.colAs_verhaalbaar.Name = "colAs_verhaalbaar";
            this.colAs_verhaalbaar.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colAs_reparatieDatum
            // 
            resources.ApplyResources(this.colAs_reparatieDatum, "colAs_reparatieDatum");
            this.colAs_reparatieDatum.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colAs_reparatieDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAs_reparatieDatum.FieldName = "as_reparatieDatum";
            this.colAs_reparatieDatum.Name = "colAs_reparatieDatum";
            this.colAs_reparatieDatum.OptionsFilter.AllowFilter = false;
            // 
            // colAs_docs_alg
            // 
            this.colAs_docs_alg.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colAs_docs_alg.AppearanceCell.FontStyleDelta")));
            this.colAs_docs_alg.AppearanceCell.Options.UseFont = true;
            this.colAs_docs_alg.AppearanceCell.Options.UseTextOptions = true;
            this.colAs_docs_alg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAs_docs_alg.AppearanceHeader.Options.UseTextOptions = true;
            this.colAs_docs_alg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colAs_docs_alg, "colAs_docs_alg");
            this.colAs_docs_alg.FieldName = "as_docs_alg";
            this.colAs_docs_alg.Name = "colAs_docs_alg";
            this.colAs_docs_alg.OptionsFilter.AllowFilter = false;
            // 
            // tabOpm
            // 
            this.tabOpm.Controls.Add(this.sleAu_Opm);
            this.tabOpm.Name = "tabOpm";
            resources.ApplyResources(this.tabOpm, "tabOpm");
            // 
            // sleAu_Opm
            // 
            resources.ApplyResources(this.sleAu_Opm, "sleAu_Opm");
            this.sleAu_Opm.BindByName = true;
            this.sleAu_Opm.Name = "sleAu_Opm";
            // 
            // tabAutoOpmerk
            // 
            this.tabAutoOpmerk.Controls.Add(this.psbDeleteAutoOpmerk);
            this.tabAutoOpmerk.Controls.Add(this.psbNewAutoOpmerk);
            this.tabAutoOpmerk.Controls.Add(this.psbEditAutoOpmerk);
            this.tabAutoOpmerk.Controls.Add(this.grdAutoOpmerk);
            this.tabAutoOpmerk.Name = "tabAutoOpmerk";
            resources.ApplyResources(this.tabAutoOpmerk, "tabAutoOpmerk");
            // 
            // psbDeleteAutoOpmerk
            // 
            resources.ApplyResources(this.psbDeleteAutoOpmerk, "psbDeleteAutoOpmerk");
            this.psbDeleteAutoOpmerk.Name = "psbDeleteAutoOpmerk";
            this.psbDeleteAutoOpmerk.Click += new System.EventHandler(this.psbDeleteAutoOpmerk_Click);
            // 
            // psbNewAutoOpmerk
            // 
            resources.ApplyResources(this.psbNewAutoOpmerk, "psbNewAutoOpmerk");
            this.psbNewAutoOpmerk.Name = "psbNewAutoOpmerk";
            this.psbNewAutoOpmerk.Click += new System.EventHandler(this.psbNewAutoOpmerk_Click);
            // 
            // psbEditAutoOpmerk
            // 
            resources.ApplyResources(this.psbEditAutoOpmerk, "psbEditAutoOpmerk");
            this.psbEditAutoOpmerk.Name = "psbEditAutoOpmerk";
            this.psbEditAutoOpmerk.Click += new System.EventHandler(this.psbEditAutoOpmerk_Click);
            // 
            // grdAutoOpmerk
            // 
            resources.ApplyResources(this.grdAutoOpmerk, "grdAutoOpmerk");
            this.grdAutoOpmerk.CustomSortColumnNames = null;
            this.grdAutoOpmerk.MainView = this.grvAutoOpmerk;
            this.grdAutoOpmerk.Name = "grdAutoOpmerk";
            this.grdAutoOpmerk.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grdAutoOpmerk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAutoOpmerk});
            this.grdAutoOpmerk.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEditAutoOpmerk_Click);
            this.grdAutoOpmerk.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAutoOpmerk_OurDataRefresh);
            // 
            // grvAutoOpmerk
            // 
            this.grvAutoOpmerk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colao_datum,
            this.colao_opm,
            this.coluzkopmerk_us_naam});
            this.grvAutoOpmerk.GridControl = this.grdAutoOpmerk;
            this.grvAutoOpmerk.Name = "grvAutoOpmerk";
            // 
            // colao_datum
            // 
            this.colao_datum.AppearanceCell.Options.UseTextOptions = true;
            this.colao_datum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colao_datum, "colao_datum");
            this.colao_datum.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colao_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colao_datum.FieldName = "ao_datum";
            this.colao_datum.Name = "colao_datum";
            this.colao_datum.OptionsFilter.AllowFilter = false;
            // 
            // colao_opm
            // 
            resources.ApplyResources(this.colao_opm, "colao_opm");
            this.colao_opm.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colao_opm.FieldName = "ao_opm";
            this.colao_opm.Name = "colao_opm";
            this.colao_opm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colao_opm.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // coluzkopmerk_us_naam
            // 
            this.coluzkopmerk_us_naam.AppearanceCell.Options.UseTextOptions = true;
            this.coluzkopmerk_us_naam.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.coluzkopmerk_us_naam, "coluzkopmerk_us_naam");
            this.coluzkopmerk_us_naam.FieldName = "us_naam";
            this.coluzkopmerk_us_naam.Name = "coluzkopmerk_us_naam";
            this.coluzkopmerk_us_naam.OptionsFilter.AllowFilter = false;
            // 
            // tabDocs
            // 
            this.tabDocs.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.tabDocs.Name = "tabDocs";
            resources.ApplyResources(this.tabDocs, "tabDocs");
            // 
            // tabFiles
            // 
            this.tabFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.tabFiles.Name = "tabFiles";
            resources.ApplyResources(this.tabFiles, "tabFiles");
            // 
            // sleAu_Type
            // 
            this.sleAu_Type.BindByName = true;
            resources.ApplyResources(this.sleAu_Type, "sleAu_Type");
            this.sleAu_Type.Name = "sleAu_Type";
            this.sleAu_Type.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_Type.Properties.AutoHeight")));
            // 
            // lblAu_Type
            // 
            resources.ApplyResources(this.lblAu_Type, "lblAu_Type");
            this.lblAu_Type.Name = "lblAu_Type";
            // 
            // linUitvoer
            // 
            resources.ApplyResources(this.linUitvoer, "linUitvoer");
            this.linUitvoer.Name = "linUitvoer";
            // 
            // chbAu_slapend
            // 
            this.chbAu_slapend.BindByName = true;
            resources.ApplyResources(this.chbAu_slapend, "chbAu_slapend");
            this.chbAu_slapend.Name = "chbAu_slapend";
            this.chbAu_slapend.Properties.Caption = resources.GetString("chbAu_slapend.Properties.Caption");
            // 
            // psbNewActie
            // 
            resources.ApplyResources(this.psbNewActie, "psbNewActie");
            this.psbNewActie.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbNewActie.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN36_actie_add;
            this.psbNewActie.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbNewActie.Name = "psbNewActie";
            this.psbNewActie.Click += new System.EventHandler(this.psbNewActie_Click);
            // 
            // psbActieLijst
            // 
            resources.ApplyResources(this.psbActieLijst, "psbActieLijst");
            this.psbActieLijst.Appearance.Options.UseTextOptions = true;
            this.psbActieLijst.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.psbActieLijst.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbActieLijst.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN35_actie_list;
            this.psbActieLijst.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbActieLijst.Name = "psbActieLijst";
            this.psbActieLijst.Click += new System.EventHandler(this.psbActieLijst_Click);
            // 
            // FormAutoEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbActieLijst);
            this.Controls.Add(this.psbNewActie);
            this.Controls.Add(this.chbAu_slapend);
            this.Controls.Add(this.linUitvoer);
            this.Controls.Add(this.sleAu_Type);
            this.Controls.Add(this.sleAu_autonr);
            this.Controls.Add(this.sleAu_Kenteken);
            this.Controls.Add(this.lblAu_Type);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lblAu_autonr);
            this.Controls.Add(this.lblAu_Kenteken);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.HelpTopic = "detailscherm_auto.htm";
            this.Name = "FormAutoEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Kenteken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Kenteken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_autonr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_autonr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAlg.ResumeLayout(false);
            this.tabAlg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudStand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudStand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudDat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_onderhoudDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAu_getaxeerd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_sleutelLocatie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_sleutelLocatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_fiscalewaarde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_fiscalewaarde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFormCheckDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_bijtelling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_bijtelling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAu_fi_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAu_fi_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_kleur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_kleur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_tankpas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_tankpas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_apkdat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_apkdat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_apkdat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAu_at_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAu_at_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Leasemij.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Leasemij)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Brandstof.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Brandstof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leaseeind.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leaseeind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leaseeind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leasestart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leasestart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_leasestart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_tarief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_tarief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_capaciteit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_capaciteit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_Naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_Naam)).EndInit();
            this.tabAutoStand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoStandDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoStandNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoStandEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoStand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAutoStand)).EndInit();
            this.tabAutoKosten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoKostenCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoKostenDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoKostenNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoKostenEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAutoKosten)).EndInit();
            this.TabAutoSchade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoSchadeDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoSchadeNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoSchadeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoSchade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAutoSchade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tabOpm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Opm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Opm)).EndInit();
            this.tabAutoOpmerk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAutoOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAutoOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAutoOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAutoOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAu_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAu_slapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewActie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbActieLijst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion.
        private async void psbOk_Click(object sender, EventArgs e)
        {
            // Ok and Cancel come from the base form. The EditController set up in BeforeShow
            // supplies the save, validate and delete steps they run.
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        /// <summary>
        /// Runs through the OurBeforeShow event wired in InitializeComponent, before the form is
        /// displayed. The order matters: the model must exist before the EditController, the
        /// bindings and the grid fills; the branch right must be known before the files and docs
        /// tabs and the read-only switch.
        /// </summary>
        private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            bool isVirtual = false;

            // A positive MainId loads an existing row. Zero or a negative id, such as the -1 used
            // elsewhere for "new", inserts a row at once, so that child records, actions and
            // folders have a real au_id to refer to.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
            {
                // Insert with minimum values
                model = new AutoModel();
                // Preset before the insert so the stored row, and the bound tariff-term lookup,
                // start with this value.
                model.au_at_id = 3;
                MainId = await repo.Insert(model);
                model.au_id = MainId;
                // Re-read after the insert so the model holds the row as the repository returns
                // it, not the bare in-memory object.
                model = await repo.GetItem(MainId);
                // Marks the record as a virtual append: it already exists in storage, but the form
                // treats it as new.
                isVirtual = true;
            }

            // EditController
            this.EditController = new EditController(model);
            // Saving hands the bound model and the repository to the generic save; no
            // field-specific save logic is kept here.
            this.EditController.SaveAsync += async delegate(object saveSender, EditController.OperationEventArgs saveEvents)
            {
                await this.EditController.GenericSaveToRepoAsync<AutoModel, IAutoRepo>(model, repo, saveEvents);
            };
            this.EditController.ValidateAsync += EditControllerValidate;
            this.EditController.IsVirtualAppend = isVirtual;
            this.EditController.DeleteAsync += EditControllerDelete;

            // Lets a change of branch recompute the map base path while the form is open.
            model.PropertyChanged += Model_PropertyChanged;

            cmbAu_fi_id.Properties.DataSource = await AppClass.Instance.FilRechten.GetListFiliaalAuto_LezenSchrijven();
            cmbAu_fi_id.Properties.ValueMember = "fi_id";
            cmbAu_fi_id.Properties.DisplayMember = "fi_naam";
            // OnPropertyChanged writes each lookup selection to the model immediately, so picking
            // another branch raises Model_PropertyChanged right away.
            cmbAu_fi_id.DataBindings.Add("EditValue", this.model, "au_fi_id", true, DataSourceUpdateMode.OnPropertyChanged, null);
            cmbAu_fi_id.AddLookUpColumnInfo(true);

            cmbAu_at_id.Properties.DataSource = await AppClass.Instance.AppLists.GetAutoTariefTermijnList();
            cmbAu_at_id.Properties.ValueMember = "at_id";
            cmbAu_at_id.Properties.DisplayMember = "at_oms";
            cmbAu_at_id.DataBindings.Add("EditValue", this.model, "au_at_id", true, DataSourceUpdateMode.OnPropertyChanged, null);
            cmbAu_at_id.AddLookUpColumnInfo(true);

            // These tokens must match the strings sent by the delete handlers below; a mismatch
            // would leave a grid showing deleted rows.
            grdAutoKosten.RegisterForRefreshMessage("AUTOKOSTEN");
            grdAutoKosten.DataSource = this.autoKostenList;

            grdAutoOpmerk.RegisterForRefreshMessage("AUTOOPMERK");
            grdAutoOpmerk.DataSource = this.autoOpmerkList;

            grdAutoStand.RegisterForRefreshMessage("AUTOSTAND");
            grdAutoStand.DataSource = this.autoStandList;

            grdAutoSchade.RegisterForRefreshMessage("AUTOSCHADE");
            grdAutoSchade.DataSource = this.autoSchadeList;

            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Auto);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Auto);
            }

            // The action button shows the number of actions. HandleRefreshMessage keeps that
            // number current afterwards.
            psbActieLijst.Text = model.au_acties.ToString();
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

            // The fills read model.au_id, so they have to run after the model has been loaded or
            // inserted.
            await FillGridAutoStand();
            await FillGridAutoKosten();
            await FillGridAutoOpmerk();
            await FillGridAutoSchade();

            // Kijk naar rechten voor deze auto
            if ((this.filRecht == FiliaalRecht.Onbekend))
            {
                if ((this.EditController.IsVirtualAppend) && ((bool)this.EditController.IsVirtualAppend))
                    this.filRecht = FiliaalRecht.Schrijven;
                else
                {
                    if (model.au_fi_id.HasValue)
                    {
                        this.filRecht = AppClass.Instance.FilRechten.AutoViaFiliaal(model.au_fi_id.Value);
                        this.UserPermItem = this.UserPermItem.ForFiliaal(this.filRecht);
                    }
                }
            }

            WelveVio.UserPerm up = new WelveVio.UserPerm();
            // The folder permission is narrowed to the same branch right as the form itself.
            UserPermItem upiArchief = up.GetItem("AUTOMAP").ForFiliaal(filRecht);

            // The files tab is built only when the application setting allows it and the user has
            // the folder permission. Otherwise the tab is removed, which leaves ctrlFiles null.
            if (AppClass.Instance.AppSet.se_useautomap && upiArchief.Enabled)
            {
                ctrlFiles = AppFunctions.GetCtrlFiles();
                this.tabFiles.Controls.Add(ctrlFiles);
                ctrlFiles.Dock = DockStyle.Fill;
                // Must run before the files control is used, because the control reads
                // Map_BasePath through IMapSupport.
                await SetMapBasePath();

                // Users with only view rights keep the file list but lose delete and rename.
                if (UserPermItem.View)
                {
                    ctrlFiles.psbDelete.Visible = false;
                    ctrlFiles.psbRename.Visible = false;
                }

                if (upiArchief.Edit)
                {
                    ctrlFiles.psbMapEdit.Enabled = true;
                }
            }
            else
            {
                tabControl.TabPages.Remove(tabFiles);
            }

            // This action permission is not narrowed to the branch, unlike the form and folder
            // permissions.
            UserPermItem upiAction = up.GetItem("FORMALGACTIE");

            if (!upiAction.Insert)
                psbNewActie.Visible = false;

            if (!upiAction.ViewOrEdit)
                psbActieLijst.Visible = false;

            // The document explorer is rooted at the vehicle's folder id and registration. The tab
            // is removed when the archive is off or the user lacks the document permission.
            if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Auto.PermDoc.Enabled)
            {
                ctrlDocExplorer = new CtrlDocExplorerV2();
                this.tabDocs.Controls.Add(ctrlDocExplorer);
                ctrlDocExplorer.Dock = DockStyle.Fill;
                ctrlDocExplorer.SetRoot(model.au_fo_id, model.au_kenteken);
                ctrlDocExplorer.SetRights(AppClass.Instance.RegelArchiefPerms_Auto, filRecht);
                ctrlDocExplorer.FinalSetup();

                // Keeps the document-count column of the damage grid current when links change
                // elsewhere.
                Messenger.Default.Register<FolderLinkRefreshMessage>(this, "AUTOSCHADE_ALG", HandleFolderLinkRefreshMessage);
            }
            else
            {
                tabControl.TabPages.Remove(tabDocs);
            }

            // For an existing record with view-only rights, every control is disabled and OK is
            // hidden. The notes edit button stays enabled but is relabelled, so notes can still be
            // opened to read. The other child edit buttons are disabled, and because their
            // handlers check Enabled, double-clicking a row does nothing either.
            if (!IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Auto);
                    psbFormCheckDate.Enabled = false;
                    psbAutoStandEdit.Enabled = false;
                    psbAutoStandNew.Enabled = false;
                    psbAutoStandDelete.Enabled = false;
                    psbAutoKostenEdit.Enabled = false;
                    psbAutoKostenNew.Enabled = false;
                    psbAutoKostenCopy.Enabled = false;
                    psbAutoKostenDelete.Enabled = false;
                    psbEditAutoOpmerk.Text = SoltaZaStrings.Raadplegen;
                    psbNewAutoOpmerk.Enabled = false;
                    psbDeleteAutoOpmerk.Enabled = false;
                    psbAutoSchadeEdit.Enabled = false;
                    psbAutoSchadeNew.Enabled = false;
                    psbAutoSchadeDelete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only a change of branch matters here. A cleared branch gives the base path of fi_id -1.
        /// </summary>
        private async void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "au_fi_id")
                await SetMapBasePath();
        }

        /// <summary>
        /// Deletes by MainId, which for a virtual append is the id of the row inserted in
        /// BeforeShow.
        /// </summary>
        private async System.Threading.Tasks.Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            await repo.Delete(MainId);
        }

        /// <summary>
        /// Loads the readings for the current vehicle and merges them into the bound list. The
        /// three fills below work the same way for their own grids.
        /// </summary>
        private async System.Threading.Tasks.Task FillGridAutoStand()
        {
            System.Collections.Generic.List<AutoStandModel> newList = await repo.GetAutoStandList(model.au_id);
            this.grdAutoStand.RefreshFromNewList(this.grvAutoStand, autoStandList, newList);
        }

        private async System.Threading.Tasks.Task FillGridAutoKosten()
        {
            var newList = await repo.GetAutoKostenList(model.au_id);
            this.grdAutoKosten.RefreshFromNewList(this.grvAutoKosten, autoKostenList, newList);
        }

        private async System.Threading.Tasks.Task FillGridAutoSchade()
        {
            var newList = await repo.GetAutoSchadeList(model.au_id);
            this.grdAutoSchade.RefreshFromNewList(this.grvAutoSchade, autoSchadeList, newList);
        }

        private async System.Threading.Tasks.Task FillGridAutoOpmerk()
        {
            var newList = await repo.GetAutoOpmerkList(model.au_id);
            this.grdAutoOpmerk.RefreshFromNewList(this.grvAutoOpmerk, autoOpmerkList, newList);
        }

        /// <summary>
        /// The Plus button opens the rental-company list as a modal picker and takes the first
        /// selected item. Both the id and the name are written to the model, and the text is set
        /// directly because the name lives in the model as well. The Delete button clears the id
        /// and empties the name.
        /// </summary>
        private async void slbAv_Naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormAutoVerhuur newForm = new FormAutoVerhuur();
                newForm.EnableSelection(false);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<AutoVerhuurModel>().FirstOrDefault();
                    model.au_av_id = selectedItem.av_id;
                    slbAv_Naam.Text = selectedItem.av_naam;
                    model.av_naam = selectedItem.av_naam;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                model.au_av_id = null;
                model.av_naam = "";
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure: registration, then
        /// type, then a tariff term whenever the tariff is above zero. For example, a tariff of 0
        /// needs no term, but 12.50 with an empty term cancels the save and switches to the general
        /// tab. The task is already complete on return.
        /// </summary>
        private System.Threading.Tasks.Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            var valid = true;

            if (sleAu_Kenteken.Text.IsNullOrWhiteSpace())
            {
                valid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblAu_Kenteken.Text));
                sleAu_Kenteken.Focus();
            }

            if (valid && (sleAu_Type.Text.IsNullOrWhiteSpace()))
            {
                valid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblAu_Type.Text));
                sleAu_Type.Focus();
            }

            if (valid && (OF.ConvertToDecimal(sleAu_tarief.EditValue) > 0))
            {
                if (cmbAu_at_id.Text.IsNullOrWhiteSpace())
                {
                    valid = false;
                    OF.InfoBox(this.Text, FieldRequiredMsg(SoltaZaStrings.TariefTermijn));
                    this.tabControl.SelectedTabPage = this.tabAlg;
                    cmbAu_at_id.Focus();
                }
            }

            if (!valid) e.Cancel = true;

            return System.Threading.Tasks.Task.FromResult((object)null);
        }

        private async void grdAutoStand_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGridAutoStand();
        }

        private async void grdAutoKosten_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGridAutoKosten();
        }

        private async void psbAutoKostenEdit_Click(object sender, EventArgs e)
        {
            // The check on Enabled matters because double-clicking a grid row (OurChoose) also
            // calls this handler, and view-only mode disables the button.
            if (psbAutoKostenEdit.Enabled)
            {
                var model = this.grdAutoKosten.GetFocusedObject(this.grvAutoKosten) as AutoKostenModel;
                if (model != null)
                {
                    var newForm = new FormAutoKostenEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.ak_id;
                    await newForm.Show();
                }
            }
        }

        private async void psbAutoKostenNew_Click(object sender, EventArgs e)
        {
            var newForm = new FormAutoKostenEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // MainId -1 tells the child form to create a new record. The vehicle id is passed so
            // the new cost belongs to this vehicle.
            newForm.MainId = -1;
            newForm.Ak_au_id = base.MainId;
            await newForm.Show();
        }

        private async void psbAutoKostenDelete_Click(object sender, EventArgs e)
        {
            // After a confirmed delete that succeeds, the "AUTOKOSTEN" token makes the registered
            // grid refill itself; a failed delete only shows a message.
            var model = this.grdAutoKosten.GetFocusedObject(this.grvAutoKosten) as AutoKostenModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Kosten), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    if (await repo.DeleteAutoKosten(model.ak_id))
                        MessengerHelper.SendOurRefreshMessage("AUTOKOSTEN");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Write-only. StartForm sets it before Show so that BeforeShow skips its own lookup of the
        /// right.
        /// </summary>
        public FiliaalRecht FilRecht { set => filRecht = value; }

        private async void psbAutoStandEdit_Click(object sender, EventArgs e)
        {
            if (psbAutoStandEdit.Enabled)
            {
                // Same rules as the cost edit handler: it runs from the button and from a
                // double-click, and only while the button is enabled.
                var model = this.grdAutoStand.GetFocusedObject(this.grvAutoStand) as AutoStandModel;
                if (model != null)
                {
                    var newForm = new FormAutoStandEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.as_id;
                    await newForm.Show();
                }
            }
        }

        private async void psbAutoStandNew_Click(object sender, EventArgs e)
        {
            var newForm = new FormAutoStandEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            newForm.as_au_id = base.MainId;
            await newForm.Show();
        }

        private async void psbAutoStandDelete_Click(object sender, EventArgs e)
        {
            var model = this.grdAutoStand.GetFocusedObject(this.grvAutoStand) as AutoStandModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // A successful delete sends "AUTOSTAND", which refills the reading grid and so
                    // recalculates its footer.
                    if (await repo.DeleteAutoStand(model.as_id))
                        MessengerHelper.SendOurRefreshMessage("AUTOSTAND");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        #region IMapSupport Members

        /// <summary>
        /// The registration number serves as the object name for the files control.
        /// </summary>
        public string Map_ObjectName => this.model.au_kenteken;
        public string Map_BasePath => this.mapBasePath;

        /// <summary>
        /// Uses -1 as the branch id when the vehicle has no branch. AddSlash keeps the stored path
        /// in the form the files control expects.
        /// </summary>
        public async System.Threading.Tasks.Task SetMapBasePath()
        {
            int fi_id = -1;
            if (model.au_fi_id.HasValue)
                fi_id = (int)model.au_fi_id;
            this.mapBasePath = OF.AddSlash(await AppClass.Instance.AutoBasePath(fi_id));
        }

        /// <summary>
        /// Reads are trimmed, but writes store the value unchanged.
        /// </summary>
        public string Map_Name { get => this.model.au_map.Trim(); set => this.model.au_map = value; }

        public string Map_SuggestedName => this.model.au_kenteken.Trim();
        #endregion

        /// <summary>
        /// Stays empty until SetMapBasePath has run in BeforeShow.
        /// </summary>
        string mapBasePath = "";

        /// <summary>
        /// Files load only while their table is still empty, so returning to the tab keeps the
        /// loaded list. Documents are fetched again each time their tab is selected. Each control
        /// exists only when its tab was not removed in BeforeShow.
        /// </summary>
        private async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabControl.SelectedTabPage == tabFiles)
            {
                if (ctrlFiles.DataSet.Tables["files"].Rows.Count == 0)
                    ctrlFiles.Fill();
            }
            else if (tabControl.SelectedTabPage == tabDocs)
            {
                await ctrlDocExplorer.GetData();
            }
        }

        private async void psbEditAutoOpmerk_Click(object sender, EventArgs e)
        {
            if (psbEditAutoOpmerk.Enabled)
            {
                // View-only mode leaves this button enabled, so in that mode a double-click opens
                // a note to read.
                var model = this.grdAutoOpmerk.GetFocusedObject(this.grvAutoOpmerk) as AutoOpmerkModel;
                if (model != null)
                {
                    var newForm = new FormAutoOpmerkEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.ao_id;
                    await newForm.Show();
                }
            }
        }

        private async void psbNewAutoOpmerk_Click(object sender, EventArgs e)
        {
            var newForm = new FormAutoOpmerkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            newForm.ao_au_id = base.MainId;
            await newForm.Show();
        }

        private async void psbDeleteAutoOpmerk_Click(object sender, EventArgs e)
        {
            var model = this.grdAutoOpmerk.GetFocusedObject(this.grvAutoOpmerk) as AutoOpmerkModel;
            if (model != null)
            {
                // Unlike the other deletes, this one asks with a plain yes/no box; a success sends
                // "AUTOOPMERK".
                if (OF.YesNoBox(StringFactory.Verwijderen(SoltaZaStrings.Contact), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    if (await repo.DeleteAutoOpmerk(model.ao_id))
                        MessengerHelper.SendOurRefreshMessage("AUTOOPMERK");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdAutoOpmerk_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGridAutoOpmerk();
        }

        private async void psbAutoKostenCopy_Click(object sender, EventArgs e)
        {
            // Uses the edit button's Enabled state, which view-only mode clears together with the
            // copy button.
            if (psbAutoKostenEdit.Enabled)
            {
                var model = this.grdAutoKosten.GetFocusedObject(this.grvAutoKosten) as AutoKostenModel;
                if (model != null)
                {
                    var newForm = new FormAutoKostenEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = -1;
                    newForm.Ak_au_id = base.MainId;
                    // Copies the cost type, its description, the amount and the remark into a new
                    // cost record. The date is not copied.
                    newForm.SetFields(model.ak_ks_id, model.ks_oms, model.ak_bedrag, model.ak_opmerk);
                    await newForm.Show();
                }
            }
        }

        private void cmbAu_fi_id_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clearing the lookup pushes null to au_fi_id through the binding, which in turn
            // resets the map base path.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                cmbAu_fi_id.EditValue = null;
            }
        }

        /// <summary>
        /// Works only in the Finalize step. For the reading column, when more than one row is
        /// selected, it shows the distance between the lowest and highest positive reading of the
        /// selection; with one row or none it shows 0. For liters and amount it totals the selected
        /// rows when more than one is selected, and the whole list otherwise.
        /// </summary>
        private void grvAutoStand_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                DevExpress.XtraGrid.GridSummaryItem item = e.Item as DevExpress.XtraGrid.GridSummaryItem;
                if (item.FieldName.Equals("as_stand"))
                {
                    var rows = this.grdAutoStand.GetSelectedObjects<AutoStandModel>(this.grvAutoStand);
                    if (rows.Count > 1)
                    {
                        // Readings of 0 or less are left out so an empty reading does not count as
                        // the minimum. For example, a selection of 12000, 0 and 15500 gives 15500
                        // - 12000 = 3500.
                        var myList = rows
                            .Where(m => m.as_stand > 0)
                            .Select(m => m.as_stand);

                        int firstValue = 0;
                        int lastValue = 0;
                        if (myList.Count() > 0)
                        {
                            firstValue = myList.Min();
                            lastValue = myList.Max();
                        }

                        e.TotalValue = lastValue - firstValue;
                    }
                    else
                    {
                        e.TotalValue = 0;
                    }
                }
                else if (item.FieldName.Equals("as_liters"))
                {
                    if (this.grvAutoStand.SelectedRowsCount > 1)
                        e.TotalValue = this.grdAutoStand.GetSelectedObjects<AutoStandModel>(this.grvAutoStand).Sum(m => m.as_liters);
                    else
                        e.TotalValue = this.autoStandList.Sum(m => m.as_liters);
                }
                else if (item.FieldName.Equals("as_bedrag"))
                {
                    if (this.grvAutoStand.SelectedRowsCount > 1)
                        e.TotalValue = this.grdAutoStand.GetSelectedObjects<AutoStandModel>(this.grvAutoStand).Sum(m => m.as_bedrag);
                    else
                        e.TotalValue = this.autoStandList.Sum(m => m.as_bedrag);
                }
            }
        }

        private void grvAutoStand_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Without this call the footer would keep the totals of the previous selection.
            this.grvAutoStand.UpdateTotalSummary();
        }

        private async void psbFormCheckDate_Click(object sender, EventArgs e)
        {
            // Passes the table kind, the record id and the registration to the date-check form.
            FormCheckDate newForm = new FormCheckDate(Tables.AUTO, base.MainId, this.model.au_kenteken);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            await newForm.Show();
        }

        private async void grdAutoSchade_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGridAutoSchade();
        }

        /// <summary>
        /// When the archive is active and the focused cell is the document-count column, the
        /// document explorer opens instead of the damage form. This happens before the Enabled
        /// check, so view-only users can still reach the documents.
        /// </summary>
        private async void psbAutoSchadeEdit_Click(object sender, EventArgs e)
        {
            var autoschade = this.grdAutoSchade.GetFocusedObject(this.grvAutoSchade) as AutoSchadeModel;
            if (autoschade != null)
            {
                bool doEdit = true;
                if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Auto.PermDoc.Enabled)
                {
                    if ((this.grvAutoSchade.FocusedColumn != null) && this.grvAutoSchade.FocusedColumn.FieldName.Equals("as_docs_alg"))
                    {
                        await DocLinkHelpers.ShowExplorerForAutoSchade(autoschade.as_id, this.model.au_fo_id, this.model.au_kenteken, this.CurrentScreen, this.filRecht);
                        doEdit = false;
                    }
                }

                if (doEdit)
                {
                    if (psbAutoSchadeEdit.Enabled)
                    {
                        var newForm = new FormAutoSchadeEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = autoschade.as_id;
                        // The damage form receives the vehicle id, folder id, registration and
                        // branch right, so it applies the same rights as this form.
                        newForm.SetAutoInfo(model.au_id, model.au_fo_id, model.au_kenteken, filRecht);
                        await newForm.Show();
                    }
                }
            }
        }

        private async void psbAutoSchadeNew_Click(object sender, EventArgs e)
        {
            var newForm = new FormAutoSchadeEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            // A new damage report gets the same vehicle context as an edited one.
            newForm.SetAutoInfo(model.au_id, this.model.au_fo_id, this.model.au_kenteken, this.filRecht);
            await newForm.Show();
        }

        private async void psbAutoSchadeDelete_Click(object sender, EventArgs e)
        {
            var model = this.grdAutoSchade.GetFocusedObject(this.grvAutoSchade) as AutoSchadeModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Autoschade), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // A successful delete sends "AUTOSCHADE" so the damage grid refills.
                    if (await repo.DeleteAutoSchade(model.as_id))
                        MessengerHelper.SendOurRefreshMessage("AUTOSCHADE");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Updates the document count of the matching damage row in place and redraws the grid
        /// without a reload. A LinkCount of -1 or less is ignored.
        /// </summary>
        private void HandleFolderLinkRefreshMessage(FolderLinkRefreshMessage msg)
        {
            if ((msg.DocType == "AUTOSCHADE_ALG") && (msg.LinkCount > -1))
            {
                var model = this.autoSchadeList.SingleOrDefault(m => m.as_id == msg.RefId);
                if (model != null)
                {
                    model.as_docs_alg = msg.LinkCount;
                    this.grdAutoSchade.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Greys out any cell whose text is exactly "0" in every column, such as a document count
        /// of zero.
        /// </summary>
        private void grvAutoSchade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.CellValue != null)
            {
                if (e.CellValue.ToString().Equals("0"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Opens the action form modally as a new AUTO action that refers to this vehicle's id and
        /// registration.
        /// </summary>
        private async void psbNewActie_Click(object sender, EventArgs e)
        {
            FormActieEdit newForm = new FormActieEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            newForm.MainId = -1;
            newForm.IsModal = true;
            await newForm.SetActieType(ActieTypeEnum.AUTO);
            newForm.AddRef(base.MainId, model.au_kenteken);
            await newForm.Show();
        }

        /// <summary>
        /// Opens the action list filtered to this vehicle.
        /// </summary>
        private async void psbActieLijst_Click(object sender, EventArgs e)
        {
            FormActie newForm = new FormActie();
            newForm.SetObjectFilter((int)ActieTypeEnum.AUTO, base.MainId, model.au_kenteken);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            await newForm.Show();
        }

        /// <summary>
        /// Applies only counts sent for this vehicle, because every open vehicle form registers for
        /// the same "ACTIE" token.
        /// </summary>
        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    var actieRefresh = (ActieRefreshNotifyModel)msg.Info;
                    if (actieRefresh.AutoId == base.MainId)
                        this.psbActieLijst.Text = actieRefresh.ActieCount.ToString();
                }
            }
        }











        #region Member variable(s)
        /// <summary>
        /// Null unless BeforeShow builds the documents tab.
        /// </summary>
        private CtrlDocExplorerV2 ctrlDocExplorer;
        /// <summary>
        /// Null unless BeforeShow builds the files tab.
        /// </summary>
        private CtrlFiles ctrlFiles;
        private WelveVio.OurTextEdit sleAu_Kenteken;
        private DevExpress.XtraEditors.LabelControl lblAu_Kenteken;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurButton psbCancel;
        private DevExpress.XtraEditors.LabelControl lblAu_autonr;
        private WelveVio.OurTextEdit sleAu_autonr;
        private DevExpress.XtraTab.XtraTabPage tabAutoStand;
        private DevExpress.XtraTab.XtraTabPage tabAutoKosten;
        private DevExpress.XtraTab.XtraTabPage tabAlg;
        private DevExpress.XtraEditors.LabelControl label13;
        private WelveVio.OurLookUpEdit cmbAu_at_id;
        private WelveVio.OurTextEdit sleAu_Leasemij;
        private WelveVio.OurTextEdit sleAu_Brandstof;
        private WelveVio.OurDateEdit sleAu_leaseeind;
        private WelveVio.OurDateEdit sleAu_leasestart;
        private DevExpress.XtraEditors.LabelControl lblLeasePeriode;
        private WelveVio.OurTextEditNum sleAu_tarief;
        private DevExpress.XtraEditors.LabelControl lblAu_tarief;
        private WelveVio.OurSpinEdit sleAu_capaciteit;
        private DevExpress.XtraEditors.LabelControl lblAu_capaciteit;
        private WelveVio.OurButtonEdit slbAv_Naam;
        private DevExpress.XtraEditors.LabelControl lblAv_Naam;
        private DevExpress.XtraEditors.LabelControl lblAu_Leasemij;
        private DevExpress.XtraEditors.LabelControl lblAu_Brandstof;
        private WelveVio.OurDateEdit sleAu_apkdat;
        private DevExpress.XtraEditors.LabelControl lblAu_apkdat;
        private WelveVio.OurXtraGrid grdAutoStand;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAutoStand;
        private WelveVio.OurXtraGrid grdAutoKosten;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAutoKosten;
        private DevExpress.XtraGrid.Columns.GridColumn colas_stand;
        private DevExpress.XtraGrid.Columns.GridColumn colas_liters;
        private DevExpress.XtraGrid.Columns.GridColumn colas_bedrag;
        private DevExpress.XtraGrid.Columns.GridColumn colas_datum;
        private DevExpress.XtraGrid.Columns.GridColumn colak_datum;
        private DevExpress.XtraGrid.Columns.GridColumn colak_opmerk;
        private DevExpress.XtraGrid.Columns.GridColumn colak_bedrag;
        private DevExpress.XtraGrid.Columns.GridColumn colks_oms;
        private WelveVio.OurTextEdit sleAu_Type;
        private DevExpress.XtraEditors.LabelControl lblAu_Type;
        private WelveVio.OurButton psbAutoStandDelete;
        private WelveVio.OurButton psbAutoStandNew;
        private WelveVio.OurButton psbAutoStandEdit;
        private WelveVio.OurButton psbAutoKostenDelete;
        private WelveVio.OurButton psbAutoKostenNew;
        private WelveVio.OurButton psbAutoKostenEdit;
        private DevExpress.XtraTab.XtraTabPage tabOpm;
        private WelveVio.OurMemoEdit sleAu_Opm;
        private NiceLine linUitvoer;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraEditors.LabelControl lblAu_tankpas;
        private DevExpress.XtraEditors.LabelControl lblAu_kleur;
        private WelveVio.OurTextEdit sleAu_kleur;
        private WelveVio.OurTextEdit sleAu_tankpas;
        private WelveVio.OurCheckBox chbAu_slapend;
        private DevExpress.XtraTab.XtraTabPage tabFiles;
        private DevExpress.XtraEditors.LabelControl lblAu_fi_id;
        private WelveVio.OurLookUpEdit cmbAu_fi_id;
        private DevExpress.XtraTab.XtraTabPage tabAutoOpmerk;
        private WelveVio.OurButton psbDeleteAutoOpmerk;
        private WelveVio.OurButton psbNewAutoOpmerk;
        private WelveVio.OurButton psbEditAutoOpmerk;
        private WelveVio.OurXtraGrid grdAutoOpmerk;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAutoOpmerk;
        private DevExpress.XtraGrid.Columns.GridColumn colao_datum;
        private DevExpress.XtraGrid.Columns.GridColumn colao_opm;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coluzkopmerk_us_naam;
        private DevExpress.XtraEditors.LabelControl lblAu_bijtelling;
        private WelveVio.OurSpinEdit sleAu_bijtelling;
        private DevExpress.XtraTab.XtraTabPage tabDocs;
        private WelveVio.OurButton psbFormCheckDate;
        private WelveVio.OurTextEditNum sleAu_fiscalewaarde;
        private DevExpress.XtraEditors.LabelControl lblAu_fiscalewaarde;
        private DevExpress.XtraTab.XtraTabPage TabAutoSchade;
        private WelveVio.OurButton psbAutoSchadeDelete;
        private WelveVio.OurButton psbAutoSchadeNew;
        private WelveVio.OurButton psbAutoSchadeEdit;
        private WelveVio.OurXtraGrid grdAutoSchade;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAutoSchade;
        private DevExpress.XtraGrid.Columns.GridColumn colAs_schadeDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colUk_naaminit;
        private DevExpress.XtraGrid.Columns.GridColumn colAs_schadeAan;
        private DevExpress.XtraGrid.Columns.GridColumn colAs_schadeOms;
        private DevExpress.XtraGrid.Columns.GridColumn colAs_verhaalbaar;
        private DevExpress.XtraGrid.Columns.GridColumn colAs_reparatieDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colAs_docs_alg;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private WelveVio.OurButton psbNewActie;
        private WelveVio.OurButton psbActieLijst;
        private WelveVio.OurTextEdit sleAu_sleutelLocatie;
        private DevExpress.XtraEditors.LabelControl lblAu_sleutelLocatie;
        private WelveVio.OurCheckBox chbAu_getaxeerd;
        private WelveVio.OurDateEdit sleAu_onderhoudDat;
        private DevExpress.XtraEditors.LabelControl lblAu_onderhoudDat;
        private DevExpress.XtraEditors.LabelControl lblAu_onderhoudStand;
        private WelveVio.OurTextEditNum sleAu_onderhoudStand;
        private WelveVio.OurButton psbAutoKostenCopy;
        #endregion

        #region Local variable(s)
        /// <summary>
        /// Disposed in Dispose together with the Messenger unregistration.
        /// </summary>
        private IContainer components = null;
        #endregion
    }
}
