namespace Regelneef
{
    partial class FormCV
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCV));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbClose = new WelveVio.OurButton();
            this.grdUzkOpleid = new WelveVio.OurXtraGrid();
            this.grvUzkOpleid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colop_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluo_instituut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluo_periode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvoltooid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluo_order = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdUzkErvaring = new WelveVio.OurXtraGrid();
            this.grvUzkErvaring = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colue_bedrijf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colue_plaats = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colue_periode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfunctie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colue_order = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colue_werk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colue_redenvertrek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colervaring_referentie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sleOpmerking = new WelveVio.OurMemoEdit();
            this.psbMake = new WelveVio.OurButton();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.psbDeleteUzkOpleid = new WelveVio.OurButton();
            this.psbDeleteUzkErvaring = new WelveVio.OurButton();
            this.psbNewUzkErvaring = new WelveVio.OurButton();
            this.slbUzkOpleid = new DevExpress.XtraEditors.ButtonEdit();
            this.slbUzkErvaring = new DevExpress.XtraEditors.ButtonEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.sleuzk_eigenschappen = new WelveVio.OurMemoEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabAlg = new DevExpress.XtraTab.XtraTabPage();
            this.slecv_functie = new WelveVio.OurTextEdit();
            this.label28 = new DevExpress.XtraEditors.LabelControl();
            this.sleuzk_paspoortgeldig = new WelveVio.OurDateEdit();
            this.sleuzk_geboortedatum = new WelveVio.OurDateEdit();
            this.slecv_tarief = new WelveVio.OurTextEdit();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.sleuzk_eigenvervoer = new WelveVio.OurTextEdit();
            this.slecv_opdrachtduur = new WelveVio.OurTextEdit();
            this.slecv_beschikbaarheid = new WelveVio.OurTextEdit();
            this.slecv_werklocatie = new WelveVio.OurTextEdit();
            this.slecv_tariefinclreis = new WelveVio.OurTextEdit();
            this.slecv_betreft = new WelveVio.OurTextEdit();
            this.slecv_faxnummer = new WelveVio.OurTextEdit();
            this.slecv_terattentievan = new WelveVio.OurTextEdit();
            this.slecv_naamontvanger = new WelveVio.OurTextEdit();
            this.sleuzk_email = new WelveVio.OurTextEdit();
            this.sleuzk_land = new WelveVio.OurTextEdit();
            this.sleuzk_talen = new WelveVio.OurTextEdit();
            this.label26 = new DevExpress.XtraEditors.LabelControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.sleuzk_geboorteplaats = new WelveVio.OurTextEdit();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.sleuzk_telefoon3 = new WelveVio.OurTextEdit();
            this.sleuzk_telefoon2 = new WelveVio.OurTextEdit();
            this.sleuzk_telefoon1 = new WelveVio.OurTextEdit();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.sleuzk_paspoortnr = new WelveVio.OurTextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.sleuzk_rijbewijs = new WelveVio.OurTextEdit();
            this.sleuzk_nationaliteit = new WelveVio.OurTextEdit();
            this.sleuzk_sofinr = new WelveVio.OurTextEdit();
            this.sleuzk_filiaal = new WelveVio.OurTextEdit();
            this.tabOpleid = new DevExpress.XtraTab.XtraTabPage();
            this.tabErvaring = new DevExpress.XtraTab.XtraTabPage();
            this.tabCerti = new DevExpress.XtraTab.XtraTabPage();
            this.psbDeleteUzkCerti = new WelveVio.OurButton();
            this.grdUzkCerti = new WelveVio.OurXtraGrid();
            this.grvUzkCerti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcert_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcert_nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcert_geldigtot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sleuzk_achternaam_voor_tussen = new WelveVio.OurTextEdit();
            this.sleuzk_roepnaam = new WelveVio.OurTextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.sleuzk_adres = new WelveVio.OurTextEdit();
            this.sleuzk_postcode = new WelveVio.OurTextEdit();
            this.sleuzk_plaats = new WelveVio.OurTextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzkOpleid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUzkOpleid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzkErvaring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUzkErvaring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOpmerking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOpmerking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteUzkOpleid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteUzkErvaring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewUzkErvaring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUzkOpleid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUzkErvaring.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_eigenschappen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_eigenschappen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAlg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_functie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_functie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortgeldig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortgeldig.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortgeldig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboortedatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboortedatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboortedatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_tarief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_tarief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_eigenvervoer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_eigenvervoer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_opdrachtduur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_opdrachtduur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_beschikbaarheid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_beschikbaarheid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_werklocatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_werklocatie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_tariefinclreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_tariefinclreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_betreft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_betreft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_faxnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_faxnummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_terattentievan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_terattentievan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_naamontvanger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_naamontvanger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_land)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_land.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_talen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_talen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboorteplaats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboorteplaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_rijbewijs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_rijbewijs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_nationaliteit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_nationaliteit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_sofinr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_sofinr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_filiaal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_filiaal.Properties)).BeginInit();
            this.tabOpleid.SuspendLayout();
            this.tabErvaring.SuspendLayout();
            this.tabCerti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteUzkCerti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzkCerti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUzkCerti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_achternaam_voor_tussen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_achternaam_voor_tussen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_roepnaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_roepnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_adres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_adres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_postcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_plaats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_plaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // grdUzkOpleid
            // 
            resources.ApplyResources(this.grdUzkOpleid, "grdUzkOpleid");
            this.grdUzkOpleid.CustomSortColumnNames = null;
            this.grdUzkOpleid.MainView = this.grvUzkOpleid;
            this.grdUzkOpleid.Name = "grdUzkOpleid";
            this.grdUzkOpleid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUzkOpleid});
            // 
            // grvUzkOpleid
            // 
            this.grvUzkOpleid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colop_naam,
            this.coluo_instituut,
            this.coluo_periode,
            this.colvoltooid,
            this.coluo_order});
            this.grvUzkOpleid.GridControl = this.grdUzkOpleid;
            this.grvUzkOpleid.Name = "grvUzkOpleid";
            this.grvUzkOpleid.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coluo_order, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colop_naam
            // 
            resources.ApplyResources(this.colop_naam, "colop_naam");
            this.colop_naam.FieldName = "opleid_naam";
            this.colop_naam.Name = "colop_naam";
            this.colop_naam.OptionsFilter.AllowFilter = false;
            // 
            // coluo_instituut
            // 
            resources.ApplyResources(this.coluo_instituut, "coluo_instituut");
            this.coluo_instituut.FieldName = "opleid_instituut";
            this.coluo_instituut.Name = "coluo_instituut";
            this.coluo_instituut.OptionsFilter.AllowFilter = false;
            // 
            // coluo_periode
            // 
            resources.ApplyResources(this.coluo_periode, "coluo_periode");
            this.coluo_periode.FieldName = "opleid_periode";
            this.coluo_periode.Name = "coluo_periode";
            this.coluo_periode.OptionsFilter.AllowFilter = false;
            // 
            // colvoltooid
            // 
            resources.ApplyResources(this.colvoltooid, "colvoltooid");
            this.colvoltooid.FieldName = "opleid_voltooid";
            this.colvoltooid.Name = "colvoltooid";
            this.colvoltooid.OptionsFilter.AllowFilter = false;
            // 
            // coluo_order
            // 
            resources.ApplyResources(this.coluo_order, "coluo_order");
            this.coluo_order.FieldName = "opleid_order";
            this.coluo_order.Name = "coluo_order";
            // 
            // grdUzkErvaring
            // 
            resources.ApplyResources(this.grdUzkErvaring, "grdUzkErvaring");
            this.grdUzkErvaring.CustomSortColumnNames = null;
            this.grdUzkErvaring.MainView = this.grvUzkErvaring;
            this.grdUzkErvaring.Name = "grdUzkErvaring";
            this.grdUzkErvaring.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUzkErvaring});
            // 
            // grvUzkErvaring
            // 
            this.grvUzkErvaring.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colue_bedrijf,
            this.colue_plaats,
            this.colue_periode,
            this.colfunctie,
            this.colue_order,
            this.colue_werk,
            this.colue_redenvertrek,
            this.colervaring_referentie});
            this.grvUzkErvaring.GridControl = this.grdUzkErvaring;
            this.grvUzkErvaring.Name = "grvUzkErvaring";
            this.grvUzkErvaring.OptionsView.ColumnAutoWidth = false;
            this.grvUzkErvaring.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colue_order, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colue_bedrijf
            // 
            resources.ApplyResources(this.colue_bedrijf, "colue_bedrijf");
            this.colue_bedrijf.FieldName = "ervaring_bedrijf";
            this.colue_bedrijf.Name = "colue_bedrijf";
            this.colue_bedrijf.OptionsFilter.AllowFilter = false;
            // 
            // colue_plaats
            // 
            resources.ApplyResources(this.colue_plaats, "colue_plaats");
            this.colue_plaats.FieldName = "ervaring_plaats";
            this.colue_plaats.Name = "colue_plaats";
            this.colue_plaats.OptionsFilter.AllowFilter = false;
            // 
            // colue_periode
            // 
            resources.ApplyResources(this.colue_periode, "colue_periode");
            this.colue_periode.FieldName = "ervaring_periode";
            this.colue_periode.Name = "colue_periode";
            this.colue_periode.OptionsFilter.AllowFilter = false;
            // 
            // colfunctie
            // 
            resources.ApplyResources(this.colfunctie, "colfunctie");
            this.colfunctie.FieldName = "ervaring_functie";
            this.colfunctie.Name = "colfunctie";
            this.colfunctie.OptionsFilter.AllowFilter = false;
            // 
            // colue_order
            // 
            resources.ApplyResources(this.colue_order, "colue_order");
            this.colue_order.FieldName = "ervaring_order";
            this.colue_order.Name = "colue_order";
            // 
            // colue_werk
            // 
            resources.ApplyResources(this.colue_werk, "colue_werk");
            this.colue_werk.FieldName = "ervaring_werkzaamheden";
            this.colue_werk.Name = "colue_werk";
            this.colue_werk.OptionsFilter.AllowFilter = false;
            // 
            // colue_redenvertrek
            // 
            resources.ApplyResources(this.colue_redenvertrek, "colue_redenvertrek");
            this.colue_redenvertrek.FieldName = "ervaring_redenvertrek";
            this.colue_redenvertrek.Name = "colue_redenvertrek";
            this.colue_redenvertrek.OptionsFilter.AllowFilter = false;
            // 
            // colervaring_referentie
            // 
            resources.ApplyResources(this.colervaring_referentie, "colervaring_referentie");
            this.colervaring_referentie.FieldName = "ervaring_referentie";
            this.colervaring_referentie.Name = "colervaring_referentie";
            this.colervaring_referentie.OptionsFilter.AllowFilter = false;
            // 
            // sleOpmerking
            // 
            resources.ApplyResources(this.sleOpmerking, "sleOpmerking");
            this.sleOpmerking.BindByName = true;
            this.sleOpmerking.Name = "sleOpmerking";
            // 
            // psbMake
            // 
            resources.ApplyResources(this.psbMake, "psbMake");
            this.psbMake.Name = "psbMake";
            this.psbMake.Click += new System.EventHandler(this.psbMake_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // psbDeleteUzkOpleid
            // 
            resources.ApplyResources(this.psbDeleteUzkOpleid, "psbDeleteUzkOpleid");
            this.psbDeleteUzkOpleid.Name = "psbDeleteUzkOpleid";
            this.psbDeleteUzkOpleid.Click += new System.EventHandler(this.psbDeleteUzkOpleid_Click);
            // 
            // psbDeleteUzkErvaring
            // 
            resources.ApplyResources(this.psbDeleteUzkErvaring, "psbDeleteUzkErvaring");
            this.psbDeleteUzkErvaring.Name = "psbDeleteUzkErvaring";
            this.psbDeleteUzkErvaring.Click += new System.EventHandler(this.psbDeleteUzkErvaring_Click);
            // 
            // psbNewUzkErvaring
            // 
            resources.ApplyResources(this.psbNewUzkErvaring, "psbNewUzkErvaring");
            this.psbNewUzkErvaring.Name = "psbNewUzkErvaring";
            this.psbNewUzkErvaring.Click += new System.EventHandler(this.psbNewUzkErvaring_Click);
            // 
            // slbUzkOpleid
            // 
            resources.ApplyResources(this.slbUzkOpleid, "slbUzkOpleid");
            this.slbUzkOpleid.Name = "slbUzkOpleid";
            this.slbUzkOpleid.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.slbUzkOpleid.Properties.Appearance.Options.UseBackColor = true;
            this.slbUzkOpleid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions2.EnableTransparency = false;
            this.slbUzkOpleid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUzkOpleid.Properties.Buttons"))), resources.GetString("slbUzkOpleid.Properties.Buttons1"), ((int)(resources.GetObject("slbUzkOpleid.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUzkOpleid.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUzkOpleid.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUzkOpleid.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbUzkOpleid.Properties.Buttons6"), resources.GetObject("slbUzkOpleid.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUzkOpleid.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUzkOpleid.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUzkOpleid.Properties.Buttons10"))), resources.GetString("slbUzkOpleid.Properties.Buttons11"), ((int)(resources.GetObject("slbUzkOpleid.Properties.Buttons12"))), ((bool)(resources.GetObject("slbUzkOpleid.Properties.Buttons13"))), ((bool)(resources.GetObject("slbUzkOpleid.Properties.Buttons14"))), ((bool)(resources.GetObject("slbUzkOpleid.Properties.Buttons15"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbUzkOpleid.Properties.Buttons16"), resources.GetObject("slbUzkOpleid.Properties.Buttons17"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUzkOpleid.Properties.Buttons18"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUzkOpleid.Properties.Buttons19"))))});
            this.slbUzkOpleid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.slbUzkOpleid.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUzkOpleid_ButtonClick);
            // 
            // slbUzkErvaring
            // 
            resources.ApplyResources(this.slbUzkErvaring, "slbUzkErvaring");
            this.slbUzkErvaring.Name = "slbUzkErvaring";
            this.slbUzkErvaring.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.slbUzkErvaring.Properties.Appearance.Options.UseBackColor = true;
            this.slbUzkErvaring.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions4.EnableTransparency = false;
            this.slbUzkErvaring.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUzkErvaring.Properties.Buttons"))), resources.GetString("slbUzkErvaring.Properties.Buttons1"), ((int)(resources.GetObject("slbUzkErvaring.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUzkErvaring.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUzkErvaring.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUzkErvaring.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("slbUzkErvaring.Properties.Buttons6"), resources.GetObject("slbUzkErvaring.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUzkErvaring.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUzkErvaring.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUzkErvaring.Properties.Buttons10"))), resources.GetString("slbUzkErvaring.Properties.Buttons11"), ((int)(resources.GetObject("slbUzkErvaring.Properties.Buttons12"))), ((bool)(resources.GetObject("slbUzkErvaring.Properties.Buttons13"))), ((bool)(resources.GetObject("slbUzkErvaring.Properties.Buttons14"))), ((bool)(resources.GetObject("slbUzkErvaring.Properties.Buttons15"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("slbUzkErvaring.Properties.Buttons16"), resources.GetObject("slbUzkErvaring.Properties.Buttons17"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUzkErvaring.Properties.Buttons18"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUzkErvaring.Properties.Buttons19"))))});
            this.slbUzkErvaring.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.slbUzkErvaring.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUzkErvaring_ButtonClick);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // sleuzk_eigenschappen
            // 
            resources.ApplyResources(this.sleuzk_eigenschappen, "sleuzk_eigenschappen");
            this.sleuzk_eigenschappen.BindByName = true;
            this.sleuzk_eigenschappen.Name = "sleuzk_eigenschappen";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabAlg;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAlg,
            this.tabOpleid,
            this.tabErvaring,
            this.tabCerti});
            // 
            // tabAlg
            // 
            this.tabAlg.Controls.Add(this.slecv_functie);
            this.tabAlg.Controls.Add(this.label28);
            this.tabAlg.Controls.Add(this.sleuzk_paspoortgeldig);
            this.tabAlg.Controls.Add(this.sleuzk_geboortedatum);
            this.tabAlg.Controls.Add(this.slecv_tarief);
            this.tabAlg.Controls.Add(this.label27);
            this.tabAlg.Controls.Add(this.label2);
            this.tabAlg.Controls.Add(this.sleuzk_eigenvervoer);
            this.tabAlg.Controls.Add(this.slecv_opdrachtduur);
            this.tabAlg.Controls.Add(this.slecv_beschikbaarheid);
            this.tabAlg.Controls.Add(this.slecv_werklocatie);
            this.tabAlg.Controls.Add(this.slecv_tariefinclreis);
            this.tabAlg.Controls.Add(this.slecv_betreft);
            this.tabAlg.Controls.Add(this.slecv_faxnummer);
            this.tabAlg.Controls.Add(this.slecv_terattentievan);
            this.tabAlg.Controls.Add(this.slecv_naamontvanger);
            this.tabAlg.Controls.Add(this.sleuzk_email);
            this.tabAlg.Controls.Add(this.sleuzk_land);
            this.tabAlg.Controls.Add(this.sleuzk_talen);
            this.tabAlg.Controls.Add(this.label26);
            this.tabAlg.Controls.Add(this.label25);
            this.tabAlg.Controls.Add(this.label24);
            this.tabAlg.Controls.Add(this.label23);
            this.tabAlg.Controls.Add(this.sleuzk_geboorteplaats);
            this.tabAlg.Controls.Add(this.label22);
            this.tabAlg.Controls.Add(this.label21);
            this.tabAlg.Controls.Add(this.label20);
            this.tabAlg.Controls.Add(this.label19);
            this.tabAlg.Controls.Add(this.label18);
            this.tabAlg.Controls.Add(this.label17);
            this.tabAlg.Controls.Add(this.label16);
            this.tabAlg.Controls.Add(this.label15);
            this.tabAlg.Controls.Add(this.sleuzk_telefoon3);
            this.tabAlg.Controls.Add(this.sleuzk_telefoon2);
            this.tabAlg.Controls.Add(this.sleuzk_telefoon1);
            this.tabAlg.Controls.Add(this.label14);
            this.tabAlg.Controls.Add(this.sleuzk_paspoortnr);
            this.tabAlg.Controls.Add(this.label13);
            this.tabAlg.Controls.Add(this.label12);
            this.tabAlg.Controls.Add(this.label11);
            this.tabAlg.Controls.Add(this.label10);
            this.tabAlg.Controls.Add(this.label9);
            this.tabAlg.Controls.Add(this.label8);
            this.tabAlg.Controls.Add(this.sleuzk_rijbewijs);
            this.tabAlg.Controls.Add(this.sleuzk_nationaliteit);
            this.tabAlg.Controls.Add(this.sleuzk_sofinr);
            this.tabAlg.Controls.Add(this.sleuzk_filiaal);
            this.tabAlg.Name = "tabAlg";
            resources.ApplyResources(this.tabAlg, "tabAlg");
            // 
            // slecv_functie
            // 
            this.slecv_functie.BindByName = false;
            resources.ApplyResources(this.slecv_functie, "slecv_functie");
            this.slecv_functie.Name = "slecv_functie";
            this.slecv_functie.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_functie.Properties.AutoHeight")));
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // sleuzk_paspoortgeldig
            // 
            this.sleuzk_paspoortgeldig.BindByName = false;
            resources.ApplyResources(this.sleuzk_paspoortgeldig, "sleuzk_paspoortgeldig");
            this.sleuzk_paspoortgeldig.Name = "sleuzk_paspoortgeldig";
            this.sleuzk_paspoortgeldig.OurReadOnly = false;
            this.sleuzk_paspoortgeldig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleuzk_paspoortgeldig.Properties.Buttons"))))});
            this.sleuzk_paspoortgeldig.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleuzk_paspoortgeldig.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleuzk_paspoortgeldig.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleuzk_paspoortgeldig.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleuzk_paspoortgeldig.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleuzk_paspoortgeldig.Properties.Mask.EditMask = resources.GetString("sleuzk_paspoortgeldig.Properties.Mask.EditMask");
            this.sleuzk_paspoortgeldig.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleuzk_paspoortgeldig.Properties.Mask.MaskType")));
            this.sleuzk_paspoortgeldig.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleuzk_paspoortgeldig.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleuzk_paspoortgeldig.Properties.ShowWeekNumbers = true;
            // 
            // sleuzk_geboortedatum
            // 
            this.sleuzk_geboortedatum.BindByName = false;
            resources.ApplyResources(this.sleuzk_geboortedatum, "sleuzk_geboortedatum");
            this.sleuzk_geboortedatum.Name = "sleuzk_geboortedatum";
            this.sleuzk_geboortedatum.OurReadOnly = false;
            this.sleuzk_geboortedatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleuzk_geboortedatum.Properties.Buttons"))))});
            this.sleuzk_geboortedatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleuzk_geboortedatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleuzk_geboortedatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleuzk_geboortedatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleuzk_geboortedatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleuzk_geboortedatum.Properties.Mask.EditMask = resources.GetString("sleuzk_geboortedatum.Properties.Mask.EditMask");
            this.sleuzk_geboortedatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleuzk_geboortedatum.Properties.Mask.MaskType")));
            this.sleuzk_geboortedatum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleuzk_geboortedatum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleuzk_geboortedatum.Properties.ShowWeekNumbers = true;
            // 
            // slecv_tarief
            // 
            this.slecv_tarief.BindByName = false;
            resources.ApplyResources(this.slecv_tarief, "slecv_tarief");
            this.slecv_tarief.Name = "slecv_tarief";
            this.slecv_tarief.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_tarief.Properties.AutoHeight")));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sleuzk_eigenvervoer
            // 
            this.sleuzk_eigenvervoer.BindByName = false;
            resources.ApplyResources(this.sleuzk_eigenvervoer, "sleuzk_eigenvervoer");
            this.sleuzk_eigenvervoer.Name = "sleuzk_eigenvervoer";
            this.sleuzk_eigenvervoer.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_eigenvervoer.Properties.AutoHeight")));
            // 
            // slecv_opdrachtduur
            // 
            this.slecv_opdrachtduur.BindByName = false;
            resources.ApplyResources(this.slecv_opdrachtduur, "slecv_opdrachtduur");
            this.slecv_opdrachtduur.Name = "slecv_opdrachtduur";
            this.slecv_opdrachtduur.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_opdrachtduur.Properties.AutoHeight")));
            // 
            // slecv_beschikbaarheid
            // 
            this.slecv_beschikbaarheid.BindByName = false;
            resources.ApplyResources(this.slecv_beschikbaarheid, "slecv_beschikbaarheid");
            this.slecv_beschikbaarheid.Name = "slecv_beschikbaarheid";
            this.slecv_beschikbaarheid.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_beschikbaarheid.Properties.AutoHeight")));
            // 
            // slecv_werklocatie
            // 
            this.slecv_werklocatie.BindByName = false;
            resources.ApplyResources(this.slecv_werklocatie, "slecv_werklocatie");
            this.slecv_werklocatie.Name = "slecv_werklocatie";
            this.slecv_werklocatie.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_werklocatie.Properties.AutoHeight")));
            // 
            // slecv_tariefinclreis
            // 
            this.slecv_tariefinclreis.BindByName = false;
            resources.ApplyResources(this.slecv_tariefinclreis, "slecv_tariefinclreis");
            this.slecv_tariefinclreis.Name = "slecv_tariefinclreis";
            this.slecv_tariefinclreis.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_tariefinclreis.Properties.AutoHeight")));
            // 
            // slecv_betreft
            // 
            this.slecv_betreft.BindByName = false;
            resources.ApplyResources(this.slecv_betreft, "slecv_betreft");
            this.slecv_betreft.Name = "slecv_betreft";
            this.slecv_betreft.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_betreft.Properties.AutoHeight")));
            // 
            // slecv_faxnummer
            // 
            this.slecv_faxnummer.BindByName = false;
            resources.ApplyResources(this.slecv_faxnummer, "slecv_faxnummer");
            this.slecv_faxnummer.Name = "slecv_faxnummer";
            this.slecv_faxnummer.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_faxnummer.Properties.AutoHeight")));
            // 
            // slecv_terattentievan
            // 
            this.slecv_terattentievan.BindByName = false;
            resources.ApplyResources(this.slecv_terattentievan, "slecv_terattentievan");
            this.slecv_terattentievan.Name = "slecv_terattentievan";
            this.slecv_terattentievan.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_terattentievan.Properties.AutoHeight")));
            // 
            // slecv_naamontvanger
            // 
            this.slecv_naamontvanger.BindByName = false;
            resources.ApplyResources(this.slecv_naamontvanger, "slecv_naamontvanger");
            this.slecv_naamontvanger.Name = "slecv_naamontvanger";
            this.slecv_naamontvanger.Properties.AutoHeight = ((bool)(resources.GetObject("slecv_naamontvanger.Properties.AutoHeight")));
            // 
            // sleuzk_email
            // 
            this.sleuzk_email.BindByName = false;
            resources.ApplyResources(this.sleuzk_email, "sleuzk_email");
            this.sleuzk_email.Name = "sleuzk_email";
            this.sleuzk_email.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_email.Properties.AutoHeight")));
            // 
            // sleuzk_land
            // 
            this.sleuzk_land.BindByName = false;
            resources.ApplyResources(this.sleuzk_land, "sleuzk_land");
            this.sleuzk_land.Name = "sleuzk_land";
            this.sleuzk_land.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_land.Properties.AutoHeight")));
            // 
            // sleuzk_talen
            // 
            this.sleuzk_talen.BindByName = false;
            resources.ApplyResources(this.sleuzk_talen, "sleuzk_talen");
            this.sleuzk_talen.Name = "sleuzk_talen";
            this.sleuzk_talen.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_talen.Properties.AutoHeight")));
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // sleuzk_geboorteplaats
            // 
            this.sleuzk_geboorteplaats.BindByName = true;
            resources.ApplyResources(this.sleuzk_geboorteplaats, "sleuzk_geboorteplaats");
            this.sleuzk_geboorteplaats.Name = "sleuzk_geboorteplaats";
            this.sleuzk_geboorteplaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_geboorteplaats.Properties.AutoHeight")));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // sleuzk_telefoon3
            // 
            this.sleuzk_telefoon3.BindByName = false;
            resources.ApplyResources(this.sleuzk_telefoon3, "sleuzk_telefoon3");
            this.sleuzk_telefoon3.Name = "sleuzk_telefoon3";
            this.sleuzk_telefoon3.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_telefoon3.Properties.AutoHeight")));
            // 
            // sleuzk_telefoon2
            // 
            this.sleuzk_telefoon2.BindByName = false;
            resources.ApplyResources(this.sleuzk_telefoon2, "sleuzk_telefoon2");
            this.sleuzk_telefoon2.Name = "sleuzk_telefoon2";
            this.sleuzk_telefoon2.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_telefoon2.Properties.AutoHeight")));
            // 
            // sleuzk_telefoon1
            // 
            this.sleuzk_telefoon1.BindByName = false;
            resources.ApplyResources(this.sleuzk_telefoon1, "sleuzk_telefoon1");
            this.sleuzk_telefoon1.Name = "sleuzk_telefoon1";
            this.sleuzk_telefoon1.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_telefoon1.Properties.AutoHeight")));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // sleuzk_paspoortnr
            // 
            this.sleuzk_paspoortnr.BindByName = false;
            resources.ApplyResources(this.sleuzk_paspoortnr, "sleuzk_paspoortnr");
            this.sleuzk_paspoortnr.Name = "sleuzk_paspoortnr";
            this.sleuzk_paspoortnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_paspoortnr.Properties.AutoHeight")));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // sleuzk_rijbewijs
            // 
            this.sleuzk_rijbewijs.BindByName = false;
            resources.ApplyResources(this.sleuzk_rijbewijs, "sleuzk_rijbewijs");
            this.sleuzk_rijbewijs.Name = "sleuzk_rijbewijs";
            this.sleuzk_rijbewijs.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_rijbewijs.Properties.AutoHeight")));
            // 
            // sleuzk_nationaliteit
            // 
            this.sleuzk_nationaliteit.BindByName = false;
            resources.ApplyResources(this.sleuzk_nationaliteit, "sleuzk_nationaliteit");
            this.sleuzk_nationaliteit.Name = "sleuzk_nationaliteit";
            this.sleuzk_nationaliteit.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_nationaliteit.Properties.AutoHeight")));
            // 
            // sleuzk_sofinr
            // 
            this.sleuzk_sofinr.BindByName = false;
            resources.ApplyResources(this.sleuzk_sofinr, "sleuzk_sofinr");
            this.sleuzk_sofinr.Name = "sleuzk_sofinr";
            this.sleuzk_sofinr.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_sofinr.Properties.AutoHeight")));
            // 
            // sleuzk_filiaal
            // 
            this.sleuzk_filiaal.BindByName = false;
            resources.ApplyResources(this.sleuzk_filiaal, "sleuzk_filiaal");
            this.sleuzk_filiaal.Name = "sleuzk_filiaal";
            this.sleuzk_filiaal.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_filiaal.Properties.AutoHeight")));
            // 
            // tabOpleid
            // 
            this.tabOpleid.Controls.Add(this.grdUzkOpleid);
            this.tabOpleid.Controls.Add(this.psbDeleteUzkOpleid);
            this.tabOpleid.Controls.Add(this.slbUzkOpleid);
            this.tabOpleid.Name = "tabOpleid";
            resources.ApplyResources(this.tabOpleid, "tabOpleid");
            // 
            // tabErvaring
            // 
            this.tabErvaring.Controls.Add(this.grdUzkErvaring);
            this.tabErvaring.Controls.Add(this.psbDeleteUzkErvaring);
            this.tabErvaring.Controls.Add(this.psbNewUzkErvaring);
            this.tabErvaring.Controls.Add(this.slbUzkErvaring);
            this.tabErvaring.Name = "tabErvaring";
            resources.ApplyResources(this.tabErvaring, "tabErvaring");
            // 
            // tabCerti
            // 
            this.tabCerti.Controls.Add(this.psbDeleteUzkCerti);
            this.tabCerti.Controls.Add(this.grdUzkCerti);
            this.tabCerti.Name = "tabCerti";
            resources.ApplyResources(this.tabCerti, "tabCerti");
            // 
            // psbDeleteUzkCerti
            // 
            resources.ApplyResources(this.psbDeleteUzkCerti, "psbDeleteUzkCerti");
            this.psbDeleteUzkCerti.Name = "psbDeleteUzkCerti";
            this.psbDeleteUzkCerti.Click += new System.EventHandler(this.psbDeleteUzkCerti_Click);
            // 
            // grdUzkCerti
            // 
            resources.ApplyResources(this.grdUzkCerti, "grdUzkCerti");
            this.grdUzkCerti.CustomSortColumnNames = null;
            this.grdUzkCerti.MainView = this.grvUzkCerti;
            this.grdUzkCerti.Name = "grdUzkCerti";
            this.grdUzkCerti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUzkCerti});
            // 
            // grvUzkCerti
            // 
            this.grvUzkCerti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcert_naam,
            this.colcert_nr,
            this.colcert_geldigtot});
            this.grvUzkCerti.GridControl = this.grdUzkCerti;
            this.grvUzkCerti.Name = "grvUzkCerti";
            // 
            // colcert_naam
            // 
            resources.ApplyResources(this.colcert_naam, "colcert_naam");
            this.colcert_naam.FieldName = "certi_naam";
            this.colcert_naam.Name = "colcert_naam";
            this.colcert_naam.OptionsFilter.AllowFilter = false;
            // 
            // colcert_nr
            // 
            resources.ApplyResources(this.colcert_nr, "colcert_nr");
            this.colcert_nr.FieldName = "certi_nr";
            this.colcert_nr.Name = "colcert_nr";
            this.colcert_nr.OptionsFilter.AllowFilter = false;
            // 
            // colcert_geldigtot
            // 
            resources.ApplyResources(this.colcert_geldigtot, "colcert_geldigtot");
            this.colcert_geldigtot.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colcert_geldigtot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colcert_geldigtot.FieldName = "certi_geldigtot";
            this.colcert_geldigtot.Name = "colcert_geldigtot";
            this.colcert_geldigtot.OptionsFilter.AllowFilter = false;
            // 
            // sleuzk_achternaam_voor_tussen
            // 
            this.sleuzk_achternaam_voor_tussen.BindByName = false;
            resources.ApplyResources(this.sleuzk_achternaam_voor_tussen, "sleuzk_achternaam_voor_tussen");
            this.sleuzk_achternaam_voor_tussen.Name = "sleuzk_achternaam_voor_tussen";
            this.sleuzk_achternaam_voor_tussen.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_achternaam_voor_tussen.Properties.AutoHeight")));
            // 
            // sleuzk_roepnaam
            // 
            this.sleuzk_roepnaam.BindByName = false;
            resources.ApplyResources(this.sleuzk_roepnaam, "sleuzk_roepnaam");
            this.sleuzk_roepnaam.Name = "sleuzk_roepnaam";
            this.sleuzk_roepnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_roepnaam.Properties.AutoHeight")));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // sleuzk_adres
            // 
            this.sleuzk_adres.BindByName = false;
            resources.ApplyResources(this.sleuzk_adres, "sleuzk_adres");
            this.sleuzk_adres.Name = "sleuzk_adres";
            this.sleuzk_adres.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_adres.Properties.AutoHeight")));
            // 
            // sleuzk_postcode
            // 
            this.sleuzk_postcode.BindByName = false;
            resources.ApplyResources(this.sleuzk_postcode, "sleuzk_postcode");
            this.sleuzk_postcode.Name = "sleuzk_postcode";
            this.sleuzk_postcode.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_postcode.Properties.AutoHeight")));
            // 
            // sleuzk_plaats
            // 
            this.sleuzk_plaats.BindByName = false;
            resources.ApplyResources(this.sleuzk_plaats, "sleuzk_plaats");
            this.sleuzk_plaats.Name = "sleuzk_plaats";
            this.sleuzk_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleuzk_plaats.Properties.AutoHeight")));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.sleuzk_adres);
            this.groupControl2.Controls.Add(this.sleuzk_postcode);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.sleuzk_plaats);
            this.groupControl2.Controls.Add(this.sleuzk_roepnaam);
            this.groupControl2.Controls.Add(this.label6);
            this.groupControl2.Controls.Add(this.label3);
            this.groupControl2.Controls.Add(this.label7);
            this.groupControl2.Controls.Add(this.sleuzk_achternaam_voor_tussen);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            // 
            // FormCV
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.sleuzk_eigenschappen);
            this.Controls.Add(this.sleOpmerking);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.psbMake);
            this.Controls.Add(this.psbClose);
            this.Name = "FormCV";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzkOpleid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUzkOpleid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzkErvaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUzkErvaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOpmerking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOpmerking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteUzkOpleid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteUzkErvaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewUzkErvaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUzkOpleid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUzkErvaring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_eigenschappen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_eigenschappen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAlg.ResumeLayout(false);
            this.tabAlg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_functie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_functie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortgeldig.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortgeldig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortgeldig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboortedatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboortedatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboortedatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_tarief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_tarief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_eigenvervoer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_eigenvervoer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_opdrachtduur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_opdrachtduur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_beschikbaarheid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_beschikbaarheid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_werklocatie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_werklocatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_tariefinclreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_tariefinclreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_betreft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_betreft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_faxnummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_faxnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_terattentievan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_terattentievan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_naamontvanger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slecv_naamontvanger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_land.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_land)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_talen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_talen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboorteplaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_geboorteplaats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_telefoon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_paspoortnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_rijbewijs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_rijbewijs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_nationaliteit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_nationaliteit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_sofinr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_sofinr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_filiaal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_filiaal)).EndInit();
            this.tabOpleid.ResumeLayout(false);
            this.tabErvaring.ResumeLayout(false);
            this.tabCerti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteUzkCerti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzkCerti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUzkCerti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_achternaam_voor_tussen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_achternaam_voor_tussen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_roepnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_roepnaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_adres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_adres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_postcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_plaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleuzk_plaats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelveVio.OurButton psbClose;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUzkOpleid;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUzkErvaring;
        private DevExpress.XtraGrid.Columns.GridColumn colop_naam;
        private DevExpress.XtraGrid.Columns.GridColumn coluo_instituut;
        private DevExpress.XtraGrid.Columns.GridColumn coluo_periode;
        private DevExpress.XtraGrid.Columns.GridColumn colvoltooid;
        private DevExpress.XtraGrid.Columns.GridColumn colue_bedrijf;
        private DevExpress.XtraGrid.Columns.GridColumn colue_plaats;
        private DevExpress.XtraGrid.Columns.GridColumn colue_periode;
        private DevExpress.XtraGrid.Columns.GridColumn colfunctie;
        private WelveVio.OurXtraGrid grdUzkOpleid;
        private WelveVio.OurXtraGrid grdUzkErvaring;
        private DevExpress.XtraEditors.LabelControl label4;
        private WelveVio.OurButton psbMake;
        private WelveVio.OurMemoEdit sleOpmerking;
        private WelveVio.OurButton psbDeleteUzkOpleid;
        private WelveVio.OurButton psbDeleteUzkErvaring;
        private WelveVio.OurButton psbNewUzkErvaring;
        private DevExpress.XtraGrid.Columns.GridColumn coluo_order;
        private DevExpress.XtraGrid.Columns.GridColumn colue_order;
        private DevExpress.XtraEditors.ButtonEdit slbUzkOpleid;
        private DevExpress.XtraEditors.ButtonEdit slbUzkErvaring;
        private DevExpress.XtraGrid.Columns.GridColumn colue_werk;
        private DevExpress.XtraEditors.LabelControl label5;
        private WelveVio.OurMemoEdit sleuzk_eigenschappen;
        private DevExpress.XtraGrid.Columns.GridColumn colue_redenvertrek;
        private DevExpress.XtraGrid.Columns.GridColumn colervaring_referentie;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabOpleid;
        private DevExpress.XtraTab.XtraTabPage tabErvaring;
        private WelveVio.OurXtraGrid grdUzkCerti;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUzkCerti;
        private DevExpress.XtraGrid.Columns.GridColumn colcert_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colcert_nr;
        private DevExpress.XtraGrid.Columns.GridColumn colcert_geldigtot;
        private WelveVio.OurButton psbDeleteUzkCerti;
        private DevExpress.XtraTab.XtraTabPage tabCerti;
        private DevExpress.XtraTab.XtraTabPage tabAlg;
        private WelveVio.OurTextEdit sleuzk_rijbewijs;
        private WelveVio.OurTextEdit sleuzk_nationaliteit;
        private WelveVio.OurTextEdit sleuzk_sofinr;
        private WelveVio.OurTextEdit sleuzk_filiaal;
        private WelveVio.OurTextEdit sleuzk_achternaam_voor_tussen;
        private WelveVio.OurTextEdit sleuzk_roepnaam;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label25;
        private DevExpress.XtraEditors.LabelControl label24;
        private DevExpress.XtraEditors.LabelControl label23;
        private WelveVio.OurTextEdit sleuzk_geboorteplaats;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label15;
        private WelveVio.OurTextEdit sleuzk_telefoon3;
        private WelveVio.OurTextEdit sleuzk_telefoon2;
        private WelveVio.OurTextEdit sleuzk_telefoon1;
        private DevExpress.XtraEditors.LabelControl label14;
        private WelveVio.OurTextEdit sleuzk_paspoortnr;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl label26;
        private WelveVio.OurTextEdit slecv_opdrachtduur;
        private WelveVio.OurTextEdit slecv_beschikbaarheid;
        private WelveVio.OurTextEdit slecv_werklocatie;
        private WelveVio.OurTextEdit slecv_tariefinclreis;
        private WelveVio.OurTextEdit slecv_betreft;
        private WelveVio.OurTextEdit slecv_faxnummer;
        private WelveVio.OurTextEdit slecv_terattentievan;
        private WelveVio.OurTextEdit slecv_naamontvanger;
        private WelveVio.OurTextEdit sleuzk_email;
        private WelveVio.OurTextEdit sleuzk_land;
        private WelveVio.OurTextEdit sleuzk_talen;
        private DevExpress.XtraEditors.LabelControl label2;
        private WelveVio.OurTextEdit sleuzk_eigenvervoer;
        private WelveVio.OurTextEdit slecv_tarief;
        private DevExpress.XtraEditors.LabelControl label27;
        private WelveVio.OurTextEdit sleuzk_adres;
        private WelveVio.OurTextEdit sleuzk_postcode;
        private WelveVio.OurTextEdit sleuzk_plaats;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private WelveVio.OurDateEdit sleuzk_paspoortgeldig;
        private WelveVio.OurDateEdit sleuzk_geboortedatum;
        private WelveVio.OurTextEdit slecv_functie;
        private DevExpress.XtraEditors.LabelControl label28;
    }
}
