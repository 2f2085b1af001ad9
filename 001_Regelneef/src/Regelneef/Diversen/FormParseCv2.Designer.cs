using System.ComponentModel;

using DevExpress.XtraEditors;

using RegelneefShared;

using WelveVio;

using SoltaZa;

namespace Regelneef.Diversen;

partial class FormParseCv2
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private IContainer? components = null;

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParseCv2));
        DevExpress.XtraEditors.LabelControl label28;
        DevExpress.XtraEditors.LabelControl label3;
        DevExpress.XtraEditors.LabelControl label2;
        DevExpress.XtraEditors.LabelControl label1;
        this.cmbGeslacht = new WelveVio.OurLookUpEdit();
        this.sleRoepnaam = new WelveVio.OurTextEdit();
        this.sleEmail = new WelveVio.OurHyperLinkEdit();
        this.sleTelefoon1 = new WelveVio.OurTextEdit();
        this.sleTelefoon3 = new WelveVio.OurTextEdit();
        this.sleTelefoon2 = new WelveVio.OurTextEdit();
        this.sleGeboortedatum = new WelveVio.OurDateEdit();
        this.sleGeboorteplaats = new WelveVio.OurTextEdit();
        this.sleStraat = new WelveVio.OurTextEdit();
        this.slePostcode = new WelveVio.OurTextEdit();
        this.slePlaats = new WelveVio.OurTextEdit();
        this.sleTussenvoegsel = new WelveVio.OurTextEdit();
        this.sleInitialen = new WelveVio.OurTextEdit();
        this.sleAchternaam = new WelveVio.OurTextEdit();
        this.psbOpenFile = new DevExpress.XtraEditors.SimpleButton();
        this.psbToImport = new DevExpress.XtraEditors.SimpleButton();
        this.psbClose = new DevExpress.XtraEditors.SimpleButton();
        this.groupResult = new DevExpress.XtraEditors.GroupControl();
        this.sleNationaliteit = new WelveVio.OurTextEdit();
        this.sleErvaringCount = new WelveVio.OurTextEdit();
        this.sleLand = new WelveVio.OurTextEdit();
        this.sleOpleidCount = new WelveVio.OurTextEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.psbHelp = new WelveVio.OurButton();
        label28 = new DevExpress.XtraEditors.LabelControl();
        label3 = new DevExpress.XtraEditors.LabelControl();
        label2 = new DevExpress.XtraEditors.LabelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl label19 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl labelControl1 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl label6 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl txtemail = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl label25 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl label38 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl labelControl3 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl labelControl5 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.cmbGeslacht)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbGeslacht.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleRoepnaam)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleRoepnaam.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleEmail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleEmail.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboortedatum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboortedatum.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboortedatum.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboorteplaats)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboorteplaats.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleStraat)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleStraat.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.slePostcode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.slePostcode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.slePlaats)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.slePlaats.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTussenvoegsel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTussenvoegsel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleInitialen)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleInitialen.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleAchternaam)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleAchternaam.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupResult)).BeginInit();
        this.groupResult.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sleNationaliteit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleNationaliteit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleErvaringCount)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleErvaringCount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleLand)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleLand.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleOpleidCount)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleOpleidCount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
        this.SuspendLayout();
        // 
        // cmbGeslacht
        // 
        resources.ApplyResources(this.cmbGeslacht, "cmbGeslacht");
        this.cmbGeslacht.Name = "cmbGeslacht";
        this.cmbGeslacht.OurReadOnly = false;
        this.cmbGeslacht.PopupWidthSameAsControlWidth = true;
        this.cmbGeslacht.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbGeslacht.Properties.Buttons"))))});
        this.cmbGeslacht.Properties.DropDownRows = 2;
        this.cmbGeslacht.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
        this.cmbGeslacht.Properties.PopupWidth = 100;
        this.cmbGeslacht.Properties.ShowFooter = false;
        this.cmbGeslacht.Properties.ShowHeader = false;
        this.cmbGeslacht.Properties.SortColumnIndex = -1;
        // 
        // label19
        // 
        resources.ApplyResources(label19, "label19");
        label19.Name = "label19";
        // 
        // sleRoepnaam
        // 
        this.sleRoepnaam.BindByName = true;
        resources.ApplyResources(this.sleRoepnaam, "sleRoepnaam");
        this.sleRoepnaam.Name = "sleRoepnaam";
        this.sleRoepnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleRoepnaam.Properties.AutoHeight")));
        this.sleRoepnaam.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        this.sleRoepnaam.Properties.MaskSettings.Set("allowBlankInput", true);
        this.sleRoepnaam.Properties.MaskSettings.Set("mask", "\\p{Lu}.{0,27}");
        this.sleRoepnaam.Properties.MaskSettings.Set("showPlaceholders", false);
        // 
        // labelControl1
        // 
        resources.ApplyResources(labelControl1, "labelControl1");
        labelControl1.Name = "labelControl1";
        // 
        // label6
        // 
        resources.ApplyResources(label6, "label6");
        label6.Name = "label6";
        // 
        // txtemail
        // 
        resources.ApplyResources(txtemail, "txtemail");
        txtemail.Name = "txtemail";
        // 
        // label25
        // 
        resources.ApplyResources(label25, "label25");
        label25.Name = "label25";
        // 
        // label38
        // 
        resources.ApplyResources(label38, "label38");
        label38.Name = "label38";
        // 
        // sleEmail
        // 
        this.sleEmail.BindByName = true;
        resources.ApplyResources(this.sleEmail, "sleEmail");
        this.sleEmail.Name = "sleEmail";
        this.sleEmail.Properties.AutoHeight = ((bool)(resources.GetObject("sleEmail.Properties.AutoHeight")));
        this.sleEmail.Properties.SingleClick = false;
        this.sleEmail.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
        this.sleEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        // 
        // labelControl3
        // 
        resources.ApplyResources(labelControl3, "labelControl3");
        labelControl3.Name = "labelControl3";
        // 
        // sleTelefoon1
        // 
        this.sleTelefoon1.BindByName = true;
        resources.ApplyResources(this.sleTelefoon1, "sleTelefoon1");
        this.sleTelefoon1.Name = "sleTelefoon1";
        this.sleTelefoon1.Properties.AutoHeight = ((bool)(resources.GetObject("sleTelefoon1.Properties.AutoHeight")));
        // 
        // sleTelefoon3
        // 
        this.sleTelefoon3.BindByName = true;
        resources.ApplyResources(this.sleTelefoon3, "sleTelefoon3");
        this.sleTelefoon3.Name = "sleTelefoon3";
        this.sleTelefoon3.Properties.AutoHeight = ((bool)(resources.GetObject("sleTelefoon3.Properties.AutoHeight")));
        // 
        // sleTelefoon2
        // 
        this.sleTelefoon2.BindByName = true;
        resources.ApplyResources(this.sleTelefoon2, "sleTelefoon2");
        this.sleTelefoon2.Name = "sleTelefoon2";
        this.sleTelefoon2.Properties.AutoHeight = ((bool)(resources.GetObject("sleTelefoon2.Properties.AutoHeight")));
        // 
        // sleGeboortedatum
        // 
        this.sleGeboortedatum.BindByName = true;
        resources.ApplyResources(this.sleGeboortedatum, "sleGeboortedatum");
        this.sleGeboortedatum.Name = "sleGeboortedatum";
        this.sleGeboortedatum.OurReadOnly = false;
        this.sleGeboortedatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleGeboortedatum.Properties.Buttons"))))});
        this.sleGeboortedatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.sleGeboortedatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
        this.sleGeboortedatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.sleGeboortedatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
        this.sleGeboortedatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.sleGeboortedatum.Properties.Mask.EditMask = resources.GetString("sleGeboortedatum.Properties.Mask.EditMask");
        this.sleGeboortedatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleGeboortedatum.Properties.Mask.MaskType")));
        this.sleGeboortedatum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
        this.sleGeboortedatum.Properties.MaskSettings.Set("useAdvancingCaret", true);
        this.sleGeboortedatum.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
        this.sleGeboortedatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
        this.sleGeboortedatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        this.sleGeboortedatum.Properties.ShowWeekNumbers = true;
        // 
        // sleGeboorteplaats
        // 
        this.sleGeboorteplaats.BindByName = true;
        resources.ApplyResources(this.sleGeboorteplaats, "sleGeboorteplaats");
        this.sleGeboorteplaats.Name = "sleGeboorteplaats";
        this.sleGeboorteplaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleGeboorteplaats.Properties.AutoHeight")));
        this.sleGeboorteplaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        // 
        // sleStraat
        // 
        this.sleStraat.BindByName = true;
        resources.ApplyResources(this.sleStraat, "sleStraat");
        this.sleStraat.Name = "sleStraat";
        this.sleStraat.Properties.AutoHeight = ((bool)(resources.GetObject("sleStraat.Properties.AutoHeight")));
        this.sleStraat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        this.sleStraat.Properties.MaskSettings.Set("allowBlankInput", null);
        this.sleStraat.Properties.MaskSettings.Set("mask", "\\p{Lu}.{0,59}");
        this.sleStraat.Properties.MaskSettings.Set("showPlaceholders", false);
        // 
        // label28
        // 
        resources.ApplyResources(label28, "label28");
        label28.Name = "label28";
        // 
        // label3
        // 
        resources.ApplyResources(label3, "label3");
        label3.Name = "label3";
        // 
        // label2
        // 
        resources.ApplyResources(label2, "label2");
        label2.Name = "label2";
        // 
        // label1
        // 
        resources.ApplyResources(label1, "label1");
        label1.Name = "label1";
        // 
        // slePostcode
        // 
        this.slePostcode.BindByName = true;
        resources.ApplyResources(this.slePostcode, "slePostcode");
        this.slePostcode.Name = "slePostcode";
        this.slePostcode.Properties.AutoHeight = ((bool)(resources.GetObject("slePostcode.Properties.AutoHeight")));
        this.slePostcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        // 
        // slePlaats
        // 
        this.slePlaats.BindByName = true;
        resources.ApplyResources(this.slePlaats, "slePlaats");
        this.slePlaats.Name = "slePlaats";
        this.slePlaats.Properties.AutoHeight = ((bool)(resources.GetObject("slePlaats.Properties.AutoHeight")));
        this.slePlaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        // 
        // sleTussenvoegsel
        // 
        this.sleTussenvoegsel.BindByName = true;
        resources.ApplyResources(this.sleTussenvoegsel, "sleTussenvoegsel");
        this.sleTussenvoegsel.Name = "sleTussenvoegsel";
        this.sleTussenvoegsel.Properties.AutoHeight = ((bool)(resources.GetObject("sleTussenvoegsel.Properties.AutoHeight")));
        // 
        // sleInitialen
        // 
        this.sleInitialen.BindByName = true;
        resources.ApplyResources(this.sleInitialen, "sleInitialen");
        this.sleInitialen.Name = "sleInitialen";
        this.sleInitialen.Properties.AutoHeight = ((bool)(resources.GetObject("sleInitialen.Properties.AutoHeight")));
        this.sleInitialen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        // 
        // sleAchternaam
        // 
        this.sleAchternaam.BindByName = true;
        resources.ApplyResources(this.sleAchternaam, "sleAchternaam");
        this.sleAchternaam.Name = "sleAchternaam";
        this.sleAchternaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleAchternaam.Properties.AutoHeight")));
        this.sleAchternaam.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        this.sleAchternaam.Properties.MaskSettings.Set("mask", "\\p{Lu}.{0,34}");
        this.sleAchternaam.Properties.MaskSettings.Set("showPlaceholders", false);
        // 
        // psbOpenFile
        // 
        resources.ApplyResources(this.psbOpenFile, "psbOpenFile");
        this.psbOpenFile.Name = "psbOpenFile";
        this.psbOpenFile.Click += new System.EventHandler(this.psbOpenFile_Click);
        // 
        // psbToImport
        // 
        this.psbToImport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbToImport.Appearance.Font")));
        this.psbToImport.Appearance.Options.UseFont = true;
        resources.ApplyResources(this.psbToImport, "psbToImport");
        this.psbToImport.Name = "psbToImport";
        this.psbToImport.Click += new System.EventHandler(this.psbToImport_Click);
        // 
        // psbClose
        // 
        resources.ApplyResources(this.psbClose, "psbClose");
        this.psbClose.Name = "psbClose";
        this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
        // 
        // groupResult
        // 
        this.groupResult.Controls.Add(this.sleNationaliteit);
        this.groupResult.Controls.Add(this.sleErvaringCount);
        this.groupResult.Controls.Add(this.sleLand);
        this.groupResult.Controls.Add(this.sleOpleidCount);
        this.groupResult.Controls.Add(this.labelControl4);
        this.groupResult.Controls.Add(this.labelControl2);
        this.groupResult.Controls.Add(label19);
        this.groupResult.Controls.Add(this.sleRoepnaam);
        this.groupResult.Controls.Add(labelControl3);
        this.groupResult.Controls.Add(label6);
        this.groupResult.Controls.Add(this.sleStraat);
        this.groupResult.Controls.Add(label25);
        this.groupResult.Controls.Add(this.slePostcode);
        this.groupResult.Controls.Add(labelControl1);
        this.groupResult.Controls.Add(this.slePlaats);
        this.groupResult.Controls.Add(this.sleTelefoon1);
        this.groupResult.Controls.Add(txtemail);
        this.groupResult.Controls.Add(label28);
        this.groupResult.Controls.Add(this.sleTussenvoegsel);
        this.groupResult.Controls.Add(this.sleEmail);
        this.groupResult.Controls.Add(this.sleInitialen);
        this.groupResult.Controls.Add(label3);
        this.groupResult.Controls.Add(this.sleAchternaam);
        this.groupResult.Controls.Add(label38);
        this.groupResult.Controls.Add(label2);
        this.groupResult.Controls.Add(this.sleGeboortedatum);
        this.groupResult.Controls.Add(this.sleGeboorteplaats);
        this.groupResult.Controls.Add(label1);
        this.groupResult.Controls.Add(this.sleTelefoon2);
        this.groupResult.Controls.Add(this.cmbGeslacht);
        this.groupResult.Controls.Add(this.sleTelefoon3);
        resources.ApplyResources(this.groupResult, "groupResult");
        this.groupResult.Name = "groupResult";
        // 
        // sleNationaliteit
        // 
        this.sleNationaliteit.BindByName = true;
        resources.ApplyResources(this.sleNationaliteit, "sleNationaliteit");
        this.sleNationaliteit.Name = "sleNationaliteit";
        this.sleNationaliteit.Properties.AutoHeight = ((bool)(resources.GetObject("sleNationaliteit.Properties.AutoHeight")));
        this.sleNationaliteit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        // 
        // sleErvaringCount
        // 
        this.sleErvaringCount.BindByName = false;
        resources.ApplyResources(this.sleErvaringCount, "sleErvaringCount");
        this.sleErvaringCount.Name = "sleErvaringCount";
        this.sleErvaringCount.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sleErvaringCount.Properties.Appearance.Font")));
        this.sleErvaringCount.Properties.Appearance.Options.UseFont = true;
        this.sleErvaringCount.Properties.AutoHeight = ((bool)(resources.GetObject("sleErvaringCount.Properties.AutoHeight")));
        this.sleErvaringCount.Properties.ReadOnly = true;
        // 
        // sleLand
        // 
        this.sleLand.BindByName = true;
        resources.ApplyResources(this.sleLand, "sleLand");
        this.sleLand.Name = "sleLand";
        this.sleLand.Properties.AutoHeight = ((bool)(resources.GetObject("sleLand.Properties.AutoHeight")));
        this.sleLand.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        // 
        // sleOpleidCount
        // 
        this.sleOpleidCount.BindByName = false;
        resources.ApplyResources(this.sleOpleidCount, "sleOpleidCount");
        this.sleOpleidCount.Name = "sleOpleidCount";
        this.sleOpleidCount.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sleOpleidCount.Properties.Appearance.Font")));
        this.sleOpleidCount.Properties.Appearance.Options.UseFont = true;
        this.sleOpleidCount.Properties.AutoHeight = ((bool)(resources.GetObject("sleOpleidCount.Properties.AutoHeight")));
        this.sleOpleidCount.Properties.ReadOnly = true;
        // 
        // labelControl4
        // 
        resources.ApplyResources(this.labelControl4, "labelControl4");
        this.labelControl4.Name = "labelControl4";
        // 
        // labelControl2
        // 
        resources.ApplyResources(this.labelControl2, "labelControl2");
        this.labelControl2.Name = "labelControl2";
        // 
        // labelControl5
        // 
        labelControl5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl5.ImageOptions.SvgImage")));
        labelControl5.ImageOptions.SvgImageSize = new System.Drawing.Size(113, 30);
        resources.ApplyResources(labelControl5, "labelControl5");
        labelControl5.Name = "labelControl5";
        // 
        // psbHelp
        // 
        this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
        this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
        this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        resources.ApplyResources(this.psbHelp, "psbHelp");
        this.psbHelp.Name = "psbHelp";
        this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
        // 
        // FormParseCv2
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.psbHelp);
        this.Controls.Add(labelControl5);
        this.Controls.Add(this.groupResult);
        this.Controls.Add(this.psbClose);
        this.Controls.Add(this.psbToImport);
        this.Controls.Add(this.psbOpenFile);
        this.HelpTopic = "importeren_medewerker_via_cv.htm";
        this.Name = "FormParseCv2";
        this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.FormParseCv_OurBeforeShow);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormParseCv_FormClosing);
        this.Load += new System.EventHandler(this.FormParseCv2_Load);
        ((System.ComponentModel.ISupportInitialize)(this.cmbGeslacht.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbGeslacht)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleRoepnaam.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleRoepnaam)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleEmail.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboortedatum.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboortedatum.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboortedatum)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboorteplaats.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleGeboorteplaats)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleStraat.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleStraat)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.slePostcode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.slePostcode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.slePlaats.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.slePlaats)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTussenvoegsel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleTussenvoegsel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleInitialen.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleInitialen)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleAchternaam.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleAchternaam)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupResult)).EndInit();
        this.groupResult.ResumeLayout(false);
        this.groupResult.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sleNationaliteit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleNationaliteit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleErvaringCount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleErvaringCount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleLand.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleLand)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleOpleidCount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleOpleidCount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private OurLookUpEdit cmbGeslacht;
    private OurTextEdit sleRoepnaam;
    private OurHyperLinkEdit sleEmail;
    private OurTextEdit sleTelefoon1;
    private OurTextEdit sleTelefoon3;
    private OurTextEdit sleTelefoon2;
    private OurDateEdit sleGeboortedatum;
    private OurTextEdit sleGeboorteplaats;
    private OurTextEdit sleStraat;
    private OurTextEdit slePostcode;
    private OurTextEdit slePlaats;
    private OurTextEdit sleTussenvoegsel;
    private OurTextEdit sleInitialen;
    private OurTextEdit sleAchternaam;
    private DevExpress.XtraEditors.SimpleButton psbOpenFile;
    private DevExpress.XtraEditors.SimpleButton psbToImport;
    private DevExpress.XtraEditors.SimpleButton psbClose;
    private GroupControl groupResult;
    private OurTextEdit sleNationaliteit;
    private OurTextEdit sleErvaringCount;
    private OurTextEdit sleLand;
    private OurTextEdit sleOpleidCount;
    private LabelControl labelControl4;
    private LabelControl labelControl2;
    private OurButton psbHelp;
}
