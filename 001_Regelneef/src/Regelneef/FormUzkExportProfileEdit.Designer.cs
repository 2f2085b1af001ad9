namespace Regelneef {
    using System;
    
    
    /// <summary>
    ///    Een klasse die dient voor het wijzigen en invoeren
    /// </summary>
    public partial class FormUzkExportProfileEdit {
        
        /// <summary> 
        /// Vereiste ontwerpervariabele. 
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraEditors.LabelControl lblUp_oms;
        
        private WelveVio.OurButton psbOk;
        
        private WelveVio.OurTextEdit sleUp_oms;
        
        private WelveVio.OurCheckBox chbUp_bsn;
        
        private WelveVio.OurCheckBox chbUp_personeelsnummer;
        
        private WelveVio.OurCheckBox chbUp_roepnaam;
        
        private WelveVio.OurCheckBox chbUp_geslacht;
        
        private WelveVio.OurCheckBox chbUp_naam;
        
        private WelveVio.OurCheckBox chbUp_email;
        
        private WelveVio.OurCheckBox chbUp_land;
        
        private WelveVio.OurCheckBox chbUp_plaats;
        
        private WelveVio.OurCheckBox chbUp_postcode;
        
        private WelveVio.OurCheckBox chbUp_adres;
        
        private WelveVio.OurCheckBox chbUp_geboorteplaats;
        
        private WelveVio.OurCheckBox chbUp_nationaliteit;
        
        private WelveVio.OurCheckBox chbUp_telefoon3;
        
        private WelveVio.OurCheckBox chbUp_telefoon2;
        
        private WelveVio.OurCheckBox chbUp_telefoon;
        
        private WelveVio.OurCheckBox chbUp_certificaten;
        
        private WelveVio.OurCheckBox chbUp_geboortedatum;
        
        private WelveVio.OurCheckBox chbUp_functies;
        
        private WelveVio.OurCheckBox chbUp_inschrijfdatum;
        
        private WelveVio.OurCheckBox chbUp_uitlener;
        
        private WelveVio.OurCheckBox chbUp_verblijfgeldig;
        
        private WelveVio.OurCheckBox chbUp_verblijfnr;
        
        private WelveVio.OurCheckBox chbUp_idgeldig;
        
        private WelveVio.OurCheckBox chbUp_idnr;
        
        private WelveVio.OurCheckBox chbUp_idtype;
        
        private WelveVio.OurCheckBox chbUp_eigenvervoer;
        
        private WelveVio.OurCheckBox chbUp_rijbewijs;
        
        private DevExpress.XtraEditors.GroupControl groupControl1;
        
        private WelveVio.OurCheckBox chbUp_geboorteland;
        
        private DevExpress.XtraEditors.GroupControl groupControl2;
        
        private WelveVio.OurXtraGrid grdCert;
        
        private DevExpress.XtraGrid.Views.Grid.GridView grvCert;
        
        private DevExpress.XtraGrid.Columns.GridColumn colcr_oms;
        
        private DevExpress.XtraGrid.Columns.GridColumn colpc_rename;
        
        private WelveVio.OurButton psbCancel;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkExportProfileEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleUp_oms = new WelveVio.OurTextEdit();
            this.lblUp_oms = new DevExpress.XtraEditors.LabelControl();
            this.chbUp_bsn = new WelveVio.OurCheckBox();
            this.chbUp_personeelsnummer = new WelveVio.OurCheckBox();
            this.chbUp_roepnaam = new WelveVio.OurCheckBox();
            this.chbUp_geslacht = new WelveVio.OurCheckBox();
            this.chbUp_naam = new WelveVio.OurCheckBox();
            this.chbUp_email = new WelveVio.OurCheckBox();
            this.chbUp_land = new WelveVio.OurCheckBox();
            this.chbUp_plaats = new WelveVio.OurCheckBox();
            this.chbUp_postcode = new WelveVio.OurCheckBox();
            this.chbUp_adres = new WelveVio.OurCheckBox();
            this.chbUp_geboorteplaats = new WelveVio.OurCheckBox();
            this.chbUp_nationaliteit = new WelveVio.OurCheckBox();
            this.chbUp_telefoon3 = new WelveVio.OurCheckBox();
            this.chbUp_telefoon2 = new WelveVio.OurCheckBox();
            this.chbUp_telefoon = new WelveVio.OurCheckBox();
            this.chbUp_certificaten = new WelveVio.OurCheckBox();
            this.chbUp_geboortedatum = new WelveVio.OurCheckBox();
            this.chbUp_functies = new WelveVio.OurCheckBox();
            this.chbUp_inschrijfdatum = new WelveVio.OurCheckBox();
            this.chbUp_uitlener = new WelveVio.OurCheckBox();
            this.chbUp_verblijfgeldig = new WelveVio.OurCheckBox();
            this.chbUp_verblijfnr = new WelveVio.OurCheckBox();
            this.chbUp_idgeldig = new WelveVio.OurCheckBox();
            this.chbUp_idnr = new WelveVio.OurCheckBox();
            this.chbUp_idtype = new WelveVio.OurCheckBox();
            this.chbUp_eigenvervoer = new WelveVio.OurCheckBox();
            this.chbUp_rijbewijs = new WelveVio.OurCheckBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chbUp_geboorteland = new WelveVio.OurCheckBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdCert = new WelveVio.OurXtraGrid();
            this.grvCert = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcr_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpc_rename = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUp_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUp_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_bsn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_personeelsnummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_roepnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_geslacht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_land.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_plaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_adres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_geboorteplaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_nationaliteit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_telefoon3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_telefoon2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_telefoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_certificaten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_geboortedatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_functies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_inschrijfdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_uitlener.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_verblijfgeldig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_verblijfnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_idgeldig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_idnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_idtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_eigenvervoer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_rijbewijs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_geboorteland.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCert)).BeginInit();
            this.SuspendLayout();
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
            // sleUp_oms
            // 
            this.sleUp_oms.BindByName = true;
            resources.ApplyResources(this.sleUp_oms, "sleUp_oms");
            this.sleUp_oms.Name = "sleUp_oms";
            this.sleUp_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleUp_oms.Properties.AutoHeight")));
            this.sleUp_oms.Properties.MaskSettings.Set("mask", null);
            this.sleUp_oms.Properties.NullValuePrompt = resources.GetString("sleUp_oms.Properties.NullValuePrompt");
            // 
            // lblUp_oms
            // 
            resources.ApplyResources(this.lblUp_oms, "lblUp_oms");
            this.lblUp_oms.Name = "lblUp_oms";
            // 
            // chbUp_bsn
            // 
            this.chbUp_bsn.BindByName = true;
            resources.ApplyResources(this.chbUp_bsn, "chbUp_bsn");
            this.chbUp_bsn.Name = "chbUp_bsn";
            this.chbUp_bsn.Properties.Caption = resources.GetString("chbUp_bsn.Properties.Caption");
            // 
            // chbUp_personeelsnummer
            // 
            this.chbUp_personeelsnummer.BindByName = true;
            resources.ApplyResources(this.chbUp_personeelsnummer, "chbUp_personeelsnummer");
            this.chbUp_personeelsnummer.Name = "chbUp_personeelsnummer";
            this.chbUp_personeelsnummer.Properties.Caption = resources.GetString("chbUp_personeelsnummer.Properties.Caption");
            // 
            // chbUp_roepnaam
            // 
            this.chbUp_roepnaam.BindByName = true;
            resources.ApplyResources(this.chbUp_roepnaam, "chbUp_roepnaam");
            this.chbUp_roepnaam.Name = "chbUp_roepnaam";
            this.chbUp_roepnaam.Properties.Caption = resources.GetString("chbUp_roepnaam.Properties.Caption");
            // 
            // chbUp_geslacht
            // 
            this.chbUp_geslacht.BindByName = true;
            resources.ApplyResources(this.chbUp_geslacht, "chbUp_geslacht");
            this.chbUp_geslacht.Name = "chbUp_geslacht";
            this.chbUp_geslacht.Properties.Caption = resources.GetString("chbUp_geslacht.Properties.Caption");
            // 
            // chbUp_naam
            // 
            this.chbUp_naam.BindByName = true;
            resources.ApplyResources(this.chbUp_naam, "chbUp_naam");
            this.chbUp_naam.Name = "chbUp_naam";
            this.chbUp_naam.Properties.Caption = resources.GetString("chbUp_naam.Properties.Caption");
            // 
            // chbUp_email
            // 
            this.chbUp_email.BindByName = true;
            resources.ApplyResources(this.chbUp_email, "chbUp_email");
            this.chbUp_email.Name = "chbUp_email";
            this.chbUp_email.Properties.Caption = resources.GetString("chbUp_email.Properties.Caption");
            // 
            // chbUp_land
            // 
            this.chbUp_land.BindByName = true;
            resources.ApplyResources(this.chbUp_land, "chbUp_land");
            this.chbUp_land.Name = "chbUp_land";
            this.chbUp_land.Properties.Caption = resources.GetString("chbUp_land.Properties.Caption");
            // 
            // chbUp_plaats
            // 
            this.chbUp_plaats.BindByName = true;
            resources.ApplyResources(this.chbUp_plaats, "chbUp_plaats");
            this.chbUp_plaats.Name = "chbUp_plaats";
            this.chbUp_plaats.Properties.Caption = resources.GetString("chbUp_plaats.Properties.Caption");
            // 
            // chbUp_postcode
            // 
            this.chbUp_postcode.BindByName = true;
            resources.ApplyResources(this.chbUp_postcode, "chbUp_postcode");
            this.chbUp_postcode.Name = "chbUp_postcode";
            this.chbUp_postcode.Properties.Caption = resources.GetString("chbUp_postcode.Properties.Caption");
            // 
            // chbUp_adres
            // 
            this.chbUp_adres.BindByName = true;
            resources.ApplyResources(this.chbUp_adres, "chbUp_adres");
            this.chbUp_adres.Name = "chbUp_adres";
            this.chbUp_adres.Properties.Caption = resources.GetString("chbUp_adres.Properties.Caption");
            // 
            // chbUp_geboorteplaats
            // 
            this.chbUp_geboorteplaats.BindByName = true;
            resources.ApplyResources(this.chbUp_geboorteplaats, "chbUp_geboorteplaats");
            this.chbUp_geboorteplaats.Name = "chbUp_geboorteplaats";
            this.chbUp_geboorteplaats.Properties.Caption = resources.GetString("chbUp_geboorteplaats.Properties.Caption");
            // 
            // chbUp_nationaliteit
            // 
            this.chbUp_nationaliteit.BindByName = true;
            resources.ApplyResources(this.chbUp_nationaliteit, "chbUp_nationaliteit");
            this.chbUp_nationaliteit.Name = "chbUp_nationaliteit";
            this.chbUp_nationaliteit.Properties.Caption = resources.GetString("chbUp_nationaliteit.Properties.Caption");
            // 
            // chbUp_telefoon3
            // 
            this.chbUp_telefoon3.BindByName = true;
            resources.ApplyResources(this.chbUp_telefoon3, "chbUp_telefoon3");
            this.chbUp_telefoon3.Name = "chbUp_telefoon3";
            this.chbUp_telefoon3.Properties.Caption = resources.GetString("chbUp_telefoon3.Properties.Caption");
            // 
            // chbUp_telefoon2
            // 
            this.chbUp_telefoon2.BindByName = true;
            resources.ApplyResources(this.chbUp_telefoon2, "chbUp_telefoon2");
            this.chbUp_telefoon2.Name = "chbUp_telefoon2";
            this.chbUp_telefoon2.Properties.Caption = resources.GetString("chbUp_telefoon2.Properties.Caption");
            // 
            // chbUp_telefoon
            // 
            this.chbUp_telefoon.BindByName = true;
            resources.ApplyResources(this.chbUp_telefoon, "chbUp_telefoon");
            this.chbUp_telefoon.Name = "chbUp_telefoon";
            this.chbUp_telefoon.Properties.Caption = resources.GetString("chbUp_telefoon.Properties.Caption");
            // 
            // chbUp_certificaten
            // 
            this.chbUp_certificaten.BindByName = true;
            resources.ApplyResources(this.chbUp_certificaten, "chbUp_certificaten");
            this.chbUp_certificaten.Name = "chbUp_certificaten";
            this.chbUp_certificaten.Properties.Caption = resources.GetString("chbUp_certificaten.Properties.Caption");
            // 
            // chbUp_geboortedatum
            // 
            this.chbUp_geboortedatum.BindByName = true;
            resources.ApplyResources(this.chbUp_geboortedatum, "chbUp_geboortedatum");
            this.chbUp_geboortedatum.Name = "chbUp_geboortedatum";
            this.chbUp_geboortedatum.Properties.Caption = resources.GetString("chbUp_geboortedatum.Properties.Caption");
            // 
            // chbUp_functies
            // 
            this.chbUp_functies.BindByName = true;
            resources.ApplyResources(this.chbUp_functies, "chbUp_functies");
            this.chbUp_functies.Name = "chbUp_functies";
            this.chbUp_functies.Properties.Caption = resources.GetString("chbUp_functies.Properties.Caption");
            // 
            // chbUp_inschrijfdatum
            // 
            this.chbUp_inschrijfdatum.BindByName = true;
            resources.ApplyResources(this.chbUp_inschrijfdatum, "chbUp_inschrijfdatum");
            this.chbUp_inschrijfdatum.Name = "chbUp_inschrijfdatum";
            this.chbUp_inschrijfdatum.Properties.Caption = resources.GetString("chbUp_inschrijfdatum.Properties.Caption");
            // 
            // chbUp_uitlener
            // 
            this.chbUp_uitlener.BindByName = true;
            resources.ApplyResources(this.chbUp_uitlener, "chbUp_uitlener");
            this.chbUp_uitlener.Name = "chbUp_uitlener";
            this.chbUp_uitlener.Properties.Caption = resources.GetString("chbUp_uitlener.Properties.Caption");
            // 
            // chbUp_verblijfgeldig
            // 
            this.chbUp_verblijfgeldig.BindByName = true;
            resources.ApplyResources(this.chbUp_verblijfgeldig, "chbUp_verblijfgeldig");
            this.chbUp_verblijfgeldig.Name = "chbUp_verblijfgeldig";
            this.chbUp_verblijfgeldig.Properties.Caption = resources.GetString("chbUp_verblijfgeldig.Properties.Caption");
            // 
            // chbUp_verblijfnr
            // 
            this.chbUp_verblijfnr.BindByName = true;
            resources.ApplyResources(this.chbUp_verblijfnr, "chbUp_verblijfnr");
            this.chbUp_verblijfnr.Name = "chbUp_verblijfnr";
            this.chbUp_verblijfnr.Properties.Caption = resources.GetString("chbUp_verblijfnr.Properties.Caption");
            // 
            // chbUp_idgeldig
            // 
            this.chbUp_idgeldig.BindByName = true;
            resources.ApplyResources(this.chbUp_idgeldig, "chbUp_idgeldig");
            this.chbUp_idgeldig.Name = "chbUp_idgeldig";
            this.chbUp_idgeldig.Properties.Caption = resources.GetString("chbUp_idgeldig.Properties.Caption");
            // 
            // chbUp_idnr
            // 
            this.chbUp_idnr.BindByName = true;
            resources.ApplyResources(this.chbUp_idnr, "chbUp_idnr");
            this.chbUp_idnr.Name = "chbUp_idnr";
            this.chbUp_idnr.Properties.Caption = resources.GetString("chbUp_idnr.Properties.Caption");
            // 
            // chbUp_idtype
            // 
            this.chbUp_idtype.BindByName = true;
            resources.ApplyResources(this.chbUp_idtype, "chbUp_idtype");
            this.chbUp_idtype.Name = "chbUp_idtype";
            this.chbUp_idtype.Properties.Caption = resources.GetString("chbUp_idtype.Properties.Caption");
            // 
            // chbUp_eigenvervoer
            // 
            this.chbUp_eigenvervoer.BindByName = true;
            resources.ApplyResources(this.chbUp_eigenvervoer, "chbUp_eigenvervoer");
            this.chbUp_eigenvervoer.Name = "chbUp_eigenvervoer";
            this.chbUp_eigenvervoer.Properties.Caption = resources.GetString("chbUp_eigenvervoer.Properties.Caption");
            // 
            // chbUp_rijbewijs
            // 
            this.chbUp_rijbewijs.BindByName = true;
            resources.ApplyResources(this.chbUp_rijbewijs, "chbUp_rijbewijs");
            this.chbUp_rijbewijs.Name = "chbUp_rijbewijs";
            this.chbUp_rijbewijs.Properties.Caption = resources.GetString("chbUp_rijbewijs.Properties.Caption");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chbUp_bsn);
            this.groupControl1.Controls.Add(this.chbUp_certificaten);
            this.groupControl1.Controls.Add(this.chbUp_personeelsnummer);
            this.groupControl1.Controls.Add(this.chbUp_geboortedatum);
            this.groupControl1.Controls.Add(this.chbUp_roepnaam);
            this.groupControl1.Controls.Add(this.chbUp_functies);
            this.groupControl1.Controls.Add(this.chbUp_geslacht);
            this.groupControl1.Controls.Add(this.chbUp_inschrijfdatum);
            this.groupControl1.Controls.Add(this.chbUp_naam);
            this.groupControl1.Controls.Add(this.chbUp_uitlener);
            this.groupControl1.Controls.Add(this.chbUp_adres);
            this.groupControl1.Controls.Add(this.chbUp_verblijfgeldig);
            this.groupControl1.Controls.Add(this.chbUp_postcode);
            this.groupControl1.Controls.Add(this.chbUp_verblijfnr);
            this.groupControl1.Controls.Add(this.chbUp_plaats);
            this.groupControl1.Controls.Add(this.chbUp_idgeldig);
            this.groupControl1.Controls.Add(this.chbUp_land);
            this.groupControl1.Controls.Add(this.chbUp_idnr);
            this.groupControl1.Controls.Add(this.chbUp_email);
            this.groupControl1.Controls.Add(this.chbUp_idtype);
            this.groupControl1.Controls.Add(this.chbUp_telefoon);
            this.groupControl1.Controls.Add(this.chbUp_eigenvervoer);
            this.groupControl1.Controls.Add(this.chbUp_telefoon2);
            this.groupControl1.Controls.Add(this.chbUp_rijbewijs);
            this.groupControl1.Controls.Add(this.chbUp_telefoon3);
            this.groupControl1.Controls.Add(this.chbUp_geboorteland);
            this.groupControl1.Controls.Add(this.chbUp_nationaliteit);
            this.groupControl1.Controls.Add(this.chbUp_geboorteplaats);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // chbUp_geboorteland
            // 
            this.chbUp_geboorteland.BindByName = true;
            resources.ApplyResources(this.chbUp_geboorteland, "chbUp_geboorteland");
            this.chbUp_geboorteland.Name = "chbUp_geboorteland";
            this.chbUp_geboorteland.Properties.Caption = resources.GetString("chbUp_geboorteland.Properties.Caption");
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.grdCert);
            this.groupControl2.Name = "groupControl2";
            // 
            // grdCert
            // 
            this.grdCert.CustomSortColumnNames = null;
            resources.ApplyResources(this.grdCert, "grdCert");
            this.grdCert.MainView = this.grvCert;
            this.grdCert.Name = "grdCert";
            this.grdCert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.grvCert});
            // 
            // grvCert
            // 
            this.grvCert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.colcr_oms,
                    this.colpc_rename});
            this.grvCert.GridControl = this.grdCert;
            this.grvCert.Name = "grvCert";
            this.grvCert.OptionsView.ColumnAutoWidth = false;
            this.grvCert.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvCert_CellValueChanged);
            // 
            // colcr_oms
            // 
            resources.ApplyResources(this.colcr_oms, "colcr_oms");
            this.colcr_oms.FieldName = "cr_oms";
            this.colcr_oms.Name = "colcr_oms";
            this.colcr_oms.OptionsColumn.AllowEdit = false;
            this.colcr_oms.OptionsFilter.AllowFilter = false;
            // 
            // colpc_rename
            // 
            resources.ApplyResources(this.colpc_rename, "colpc_rename");
            this.colpc_rename.FieldName = "pc_rename";
            this.colpc_rename.Name = "colpc_rename";
            this.colpc_rename.OptionsFilter.AllowFilter = false;
            // 
            // FormUzkExportProfileEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblUp_oms);
            this.Controls.Add(this.sleUp_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormUzkExportProfileEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUp_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUp_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_bsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_personeelsnummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_roepnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_geslacht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_land.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_plaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_adres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_geboorteplaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_nationaliteit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_telefoon3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_telefoon2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_telefoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_certificaten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_geboortedatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_functies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_inschrijfdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_uitlener.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_verblijfgeldig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_verblijfnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_idgeldig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_idnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_idtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_eigenvervoer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_rijbewijs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUp_geboorteland.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
