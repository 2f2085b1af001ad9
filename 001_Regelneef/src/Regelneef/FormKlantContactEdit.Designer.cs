namespace Regelneef
{
    partial class FormKlantContactEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantContactEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.psbKc_telmobiel = new Regelneef.Controls.CtrlPhoneMenuButton();
            this.psbKc_tel = new Regelneef.Controls.CtrlPhoneMenuButton();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.mleKc_memo = new WelveVio.OurMemoEdit();
            this.slbKc_contactpersoon = new WelveVio.OurButtonEdit();
            this.sleKc_email = new WelveVio.OurHyperLinkEdit();
            this.lblKl_cs_id = new DevExpress.XtraEditors.LabelControl();
            this.sleKc_telmobiel = new WelveVio.OurTextEdit();
            this.sleKc_datum = new WelveVio.OurDateEdit();
            this.sleKc_toev = new WelveVio.OurTextEdit();
            this.lblKc_datum = new DevExpress.XtraEditors.LabelControl();
            this.sleKc_huisnr = new WelveVio.OurTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.sleKc_onderwerp = new WelveVio.OurTextEdit();
            this.lblKc_naam = new DevExpress.XtraEditors.LabelControl();
            this.sleKc_naam = new WelveVio.OurTextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.sleKc_fax = new WelveVio.OurTextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.sleKc_plaats = new WelveVio.OurTextEdit();
            this.lblKc_contactpersoon = new DevExpress.XtraEditors.LabelControl();
            this.sleKc_postcode = new WelveVio.OurTextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.sleKc_adres = new WelveVio.OurTextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.sleUs_naam = new WelveVio.OurTextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbKl_cs_id = new WelveVio.OurLookUpEdit();
            this.sleKc_tel = new WelveVio.OurTextEdit();
            this.psbNawOvernemen = new WelveVio.OurButton();
            this.grpActies = new DevExpress.XtraEditors.GroupControl();
            this.ctrlActie = new Regelneef.CtrlActie();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.psbUserLog = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mleKc_memo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleKc_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKc_contactpersoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKc_contactpersoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_telmobiel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_telmobiel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_datum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_datum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_datum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_toev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_toev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_huisnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_huisnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_onderwerp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_onderwerp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_plaats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_plaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_postcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_adres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_adres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_cs_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNawOvernemen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActies)).BeginInit();
            this.grpActies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.psbKc_telmobiel);
            this.splitContainerControl1.Panel1.Controls.Add(this.psbKc_tel);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainerControl1.Panel1.Controls.Add(this.slbKc_contactpersoon);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_email);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblKl_cs_id);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_telmobiel);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_datum);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_toev);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblKc_datum);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_huisnr);
            this.splitContainerControl1.Panel1.Controls.Add(this.label3);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_onderwerp);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblKc_naam);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_naam);
            this.splitContainerControl1.Panel1.Controls.Add(this.label5);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_fax);
            this.splitContainerControl1.Panel1.Controls.Add(this.label6);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_plaats);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblKc_contactpersoon);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_postcode);
            this.splitContainerControl1.Panel1.Controls.Add(this.label8);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_adres);
            this.splitContainerControl1.Panel1.Controls.Add(this.label9);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleUs_naam);
            this.splitContainerControl1.Panel1.Controls.Add(this.label10);
            this.splitContainerControl1.Panel1.Controls.Add(this.label11);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbKl_cs_id);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleKc_tel);
            this.splitContainerControl1.Panel1.Controls.Add(this.psbNawOvernemen);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.grpActies);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.SplitterPosition = 393;
            // 
            // psbKc_telmobiel
            // 
            resources.ApplyResources(this.psbKc_telmobiel, "psbKc_telmobiel");
            this.psbKc_telmobiel.Name = "psbKc_telmobiel";
            this.psbKc_telmobiel.OurBeforePhoneMenuShow += new Regelneef.Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbKc_telmobiel_OurBeforePhoneMenuShow);
            // 
            // psbKc_tel
            // 
            resources.ApplyResources(this.psbKc_tel, "psbKc_tel");
            this.psbKc_tel.Name = "psbKc_tel";
            this.psbKc_tel.OurBeforePhoneMenuShow += new Regelneef.Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbKc_tel_OurBeforePhoneMenuShow);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.mleKc_memo);
            this.groupBox2.Name = "groupBox2";
            // 
            // mleKc_memo
            // 
            this.mleKc_memo.BindByName = true;
            resources.ApplyResources(this.mleKc_memo, "mleKc_memo");
            this.mleKc_memo.Name = "mleKc_memo";
            // 
            // slbKc_contactpersoon
            // 
            this.slbKc_contactpersoon.BindByName = true;
            this.slbKc_contactpersoon.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbKc_contactpersoon, "slbKc_contactpersoon");
            this.slbKc_contactpersoon.Name = "slbKc_contactpersoon";
            this.slbKc_contactpersoon.OurReadOnly = true;
            this.slbKc_contactpersoon.Properties.AutoHeight = ((bool)(resources.GetObject("slbKc_contactpersoon.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbKc_contactpersoon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKc_contactpersoon.Properties.Buttons"))), resources.GetString("slbKc_contactpersoon.Properties.Buttons1"), ((int)(resources.GetObject("slbKc_contactpersoon.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKc_contactpersoon.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKc_contactpersoon.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKc_contactpersoon.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbKc_contactpersoon.Properties.Buttons6"), resources.GetObject("slbKc_contactpersoon.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKc_contactpersoon.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKc_contactpersoon.Properties.Buttons9"))))});
            this.slbKc_contactpersoon.Properties.ReadOnly = true;
            this.slbKc_contactpersoon.SelectedId = -1;
            this.slbKc_contactpersoon.SelectedIdList = "";
            this.slbKc_contactpersoon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKc_contactpersoon_ButtonClick);
            // 
            // sleKc_email
            // 
            this.sleKc_email.BindByName = true;
            resources.ApplyResources(this.sleKc_email, "sleKc_email");
            this.sleKc_email.Name = "sleKc_email";
            this.sleKc_email.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_email.Properties.AutoHeight")));
            this.sleKc_email.Properties.SingleClick = false;
            this.sleKc_email.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.sleKc_email.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleKc_email.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.sleKc_email_OpenLink);
            // 
            // lblKl_cs_id
            // 
            resources.ApplyResources(this.lblKl_cs_id, "lblKl_cs_id");
            this.lblKl_cs_id.Name = "lblKl_cs_id";
            // 
            // sleKc_telmobiel
            // 
            this.sleKc_telmobiel.BindByName = true;
            resources.ApplyResources(this.sleKc_telmobiel, "sleKc_telmobiel");
            this.sleKc_telmobiel.Name = "sleKc_telmobiel";
            this.sleKc_telmobiel.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_telmobiel.Properties.AutoHeight")));
            // 
            // sleKc_datum
            // 
            this.sleKc_datum.BindByName = true;
            resources.ApplyResources(this.sleKc_datum, "sleKc_datum");
            this.sleKc_datum.Name = "sleKc_datum";
            this.sleKc_datum.OurReadOnly = false;
            this.sleKc_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleKc_datum.Properties.Buttons"))))});
            this.sleKc_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleKc_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleKc_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleKc_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleKc_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleKc_datum.Properties.Mask.EditMask = resources.GetString("sleKc_datum.Properties.Mask.EditMask");
            this.sleKc_datum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleKc_datum.Properties.Mask.MaskType")));
            this.sleKc_datum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleKc_datum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleKc_datum.Properties.ShowWeekNumbers = true;
            // 
            // sleKc_toev
            // 
            this.sleKc_toev.BindByName = true;
            resources.ApplyResources(this.sleKc_toev, "sleKc_toev");
            this.sleKc_toev.Name = "sleKc_toev";
            this.sleKc_toev.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_toev.Properties.AutoHeight")));
            // 
            // lblKc_datum
            // 
            resources.ApplyResources(this.lblKc_datum, "lblKc_datum");
            this.lblKc_datum.Name = "lblKc_datum";
            // 
            // sleKc_huisnr
            // 
            this.sleKc_huisnr.BindByName = true;
            resources.ApplyResources(this.sleKc_huisnr, "sleKc_huisnr");
            this.sleKc_huisnr.Name = "sleKc_huisnr";
            this.sleKc_huisnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_huisnr.Properties.AutoHeight")));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // sleKc_onderwerp
            // 
            this.sleKc_onderwerp.BindByName = true;
            resources.ApplyResources(this.sleKc_onderwerp, "sleKc_onderwerp");
            this.sleKc_onderwerp.Name = "sleKc_onderwerp";
            this.sleKc_onderwerp.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_onderwerp.Properties.AutoHeight")));
            // 
            // lblKc_naam
            // 
            resources.ApplyResources(this.lblKc_naam, "lblKc_naam");
            this.lblKc_naam.Name = "lblKc_naam";
            // 
            // sleKc_naam
            // 
            this.sleKc_naam.BindByName = true;
            resources.ApplyResources(this.sleKc_naam, "sleKc_naam");
            this.sleKc_naam.Name = "sleKc_naam";
            this.sleKc_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_naam.Properties.AutoHeight")));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // sleKc_fax
            // 
            this.sleKc_fax.BindByName = true;
            resources.ApplyResources(this.sleKc_fax, "sleKc_fax");
            this.sleKc_fax.Name = "sleKc_fax";
            this.sleKc_fax.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_fax.Properties.AutoHeight")));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // sleKc_plaats
            // 
            this.sleKc_plaats.BindByName = true;
            resources.ApplyResources(this.sleKc_plaats, "sleKc_plaats");
            this.sleKc_plaats.Name = "sleKc_plaats";
            this.sleKc_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_plaats.Properties.AutoHeight")));
            this.sleKc_plaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lblKc_contactpersoon
            // 
            resources.ApplyResources(this.lblKc_contactpersoon, "lblKc_contactpersoon");
            this.lblKc_contactpersoon.Name = "lblKc_contactpersoon";
            // 
            // sleKc_postcode
            // 
            this.sleKc_postcode.BindByName = true;
            resources.ApplyResources(this.sleKc_postcode, "sleKc_postcode");
            this.sleKc_postcode.Name = "sleKc_postcode";
            this.sleKc_postcode.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_postcode.Properties.AutoHeight")));
            this.sleKc_postcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // sleKc_adres
            // 
            this.sleKc_adres.BindByName = true;
            resources.ApplyResources(this.sleKc_adres, "sleKc_adres");
            this.sleKc_adres.Name = "sleKc_adres";
            this.sleKc_adres.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_adres.Properties.AutoHeight")));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // sleUs_naam
            // 
            this.sleUs_naam.BindByName = true;
            resources.ApplyResources(this.sleUs_naam, "sleUs_naam");
            this.sleUs_naam.Name = "sleUs_naam";
            this.sleUs_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUs_naam.Properties.AutoHeight")));
            this.sleUs_naam.Properties.ReadOnly = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cmbKl_cs_id
            // 
            resources.ApplyResources(this.cmbKl_cs_id, "cmbKl_cs_id");
            this.cmbKl_cs_id.Name = "cmbKl_cs_id";
            this.cmbKl_cs_id.OurReadOnly = false;
            this.cmbKl_cs_id.PopupWidthSameAsControlWidth = true;
            this.cmbKl_cs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKl_cs_id.Properties.Buttons"))))});
            this.cmbKl_cs_id.Properties.NullText = resources.GetString("cmbKl_cs_id.Properties.NullText");
            this.cmbKl_cs_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbKl_cs_id.Properties.PopupWidth = 100;
            this.cmbKl_cs_id.Properties.ShowHeader = false;
            // 
            // sleKc_tel
            // 
            this.sleKc_tel.BindByName = true;
            resources.ApplyResources(this.sleKc_tel, "sleKc_tel");
            this.sleKc_tel.Name = "sleKc_tel";
            this.sleKc_tel.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_tel.Properties.AutoHeight")));
            // 
            // psbNawOvernemen
            // 
            resources.ApplyResources(this.psbNawOvernemen, "psbNawOvernemen");
            this.psbNawOvernemen.Name = "psbNawOvernemen";
            this.psbNawOvernemen.Click += new System.EventHandler(this.psbNawOvernemen_Click);
            // 
            // grpActies
            // 
            this.grpActies.Controls.Add(this.ctrlActie);
            resources.ApplyResources(this.grpActies, "grpActies");
            this.grpActies.Name = "grpActies";
            // 
            // ctrlActie
            // 
            this.ctrlActie.ActieType = RegelneefShared.ActieTypeEnum.KlantContact;
            resources.ApplyResources(this.ctrlActie, "ctrlActie");
            this.ctrlActie.Name = "ctrlActie";
            this.ctrlActie.RefId = 0;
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
            // psbUserLog
            // 
            resources.ApplyResources(this.psbUserLog, "psbUserLog");
            this.psbUserLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbUserLog.ImageOptions.SvgImage")));
            this.psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbUserLog.Name = "psbUserLog";
            this.psbUserLog.Click += new System.EventHandler(this.psbUserLog_Click);
            // 
            // FormKlantContactEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.psbUserLog);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormKlantContactEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mleKc_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleKc_memo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKc_contactpersoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKc_contactpersoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_telmobiel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_telmobiel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_datum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_datum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_datum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_toev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_toev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_huisnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_huisnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_onderwerp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_onderwerp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_plaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_plaats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_postcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_adres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_adres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_cs_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNawOvernemen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActies)).EndInit();
            this.grpActies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblKl_cs_id;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblKc_datum;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl lblKc_naam;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl lblKc_contactpersoon;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private WelveVio.OurDateEdit sleKc_datum;
        private WelveVio.OurTextEdit sleUs_naam;
        private WelveVio.OurTextEdit sleKc_adres;
        private WelveVio.OurTextEdit sleKc_postcode;
        private WelveVio.OurTextEdit sleKc_plaats;
        private WelveVio.OurTextEdit sleKc_fax;
        private WelveVio.OurTextEdit sleKc_naam;
        private WelveVio.OurLookUpEdit cmbKl_cs_id;
        private WelveVio.OurMemoEdit mleKc_memo;
        private WelveVio.OurButton psbNawOvernemen;
        private WelveVio.OurHyperLinkEdit sleKc_email;
        private WelveVio.OurTextEdit sleKc_tel;
        private DevExpress.XtraEditors.LabelControl label11;
        private WelveVio.OurTextEdit sleKc_onderwerp;
        private CtrlActie ctrlActie;
        private WelveVio.OurTextEdit sleKc_toev;
        private WelveVio.OurTextEdit sleKc_huisnr;
        private WelveVio.OurTextEdit sleKc_telmobiel;
        private WelveVio.OurButton psbUserLog;
        private WelveVio.OurButtonEdit slbKc_contactpersoon;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl grpActies;
        private Regelneef.Controls.CtrlPhoneMenuButton psbKc_telmobiel;
        private Regelneef.Controls.CtrlPhoneMenuButton psbKc_tel;
        private WelveVio.OurButton psbCancel;
    }
}
