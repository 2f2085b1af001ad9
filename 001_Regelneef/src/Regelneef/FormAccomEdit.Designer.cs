using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using WelveVio;
using RegelneefShared;
using SoltaZa;
using Regelneef.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Regelneef
{
  public partial class FormAccomEdit : FormAppBase2, IMapSupport
  {
    #region Dispose
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
          Messenger.Default.Unregister(this);
        }
      }
      base.Dispose(disposing);
    }
    #endregion Dispose

    #region InitializeComponent

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccomEdit));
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
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.XtraEditors.LabelControl lblFormCheckDate;
      this.psbOk = new WelveVio.OurButton();
      this.psbCancel = new WelveVio.OurButton();
      this.psbDeleteAccomHuur = new WelveVio.OurButton();
      this.psbNewAccomHuur = new WelveVio.OurButton();
      this.psbEditAccomHuur = new WelveVio.OurButton();
      this.grdAccomHuur = new WelveVio.OurXtraGrid();
      this.grvAccomHuur = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colah_start = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colah_eind = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colah_opzegdatum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colah_prijs = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colopzegtermijn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabControl = new DevExpress.XtraTab.XtraTabControl();
      this.tabAlg = new DevExpress.XtraTab.XtraTabPage();
      this.slbAc_verhuurder = new WelveVio.OurButtonEdit();
      this.chbAccomHuurTabel = new WelveVio.OurCheckBox();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_sleutelLocatie = new WelveVio.OurTextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.psbAc_mobiel = new Regelneef.Controls.CtrlPhoneMenuButton();
      this.psbAc_tel = new Regelneef.Controls.CtrlPhoneMenuButton();
      this.psbFormCheckDate = new WelveVio.OurButton();
      this.slbLa_naam = new WelveVio.OurButtonEdit();
      this.label20 = new DevExpress.XtraEditors.LabelControl();
      this.slbWl_oms = new WelveVio.OurButtonEdit();
      this.label19 = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_mobiel = new WelveVio.OurTextEdit();
      this.label10 = new DevExpress.XtraEditors.LabelControl();
      this.slbEl_naam = new WelveVio.OurButtonEdit();
      this.label18 = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_reknr = new WelveVio.OurTextEdit();
      this.label17 = new DevExpress.XtraEditors.LabelControl();
      this.label13 = new DevExpress.XtraEditors.LabelControl();
      this.cmbAc_fi_id = new WelveVio.OurLookUpEdit();
      this.sleAc_code = new WelveVio.OurTextEdit();
      this.label12 = new DevExpress.XtraEditors.LabelControl();
      this.slbAn_code = new WelveVio.OurButtonEdit();
      this.label16 = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_website = new WelveVio.OurHyperLinkEdit();
      this.sleAc_email = new WelveVio.OurHyperLinkEdit();
      this.label15 = new DevExpress.XtraEditors.LabelControl();
      this.label14 = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_naam = new WelveVio.OurTextEdit();
      this.sleAc_gemeente = new WelveVio.OurTextEdit();
      this.lblAc_naam = new DevExpress.XtraEditors.LabelControl();
      this.label11 = new DevExpress.XtraEditors.LabelControl();
      this.label2 = new DevExpress.XtraEditors.LabelControl();
      this.chbAc_slapend = new WelveVio.OurCheckBox();
      this.label3 = new DevExpress.XtraEditors.LabelControl();
      this.lblAc_tarief = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_fax = new WelveVio.OurTextEdit();
      this.label6 = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_contact = new WelveVio.OurTextEdit();
      this.lblAc_capaciteit = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_capaciteit = new WelveVio.OurSpinEdit();
      this.sleAc_plaats = new WelveVio.OurTextEdit();
      this.sleAc_tarief = new WelveVio.OurTextEditNum();
      this.sleAc_postcode = new WelveVio.OurTextEdit();
      this.label7 = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_adres = new WelveVio.OurTextEdit();
      this.sleAc_capaciteitmax = new WelveVio.OurSpinEdit();
      this.cmbAc_at_id = new WelveVio.OurLookUpEdit();
      this.label8 = new DevExpress.XtraEditors.LabelControl();
      this.sleAc_tel = new WelveVio.OurTextEdit();
      this.label9 = new DevExpress.XtraEditors.LabelControl();
      this.tabOpmerk = new DevExpress.XtraTab.XtraTabPage();
      this.sleAc_opm = new WelveVio.OurMemoEdit();
      this.tabAccomOpmerk = new DevExpress.XtraTab.XtraTabPage();
      this.psbDeleteAccomOpmerk = new WelveVio.OurButton();
      this.psbNewAccomOpmerk = new WelveVio.OurButton();
      this.psbEditAccomOpmerk = new WelveVio.OurButton();
      this.grdAccomOpmerk = new WelveVio.OurXtraGrid();
      this.grvAccomOpmerk = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colao_datum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colao_opm = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.coluzkopmerk_us_naam = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabAccomHuur = new DevExpress.XtraTab.XtraTabPage();
      this.tabDocs = new DevExpress.XtraTab.XtraTabPage();
      this.tabFiles = new DevExpress.XtraTab.XtraTabPage();
      this.dataTable1 = new System.Data.DataTable();
      this.psbNewActie = new WelveVio.OurButton();
      this.psbActieLijst = new WelveVio.OurButton();
      lblFormCheckDate = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAccomHuur)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbNewAccomHuur)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditAccomHuur)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdAccomHuur)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvAccomHuur)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
      this.tabControl.SuspendLayout();
      this.tabAlg.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.slbAc_verhuurder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbAc_verhuurder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbAccomHuurTabel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_sleutelLocatie.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_sleutelLocatie)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbFormCheckDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbLa_naam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbLa_naam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbWl_oms.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbWl_oms)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_mobiel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_mobiel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbEl_naam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbEl_naam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_reknr.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_reknr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAc_fi_id.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAc_fi_id)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_code.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_code)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbAn_code.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbAn_code)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_website.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_website)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_email.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_email)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_naam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_naam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_gemeente.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_gemeente)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbAc_slapend.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_fax.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_fax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_contact.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_contact)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_capaciteit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_capaciteit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_plaats.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_plaats)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_tarief.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_tarief)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_postcode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_postcode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_adres.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_adres)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_capaciteitmax.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_capaciteitmax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAc_at_id.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAc_at_id)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_tel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_tel)).BeginInit();
      this.tabOpmerk.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_opm.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_opm)).BeginInit();
      this.tabAccomOpmerk.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAccomOpmerk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbNewAccomOpmerk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditAccomOpmerk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdAccomOpmerk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvAccomOpmerk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
      this.tabAccomHuur.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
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
      // psbDeleteAccomHuur
      // 
      resources.ApplyResources(this.psbDeleteAccomHuur, "psbDeleteAccomHuur");
      this.psbDeleteAccomHuur.Name = "psbDeleteAccomHuur";
      this.psbDeleteAccomHuur.Click += new System.EventHandler(this.psbDeleteAccomHuur_Click);
      // 
      // psbNewAccomHuur
      // 
      resources.ApplyResources(this.psbNewAccomHuur, "psbNewAccomHuur");
      this.psbNewAccomHuur.Name = "psbNewAccomHuur";
      this.psbNewAccomHuur.Click += new System.EventHandler(this.psbNewAccomHuur_Click);
      // 
      // psbEditAccomHuur
      // 
      resources.ApplyResources(this.psbEditAccomHuur, "psbEditAccomHuur");
      this.psbEditAccomHuur.Name = "psbEditAccomHuur";
      this.psbEditAccomHuur.Click += new System.EventHandler(this.psbEditAccomHuur_Click);
      // 
      // grdAccomHuur
      // 
      resources.ApplyResources(this.grdAccomHuur, "grdAccomHuur");
      this.grdAccomHuur.CustomSortColumnNames = null;
      this.grdAccomHuur.MainView = this.grvAccomHuur;
      this.grdAccomHuur.Name = "grdAccomHuur";
      this.grdAccomHuur.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAccomHuur});
      this.grdAccomHuur.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEditAccomHuur_Click);
      this.grdAccomHuur.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdAccomHuur_OurDataRefresh);
      // 
      // grvAccomHuur
      // 
      this.grvAccomHuur.ActiveFilterEnabled = false;
      this.grvAccomHuur.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colah_start,
            this.colah_eind,
            this.colah_opzegdatum,
            this.colah_prijs,
            this.colopzegtermijn});
      this.grvAccomHuur.GridControl = this.grdAccomHuur;
      this.grvAccomHuur.Name = "grvAccomHuur";
      this.grvAccomHuur.OptionsView.ColumnAutoWidth = false;
      // 
      // colah_start
      // 
      resources.ApplyResources(this.colah_start, "colah_start");
      this.colah_start.DisplayFormat.FormatString = "dd-MM-yyyy";
      this.colah_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colah_start.FieldName = "ah_start";
      this.colah_start.Name = "colah_start";
      this.colah_start.OptionsFilter.AllowFilter = false;
      // 
      // colah_eind
      // 
      resources.ApplyResources(this.colah_eind, "colah_eind");
      this.colah_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
      this.colah_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colah_eind.FieldName = "ah_eind";
      this.colah_eind.Name = "colah_eind";
      this.colah_eind.OptionsFilter.AllowFilter = false;
      // 
      // colah_opzegdatum
      // 
      resources.ApplyResources(this.colah_opzegdatum, "colah_opzegdatum");
      this.colah_opzegdatum.DisplayFormat.FormatString = "dd-MM-yyyy";
      this.colah_opzegdatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colah_opzegdatum.FieldName = "ah_opzegdatum";
      this.colah_opzegdatum.Name = "colah_opzegdatum";
      this.colah_opzegdatum.OptionsFilter.AllowFilter = false;
      // 
      // colah_prijs
      // 
      this.colah_prijs.AppearanceHeader.Options.UseTextOptions = true;
      this.colah_prijs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.colah_prijs, "colah_prijs");
      this.colah_prijs.FieldName = "ah_prijs";
      this.colah_prijs.Name = "colah_prijs";
      this.colah_prijs.OptionsFilter.AllowFilter = false;
      // 
      // colopzegtermijn
      // 
      resources.ApplyResources(this.colopzegtermijn, "colopzegtermijn");
      this.colopzegtermijn.FieldName = "opzegtermijn";
      this.colopzegtermijn.Name = "colopzegtermijn";
      this.colopzegtermijn.OptionsFilter.AllowFilter = false;
      // 
      // tabControl
      // 
      resources.ApplyResources(this.tabControl, "tabControl");
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedTabPage = this.tabAlg;
      this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAlg,
            this.tabOpmerk,
            this.tabAccomOpmerk,
            this.tabAccomHuur,
            this.tabDocs,
            this.tabFiles});
      this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
      // 
      // tabAlg
      // 
      this.tabAlg.Controls.Add(this.slbAc_verhuurder);
      this.tabAlg.Controls.Add(this.chbAccomHuurTabel);
      this.tabAlg.Controls.Add(this.labelControl2);
      this.tabAlg.Controls.Add(this.sleAc_sleutelLocatie);
      this.tabAlg.Controls.Add(this.labelControl1);
      this.tabAlg.Controls.Add(this.psbAc_mobiel);
      this.tabAlg.Controls.Add(this.psbAc_tel);
      this.tabAlg.Controls.Add(lblFormCheckDate);
      this.tabAlg.Controls.Add(this.psbFormCheckDate);
      this.tabAlg.Controls.Add(this.slbLa_naam);
      this.tabAlg.Controls.Add(this.label20);
      this.tabAlg.Controls.Add(this.slbWl_oms);
      this.tabAlg.Controls.Add(this.label19);
      this.tabAlg.Controls.Add(this.sleAc_mobiel);
      this.tabAlg.Controls.Add(this.label10);
      this.tabAlg.Controls.Add(this.slbEl_naam);
      this.tabAlg.Controls.Add(this.label18);
      this.tabAlg.Controls.Add(this.sleAc_reknr);
      this.tabAlg.Controls.Add(this.label17);
      this.tabAlg.Controls.Add(this.label13);
      this.tabAlg.Controls.Add(this.cmbAc_fi_id);
      this.tabAlg.Controls.Add(this.sleAc_code);
      this.tabAlg.Controls.Add(this.label12);
      this.tabAlg.Controls.Add(this.slbAn_code);
      this.tabAlg.Controls.Add(this.label16);
      this.tabAlg.Controls.Add(this.sleAc_website);
      this.tabAlg.Controls.Add(this.sleAc_email);
      this.tabAlg.Controls.Add(this.label15);
      this.tabAlg.Controls.Add(this.label14);
      this.tabAlg.Controls.Add(this.sleAc_naam);
      this.tabAlg.Controls.Add(this.sleAc_gemeente);
      this.tabAlg.Controls.Add(this.lblAc_naam);
      this.tabAlg.Controls.Add(this.label11);
      this.tabAlg.Controls.Add(this.label2);
      this.tabAlg.Controls.Add(this.chbAc_slapend);
      this.tabAlg.Controls.Add(this.label3);
      this.tabAlg.Controls.Add(this.lblAc_tarief);
      this.tabAlg.Controls.Add(this.sleAc_fax);
      this.tabAlg.Controls.Add(this.label6);
      this.tabAlg.Controls.Add(this.sleAc_contact);
      this.tabAlg.Controls.Add(this.lblAc_capaciteit);
      this.tabAlg.Controls.Add(this.sleAc_capaciteit);
      this.tabAlg.Controls.Add(this.sleAc_plaats);
      this.tabAlg.Controls.Add(this.sleAc_tarief);
      this.tabAlg.Controls.Add(this.sleAc_postcode);
      this.tabAlg.Controls.Add(this.label7);
      this.tabAlg.Controls.Add(this.sleAc_adres);
      this.tabAlg.Controls.Add(this.sleAc_capaciteitmax);
      this.tabAlg.Controls.Add(this.cmbAc_at_id);
      this.tabAlg.Controls.Add(this.label8);
      this.tabAlg.Controls.Add(this.sleAc_tel);
      this.tabAlg.Controls.Add(this.label9);
      this.tabAlg.Name = "tabAlg";
      resources.ApplyResources(this.tabAlg, "tabAlg");
      // 
      // slbAc_verhuurder
      // 
      this.slbAc_verhuurder.BindByName = true;
      this.slbAc_verhuurder.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbAc_verhuurder, "slbAc_verhuurder");
      this.slbAc_verhuurder.Name = "slbAc_verhuurder";
      this.slbAc_verhuurder.OurReadOnly = true;
      this.slbAc_verhuurder.Properties.AutoHeight = ((bool)(resources.GetObject("slbAc_verhuurder.Properties.AutoHeight")));
      editorButtonImageOptions1.EnableTransparency = false;
      this.slbAc_verhuurder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAc_verhuurder.Properties.Buttons"))), resources.GetString("slbAc_verhuurder.Properties.Buttons1"), ((int)(resources.GetObject("slbAc_verhuurder.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAc_verhuurder.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAc_verhuurder.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAc_verhuurder.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbAc_verhuurder.Properties.Buttons6"), resources.GetObject("slbAc_verhuurder.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAc_verhuurder.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAc_verhuurder.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAc_verhuurder.Properties.Buttons10"))))});
      this.slbAc_verhuurder.Properties.ReadOnly = true;
      this.slbAc_verhuurder.SelectedId = -1;
      this.slbAc_verhuurder.SelectedIdList = "";
      this.slbAc_verhuurder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAc_verhuurder_ButtonClick);
      // 
      // chbAccomHuurTabel
      // 
      this.chbAccomHuurTabel.BindByName = false;
      resources.ApplyResources(this.chbAccomHuurTabel, "chbAccomHuurTabel");
      this.chbAccomHuurTabel.Name = "chbAccomHuurTabel";
      this.chbAccomHuurTabel.Properties.Caption = resources.GetString("chbAccomHuurTabel.Properties.Caption");
      this.chbAccomHuurTabel.CheckedChanged += new System.EventHandler(this.chbAccomHuurTabel_CheckedChanged);
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
      this.labelControl2.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControl2, "labelControl2");
      this.labelControl2.Name = "labelControl2";
      // 
      // sleAc_sleutelLocatie
      // 
      this.sleAc_sleutelLocatie.BindByName = true;
      resources.ApplyResources(this.sleAc_sleutelLocatie, "sleAc_sleutelLocatie");
      this.sleAc_sleutelLocatie.Name = "sleAc_sleutelLocatie";
      this.sleAc_sleutelLocatie.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_sleutelLocatie.Properties.AutoHeight")));
      // 
      // labelControl1
      // 
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // psbAc_mobiel
      // 
      resources.ApplyResources(this.psbAc_mobiel, "psbAc_mobiel");
      this.psbAc_mobiel.Name = "psbAc_mobiel";
      this.psbAc_mobiel.OurBeforePhoneMenuShow += new Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbAc_mobiel_OurBeforePhoneMenuShow);
      // 
      // psbAc_tel
      // 
      resources.ApplyResources(this.psbAc_tel, "psbAc_tel");
      this.psbAc_tel.Name = "psbAc_tel";
      this.psbAc_tel.OurBeforePhoneMenuShow += new Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbAc_tel_OurBeforePhoneMenuShow);
      // 
      // psbFormCheckDate
      // 
      this.psbFormCheckDate.Appearance.Options.UseTextOptions = true;
      this.psbFormCheckDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
      resources.ApplyResources(this.psbFormCheckDate, "psbFormCheckDate");
      this.psbFormCheckDate.Name = "psbFormCheckDate";
      this.psbFormCheckDate.Click += new System.EventHandler(this.psbFormCheckDate_Click);
      // 
      // slbLa_naam
      // 
      this.slbLa_naam.BindByName = true;
      this.slbLa_naam.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbLa_naam, "slbLa_naam");
      this.slbLa_naam.Name = "slbLa_naam";
      this.slbLa_naam.OurReadOnly = true;
      this.slbLa_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbLa_naam.Properties.AutoHeight")));
      editorButtonImageOptions2.EnableTransparency = false;
      this.slbLa_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbLa_naam.Properties.Buttons"))), resources.GetString("slbLa_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbLa_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbLa_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbLa_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbLa_naam.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbLa_naam.Properties.Buttons6"), resources.GetObject("slbLa_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbLa_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbLa_naam.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbLa_naam.Properties.Buttons10"))))});
      this.slbLa_naam.Properties.ReadOnly = true;
      this.slbLa_naam.SelectedId = -1;
      this.slbLa_naam.SelectedIdList = "";
      this.slbLa_naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbLa_naam_ButtonClick);
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // slbWl_oms
      // 
      this.slbWl_oms.BindByName = true;
      this.slbWl_oms.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbWl_oms, "slbWl_oms");
      this.slbWl_oms.Name = "slbWl_oms";
      this.slbWl_oms.OurReadOnly = true;
      this.slbWl_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbWl_oms.Properties.AutoHeight")));
      editorButtonImageOptions3.EnableTransparency = false;
      this.slbWl_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbWl_oms.Properties.Buttons"))), resources.GetString("slbWl_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbWl_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbWl_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbWl_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbWl_oms.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("slbWl_oms.Properties.Buttons6"), resources.GetObject("slbWl_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbWl_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbWl_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbWl_oms.Properties.Buttons10"))))});
      this.slbWl_oms.Properties.ReadOnly = true;
      this.slbWl_oms.SelectedId = -1;
      this.slbWl_oms.SelectedIdList = "";
      this.slbWl_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbWl_oms_ButtonClick);
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // sleAc_mobiel
      // 
      this.sleAc_mobiel.BindByName = true;
      resources.ApplyResources(this.sleAc_mobiel, "sleAc_mobiel");
      this.sleAc_mobiel.Name = "sleAc_mobiel";
      this.sleAc_mobiel.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_mobiel.Properties.AutoHeight")));
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // slbEl_naam
      // 
      this.slbEl_naam.BindByName = true;
      this.slbEl_naam.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbEl_naam, "slbEl_naam");
      this.slbEl_naam.Name = "slbEl_naam";
      this.slbEl_naam.OurReadOnly = true;
      this.slbEl_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbEl_naam.Properties.AutoHeight")));
      editorButtonImageOptions4.EnableTransparency = false;
      this.slbEl_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbEl_naam.Properties.Buttons"))), resources.GetString("slbEl_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbEl_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbEl_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbEl_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbEl_naam.Properties.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("slbEl_naam.Properties.Buttons6"), resources.GetObject("slbEl_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbEl_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbEl_naam.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbEl_naam.Properties.Buttons10"))))});
      this.slbEl_naam.Properties.ReadOnly = true;
      this.slbEl_naam.SelectedId = -1;
      this.slbEl_naam.SelectedIdList = "";
      this.slbEl_naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbEl_naam_ButtonClick);
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // sleAc_reknr
      // 
      this.sleAc_reknr.BindByName = true;
      resources.ApplyResources(this.sleAc_reknr, "sleAc_reknr");
      this.sleAc_reknr.Name = "sleAc_reknr";
      this.sleAc_reknr.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_reknr.Properties.AutoHeight")));
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // cmbAc_fi_id
      // 
      resources.ApplyResources(this.cmbAc_fi_id, "cmbAc_fi_id");
      this.cmbAc_fi_id.Name = "cmbAc_fi_id";
      this.cmbAc_fi_id.OurReadOnly = false;
      this.cmbAc_fi_id.PopupWidthSameAsControlWidth = true;
      this.cmbAc_fi_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAc_fi_id.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAc_fi_id.Properties.Buttons1"))))});
      this.cmbAc_fi_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
      this.cmbAc_fi_id.Properties.PopupWidth = 100;
      this.cmbAc_fi_id.Properties.ShowHeader = false;
      this.cmbAc_fi_id.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbAc_fi_id_ButtonClick);
      // 
      // sleAc_code
      // 
      this.sleAc_code.BindByName = true;
      resources.ApplyResources(this.sleAc_code, "sleAc_code");
      this.sleAc_code.Name = "sleAc_code";
      this.sleAc_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_code.Properties.AutoHeight")));
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // slbAn_code
      // 
      this.slbAn_code.BindByName = true;
      this.slbAn_code.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbAn_code, "slbAn_code");
      this.slbAn_code.Name = "slbAn_code";
      this.slbAn_code.OurReadOnly = true;
      this.slbAn_code.Properties.AutoHeight = ((bool)(resources.GetObject("slbAn_code.Properties.AutoHeight")));
      editorButtonImageOptions5.EnableTransparency = false;
      this.slbAn_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAn_code.Properties.Buttons"))), resources.GetString("slbAn_code.Properties.Buttons1"), ((int)(resources.GetObject("slbAn_code.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAn_code.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAn_code.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAn_code.Properties.Buttons5"))), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("slbAn_code.Properties.Buttons6"), resources.GetObject("slbAn_code.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAn_code.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAn_code.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAn_code.Properties.Buttons10"))))});
      this.slbAn_code.Properties.ReadOnly = true;
      this.slbAn_code.SelectedId = -1;
      this.slbAn_code.SelectedIdList = "";
      this.slbAn_code.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAn_code_ButtonClick);
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // sleAc_website
      // 
      this.sleAc_website.BindByName = true;
      resources.ApplyResources(this.sleAc_website, "sleAc_website");
      this.sleAc_website.Name = "sleAc_website";
      this.sleAc_website.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_website.Properties.AutoHeight")));
      this.sleAc_website.Properties.SingleClick = false;
      this.sleAc_website.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
      this.sleAc_website.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      // 
      // sleAc_email
      // 
      this.sleAc_email.BindByName = true;
      resources.ApplyResources(this.sleAc_email, "sleAc_email");
      this.sleAc_email.Name = "sleAc_email";
      this.sleAc_email.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_email.Properties.AutoHeight")));
      this.sleAc_email.Properties.SingleClick = false;
      this.sleAc_email.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
      this.sleAc_email.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.sleAc_email.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.sleAc_email_OpenLink);
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // sleAc_naam
      // 
      this.sleAc_naam.BindByName = true;
      resources.ApplyResources(this.sleAc_naam, "sleAc_naam");
      this.sleAc_naam.Name = "sleAc_naam";
      this.sleAc_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_naam.Properties.AutoHeight")));
      // 
      // sleAc_gemeente
      // 
      this.sleAc_gemeente.BindByName = true;
      resources.ApplyResources(this.sleAc_gemeente, "sleAc_gemeente");
      this.sleAc_gemeente.Name = "sleAc_gemeente";
      this.sleAc_gemeente.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_gemeente.Properties.AutoHeight")));
      // 
      // lblAc_naam
      // 
      resources.ApplyResources(this.lblAc_naam, "lblAc_naam");
      this.lblAc_naam.Name = "lblAc_naam";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // chbAc_slapend
      // 
      this.chbAc_slapend.BindByName = true;
      resources.ApplyResources(this.chbAc_slapend, "chbAc_slapend");
      this.chbAc_slapend.Name = "chbAc_slapend";
      this.chbAc_slapend.Properties.Caption = resources.GetString("chbAc_slapend.Properties.Caption");
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // lblAc_tarief
      // 
      resources.ApplyResources(this.lblAc_tarief, "lblAc_tarief");
      this.lblAc_tarief.Name = "lblAc_tarief";
      // 
      // sleAc_fax
      // 
      this.sleAc_fax.BindByName = true;
      resources.ApplyResources(this.sleAc_fax, "sleAc_fax");
      this.sleAc_fax.Name = "sleAc_fax";
      this.sleAc_fax.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_fax.Properties.AutoHeight")));
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // sleAc_contact
      // 
      this.sleAc_contact.BindByName = true;
      resources.ApplyResources(this.sleAc_contact, "sleAc_contact");
      this.sleAc_contact.Name = "sleAc_contact";
      this.sleAc_contact.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_contact.Properties.AutoHeight")));
      // 
      // lblAc_capaciteit
      // 
      resources.ApplyResources(this.lblAc_capaciteit, "lblAc_capaciteit");
      this.lblAc_capaciteit.Name = "lblAc_capaciteit";
      // 
      // sleAc_capaciteit
      // 
      this.sleAc_capaciteit.BindByName = true;
      resources.ApplyResources(this.sleAc_capaciteit, "sleAc_capaciteit");
      this.sleAc_capaciteit.Name = "sleAc_capaciteit";
      this.sleAc_capaciteit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleAc_capaciteit.Properties.IsFloatValue = false;
      this.sleAc_capaciteit.Properties.Mask.EditMask = resources.GetString("sleAc_capaciteit.Properties.Mask.EditMask");
      // 
      // sleAc_plaats
      // 
      this.sleAc_plaats.BindByName = true;
      resources.ApplyResources(this.sleAc_plaats, "sleAc_plaats");
      this.sleAc_plaats.Name = "sleAc_plaats";
      this.sleAc_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_plaats.Properties.AutoHeight")));
      this.sleAc_plaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      // 
      // sleAc_tarief
      // 
      this.sleAc_tarief.BindByName = true;
      resources.ApplyResources(this.sleAc_tarief, "sleAc_tarief");
      this.sleAc_tarief.EmptyIsNull = false;
      this.sleAc_tarief.Name = "sleAc_tarief";
      this.sleAc_tarief.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_tarief.Properties.AutoHeight")));
      this.sleAc_tarief.Properties.Mask.EditMask = resources.GetString("sleAc_tarief.Properties.Mask.EditMask");
      this.sleAc_tarief.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAc_tarief.Properties.Mask.MaskType")));
      this.sleAc_tarief.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAc_tarief.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleAc_tarief.ZeroIsNull = false;
      // 
      // sleAc_postcode
      // 
      this.sleAc_postcode.BindByName = true;
      resources.ApplyResources(this.sleAc_postcode, "sleAc_postcode");
      this.sleAc_postcode.Name = "sleAc_postcode";
      this.sleAc_postcode.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_postcode.Properties.AutoHeight")));
      this.sleAc_postcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // sleAc_adres
      // 
      this.sleAc_adres.BindByName = true;
      resources.ApplyResources(this.sleAc_adres, "sleAc_adres");
      this.sleAc_adres.Name = "sleAc_adres";
      this.sleAc_adres.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_adres.Properties.AutoHeight")));
      // 
      // sleAc_capaciteitmax
      // 
      this.sleAc_capaciteitmax.BindByName = true;
      resources.ApplyResources(this.sleAc_capaciteitmax, "sleAc_capaciteitmax");
      this.sleAc_capaciteitmax.Name = "sleAc_capaciteitmax";
      this.sleAc_capaciteitmax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleAc_capaciteitmax.Properties.IsFloatValue = false;
      this.sleAc_capaciteitmax.Properties.Mask.EditMask = resources.GetString("sleAc_capaciteitmax.Properties.Mask.EditMask");
      // 
      // cmbAc_at_id
      // 
      resources.ApplyResources(this.cmbAc_at_id, "cmbAc_at_id");
      this.cmbAc_at_id.Name = "cmbAc_at_id";
      this.cmbAc_at_id.OurReadOnly = false;
      this.cmbAc_at_id.PopupWidthSameAsControlWidth = true;
      this.cmbAc_at_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAc_at_id.Properties.Buttons"))))});
      this.cmbAc_at_id.Properties.DropDownRows = 4;
      this.cmbAc_at_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
      this.cmbAc_at_id.Properties.PopupWidth = 100;
      this.cmbAc_at_id.Properties.ShowHeader = false;
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // sleAc_tel
      // 
      this.sleAc_tel.BindByName = true;
      resources.ApplyResources(this.sleAc_tel, "sleAc_tel");
      this.sleAc_tel.Name = "sleAc_tel";
      this.sleAc_tel.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_tel.Properties.AutoHeight")));
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // tabOpmerk
      // 
      this.tabOpmerk.Controls.Add(this.sleAc_opm);
      this.tabOpmerk.Name = "tabOpmerk";
      resources.ApplyResources(this.tabOpmerk, "tabOpmerk");
      // 
      // sleAc_opm
      // 
      resources.ApplyResources(this.sleAc_opm, "sleAc_opm");
      this.sleAc_opm.BindByName = true;
      this.sleAc_opm.Name = "sleAc_opm";
      // 
      // tabAccomOpmerk
      // 
      this.tabAccomOpmerk.Controls.Add(this.psbDeleteAccomOpmerk);
      this.tabAccomOpmerk.Controls.Add(this.psbNewAccomOpmerk);
      this.tabAccomOpmerk.Controls.Add(this.psbEditAccomOpmerk);
      this.tabAccomOpmerk.Controls.Add(this.grdAccomOpmerk);
      this.tabAccomOpmerk.Name = "tabAccomOpmerk";
      resources.ApplyResources(this.tabAccomOpmerk, "tabAccomOpmerk");
      // 
      // psbDeleteAccomOpmerk
      // 
      resources.ApplyResources(this.psbDeleteAccomOpmerk, "psbDeleteAccomOpmerk");
      this.psbDeleteAccomOpmerk.Name = "psbDeleteAccomOpmerk";
      this.psbDeleteAccomOpmerk.Click += new System.EventHandler(this.psbDeleteAccomOpmerk_Click);
      // 
      // psbNewAccomOpmerk
      // 
      resources.ApplyResources(this.psbNewAccomOpmerk, "psbNewAccomOpmerk");
      this.psbNewAccomOpmerk.Name = "psbNewAccomOpmerk";
      this.psbNewAccomOpmerk.Click += new System.EventHandler(this.psbNewAccomOpmerk_Click);
      // 
      // psbEditAccomOpmerk
      // 
      resources.ApplyResources(this.psbEditAccomOpmerk, "psbEditAccomOpmerk");
      this.psbEditAccomOpmerk.Name = "psbEditAccomOpmerk";
      this.psbEditAccomOpmerk.Click += new System.EventHandler(this.psbEditAccomOpmerk_Click);
      // 
      // grdAccomOpmerk
      // 
      resources.ApplyResources(this.grdAccomOpmerk, "grdAccomOpmerk");
      this.grdAccomOpmerk.CustomSortColumnNames = null;
      this.grdAccomOpmerk.MainView = this.grvAccomOpmerk;
      this.grdAccomOpmerk.Name = "grdAccomOpmerk";
      this.grdAccomOpmerk.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
      this.grdAccomOpmerk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAccomOpmerk});
      this.grdAccomOpmerk.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEditAccomOpmerk_Click);
      this.grdAccomOpmerk.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdAccomOpmerk_OurDataRefresh);
      // 
      // grvAccomOpmerk
      // 
      this.grvAccomOpmerk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colao_datum,
            this.colao_opm,
            this.coluzkopmerk_us_naam});
      this.grvAccomOpmerk.GridControl = this.grdAccomOpmerk;
      this.grvAccomOpmerk.Name = "grvAccomOpmerk";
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
      // tabAccomHuur
      // 
      this.tabAccomHuur.Controls.Add(this.psbDeleteAccomHuur);
      this.tabAccomHuur.Controls.Add(this.psbNewAccomHuur);
      this.tabAccomHuur.Controls.Add(this.grdAccomHuur);
      this.tabAccomHuur.Controls.Add(this.psbEditAccomHuur);
      this.tabAccomHuur.Name = "tabAccomHuur";
      resources.ApplyResources(this.tabAccomHuur, "tabAccomHuur");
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
      // psbNewActie
      // 
      resources.ApplyResources(this.psbNewActie, "psbNewActie");
      this.psbNewActie.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
      this.psbActieLijst.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.psbActieLijst.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN35_actie_list;
      this.psbActieLijst.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.psbActieLijst.Name = "psbActieLijst";
      this.psbActieLijst.Click += new System.EventHandler(this.psbActieLijst_Click);
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.psbActieLijst);
      this.Controls.Add(this.psbNewActie);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.HelpTopic = "detailscherm_accommodatie.htm";
      this.Name = "FormAccomEdit";
      this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      this.OurAfterShow += new FormBase2.OurAfterShowEventHandler(this.FormAccomEdit_OurAfterShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAccomHuur)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbNewAccomHuur)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditAccomHuur)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdAccomHuur)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvAccomHuur)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.tabAlg.ResumeLayout(false);
      this.tabAlg.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.slbAc_verhuurder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbAc_verhuurder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbAccomHuurTabel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_sleutelLocatie.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_sleutelLocatie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbFormCheckDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbLa_naam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbLa_naam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbWl_oms.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbWl_oms)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_mobiel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_mobiel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbEl_naam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbEl_naam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_reknr.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_reknr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAc_fi_id.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAc_fi_id)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_code.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_code)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbAn_code.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbAn_code)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_website.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_website)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_email.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_email)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_naam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_naam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_gemeente.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_gemeente)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbAc_slapend.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_fax.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_fax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_contact.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_contact)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_capaciteit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_capaciteit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_plaats.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_plaats)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_tarief.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_tarief)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_postcode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_postcode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_adres.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_adres)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_capaciteitmax.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_capaciteitmax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAc_at_id.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAc_at_id)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_tel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_tel)).EndInit();
      this.tabOpmerk.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_opm.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAc_opm)).EndInit();
      this.tabAccomOpmerk.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAccomOpmerk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbNewAccomOpmerk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditAccomOpmerk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdAccomOpmerk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvAccomOpmerk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
      this.tabAccomHuur.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbNewActie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbActieLijst)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion InitializeComponent
  }
}
