/*
 * Dialog for editing one report field's width, two captions and an optional custom value. The
 * caller sets the public properties, then shows the form. BeforeShow copies those properties into
 * the editors. It hides the custom row when Bf_customLabel is blank, and hides the second caption
 * row when the report is not multilingual. OK runs ValidateRecord and, only if that passes, writes
 * the editor values back into the properties and closes, so the caller reads the results from the
 * properties afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using SoltaZa;

namespace WelveVio;

public class FormRepFieldEdit : FormBase2
{
    private Rep rep;
    private IContainer components;
    private OurButton psbOk;
    private OurTextEdit sleBf_naam;
    private OurTextEdit sleRf_width;
    private OurTextEdit sleRf_caption;
    private OurTextEdit sleRf_caption2;
    private OurComboBoxEdit cmbRf_custom;
    private LayoutControl layoutControl;
    private LayoutControlGroup Root;
    private LayoutControlItem itmBf_naam;
    private LayoutControlItem itmRf_width;
    private LayoutControlItem itmRf_caption;
    private LayoutControlItem itmRf_caption2;
    private LayoutControlItem itmRf_custom;
    private OurButton psbCancel;

    /// <summary>
    /// Defaults: a width of 1 is the smallest value ValidateRecord accepts, and an empty
    /// Bf_customLabel keeps the custom row hidden unless the caller sets a label.
    /// </summary>
    public FormRepFieldEdit(Rep rep)
    {
        InitializeComponent();
        this.rep = rep;
        UserPermString = "FORMREP";
        Bf_naam = "";
        Rf_width = 1;
        Rf_caption = "";
        Rf_caption2 = "";
        Rf_custom = "";
        Bf_customLabel = "";
        Bf_customLabel2 = "";
    }

    public string Bf_naam { get; set; }

    public int Rf_width { get; set; }

    public string Rf_caption { get; set; }

    public string Rf_caption2 { get; set; }

    public string Rf_custom { get; set; }

    public string Bf_customLabel { get; set; }

    public string Bf_customLabel2 { get; set; }

    /// <summary>
    /// Only the text part (Item2) of each pair is offered in the combo. The list may be null, which
    /// the IsNullOrEmpty check allows.
    /// </summary>
    public List<(int, string)> CustomItems { get; set; }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRepFieldEdit));
        psbOk = new OurButton();
        psbCancel = new OurButton();
        sleBf_naam = new OurTextEdit();
        layoutControl = new LayoutControl();
        cmbRf_custom = new OurComboBoxEdit();
        sleRf_caption2 = new OurTextEdit();
        sleRf_caption = new OurTextEdit();
        sleRf_width = new OurTextEdit();
        Root = new LayoutControlGroup();
        itmBf_naam = new LayoutControlItem();
        itmRf_width = new LayoutControlItem();
        itmRf_caption = new LayoutControlItem();
        itmRf_caption2 = new LayoutControlItem();
        itmRf_custom = new LayoutControlItem();
        ((ISupportInitialize)psbOk).BeginInit();
        ((ISupportInitialize)psbCancel).BeginInit();
        ((ISupportInitialize)sleBf_naam).BeginInit();
        ((ISupportInitialize)sleBf_naam.Properties).BeginInit();
        ((ISupportInitialize)layoutControl).BeginInit();
        layoutControl.SuspendLayout();
        ((ISupportInitialize)cmbRf_custom).BeginInit();
        ((ISupportInitialize)cmbRf_custom.Properties).BeginInit();
        ((ISupportInitialize)sleRf_caption2).BeginInit();
        ((ISupportInitialize)sleRf_caption2.Properties).BeginInit();
        ((ISupportInitialize)sleRf_caption).BeginInit();
        ((ISupportInitialize)sleRf_caption.Properties).BeginInit();
        ((ISupportInitialize)sleRf_width).BeginInit();
        ((ISupportInitialize)sleRf_width.Properties).BeginInit();
        ((ISupportInitialize)Root).BeginInit();
        ((ISupportInitialize)itmBf_naam).BeginInit();
        ((ISupportInitialize)itmRf_width).BeginInit();
        ((ISupportInitialize)itmRf_caption).BeginInit();
        ((ISupportInitialize)itmRf_caption2).BeginInit();
        ((ISupportInitialize)itmRf_custom).BeginInit();
        SuspendLayout();
        // 
        // psbOk
        // 
        resources.ApplyResources(psbOk, "psbOk");
        psbOk.Name = "psbOk";
        psbOk.Click += psbOk_Click;
        // 
        // psbCancel
        // 
        resources.ApplyResources(psbCancel, "psbCancel");
        psbCancel.Name = "psbCancel";
        psbCancel.Click += psbCancel_Click;
        // 
        // sleBf_naam
        // 
        sleBf_naam.BindByName = true;
        resources.ApplyResources(sleBf_naam, "sleBf_naam");
        sleBf_naam.Name = "sleBf_naam";
        sleBf_naam.Properties.AutoHeight = (bool)resources.GetObject("sleBf_naam.Properties.AutoHeight");
        sleBf_naam.Properties.Mask.EditMask = resources.GetString("sleBf_naam.Properties.Mask.EditMask");
        sleBf_naam.Properties.NullValuePrompt = resources.GetString("sleBf_naam.Properties.NullValuePrompt");
        sleBf_naam.Properties.ReadOnly = true;
        sleBf_naam.StyleController = layoutControl;
        // 
        // layoutControl
        // 
        layoutControl.Controls.Add(cmbRf_custom);
        layoutControl.Controls.Add(sleRf_caption2);
        layoutControl.Controls.Add(sleBf_naam);
        layoutControl.Controls.Add(sleRf_caption);
        layoutControl.Controls.Add(sleRf_width);
        resources.ApplyResources(layoutControl, "layoutControl");
        layoutControl.Name = "layoutControl";
        layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(990, 66, 650, 536);
        layoutControl.Root = Root;
        // 
        // cmbRf_custom
        // 
        cmbRf_custom.BindByName = true;
        resources.ApplyResources(cmbRf_custom, "cmbRf_custom");
        cmbRf_custom.Name = "cmbRf_custom";
        cmbRf_custom.Properties.AutoHeight = (bool)resources.GetObject("cmbRf_custom.Properties.AutoHeight");
        cmbRf_custom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("cmbRf_custom.Properties.Buttons")) });
        cmbRf_custom.StyleController = layoutControl;
        // 
        // sleRf_caption2
        // 
        sleRf_caption2.BindByName = true;
        resources.ApplyResources(sleRf_caption2, "sleRf_caption2");
        sleRf_caption2.Name = "sleRf_caption2";
        sleRf_caption2.Properties.AutoHeight = (bool)resources.GetObject("sleRf_caption2.Properties.AutoHeight");
        sleRf_caption2.Properties.Mask.EditMask = resources.GetString("sleRf_caption2.Properties.Mask.EditMask");
        sleRf_caption2.Properties.MaxLength = 50;
        sleRf_caption2.Properties.NullValuePrompt = resources.GetString("sleRf_caption2.Properties.NullValuePrompt");
        sleRf_caption2.StyleController = layoutControl;
        // 
        // sleRf_caption
        // 
        sleRf_caption.BindByName = true;
        resources.ApplyResources(sleRf_caption, "sleRf_caption");
        sleRf_caption.Name = "sleRf_caption";
        sleRf_caption.Properties.AutoHeight = (bool)resources.GetObject("sleRf_caption.Properties.AutoHeight");
        sleRf_caption.Properties.Mask.EditMask = resources.GetString("sleRf_caption.Properties.Mask.EditMask");
        sleRf_caption.Properties.MaxLength = 50;
        sleRf_caption.Properties.NullValuePrompt = resources.GetString("sleRf_caption.Properties.NullValuePrompt");
        sleRf_caption.StyleController = layoutControl;
        // 
        // sleRf_width
        // 
        sleRf_width.BindByName = true;
        resources.ApplyResources(sleRf_width, "sleRf_width");
        sleRf_width.Name = "sleRf_width";
        sleRf_width.Properties.AutoHeight = (bool)resources.GetObject("sleRf_width.Properties.AutoHeight");
        sleRf_width.Properties.Mask.EditMask = resources.GetString("sleRf_width.Properties.Mask.EditMask");
        sleRf_width.Properties.Mask.MaskType = (MaskType)resources.GetObject("sleRf_width.Properties.Mask.MaskType");
        sleRf_width.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleRf_width.Properties.Mask.UseMaskAsDisplayFormat");
        sleRf_width.Properties.NullValuePrompt = resources.GetString("sleRf_width.Properties.NullValuePrompt");
        sleRf_width.StyleController = layoutControl;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new BaseLayoutItem[] { itmBf_naam, itmRf_width, itmRf_caption, itmRf_caption2, itmRf_custom });
        Root.Name = "Root";
        Root.Size = new Size(402, 147);
        Root.TextVisible = false;
        // 
        // itmBf_naam
        // 
        itmBf_naam.Control = sleBf_naam;
        itmBf_naam.Location = new Point(0, 0);
        itmBf_naam.MaxSize = new Size(0, 24);
        itmBf_naam.MinSize = new Size(104, 24);
        itmBf_naam.Name = "itmBf_naam";
        itmBf_naam.Size = new Size(382, 24);
        itmBf_naam.SizeConstraintsType = SizeConstraintsType.Custom;
        resources.ApplyResources(itmBf_naam, "itmBf_naam");
        itmBf_naam.TextSize = new Size(38, 13);
        // 
        // itmRf_width
        // 
        itmRf_width.Control = sleRf_width;
        itmRf_width.Location = new Point(0, 48);
        itmRf_width.MaxSize = new Size(90, 24);
        itmRf_width.MinSize = new Size(90, 24);
        itmRf_width.Name = "itmRf_width";
        itmRf_width.Size = new Size(382, 24);
        itmRf_width.SizeConstraintsType = SizeConstraintsType.Custom;
        resources.ApplyResources(itmRf_width, "itmRf_width");
        itmRf_width.TextSize = new Size(38, 13);
        // 
        // itmRf_caption
        // 
        itmRf_caption.Control = sleRf_caption;
        itmRf_caption.Location = new Point(0, 72);
        itmRf_caption.MaxSize = new Size(0, 24);
        itmRf_caption.MinSize = new Size(104, 24);
        itmRf_caption.Name = "itmRf_caption";
        itmRf_caption.Size = new Size(382, 24);
        itmRf_caption.SizeConstraintsType = SizeConstraintsType.Custom;
        resources.ApplyResources(itmRf_caption, "itmRf_caption");
        itmRf_caption.TextSize = new Size(38, 13);
        // 
        // itmRf_caption2
        // 
        itmRf_caption2.Control = sleRf_caption2;
        itmRf_caption2.Location = new Point(0, 96);
        itmRf_caption2.MaxSize = new Size(0, 24);
        itmRf_caption2.MinSize = new Size(104, 24);
        itmRf_caption2.Name = "itmRf_caption2";
        itmRf_caption2.Size = new Size(382, 31);
        itmRf_caption2.SizeConstraintsType = SizeConstraintsType.Custom;
        resources.ApplyResources(itmRf_caption2, "itmRf_caption2");
        itmRf_caption2.TextSize = new Size(38, 13);
        // 
        // itmRf_custom
        // 
        itmRf_custom.Control = cmbRf_custom;
        itmRf_custom.Location = new Point(0, 24);
        itmRf_custom.MaxSize = new Size(0, 24);
        itmRf_custom.MinSize = new Size(104, 24);
        itmRf_custom.Name = "itmRf_custom";
        itmRf_custom.Size = new Size(382, 24);
        itmRf_custom.SizeConstraintsType = SizeConstraintsType.Custom;
        resources.ApplyResources(itmRf_custom, "itmRf_custom");
        itmRf_custom.TextSize = new Size(38, 13);
        // 
        // FormRepFieldEdit
        // 
        resources.ApplyResources(this, "$this");
        Controls.Add(layoutControl);
        Controls.Add(psbCancel);
        Controls.Add(psbOk);
        Name = "FormRepFieldEdit";
        OurBeforeShow += BeforeShow;
        OurAfterShow += FormRepFieldEdit_OurAfterShow;
        ((ISupportInitialize)psbOk).EndInit();
        ((ISupportInitialize)psbCancel).EndInit();
        ((ISupportInitialize)sleBf_naam.Properties).EndInit();
        ((ISupportInitialize)sleBf_naam).EndInit();
        ((ISupportInitialize)layoutControl).EndInit();
        layoutControl.ResumeLayout(false);
        ((ISupportInitialize)cmbRf_custom.Properties).EndInit();
        ((ISupportInitialize)cmbRf_custom).EndInit();
        ((ISupportInitialize)sleRf_caption2.Properties).EndInit();
        ((ISupportInitialize)sleRf_caption2).EndInit();
        ((ISupportInitialize)sleRf_caption.Properties).EndInit();
        ((ISupportInitialize)sleRf_caption).EndInit();
        ((ISupportInitialize)sleRf_width.Properties).EndInit();
        ((ISupportInitialize)sleRf_width).EndInit();
        ((ISupportInitialize)Root).EndInit();
        ((ISupportInitialize)itmBf_naam).EndInit();
        ((ISupportInitialize)itmRf_width).EndInit();
        ((ISupportInitialize)itmRf_caption).EndInit();
        ((ISupportInitialize)itmRf_caption2).EndInit();
        ((ISupportInitialize)itmRf_custom).EndInit();
        ResumeLayout(false);
    }

    private async void psbCancel_Click(object sender, EventArgs e)
    {
        await Cancel();
    }

    private Task BeforeShow(object sender, EventArgs e)
    {
        Icon = LibClass.Instance.FormAppShellInstance.Icon;

        BroadcastString = "";

        sleBf_naam.Text = Bf_naam;
        sleRf_width.EditValue = Rf_width;
        sleRf_caption.Text = Rf_caption;
        sleRf_caption2.Text = Rf_caption2;

        if (Bf_customLabel.IsNullOrWhiteSpace())
           itmRf_custom.Visibility = LayoutVisibility.Never;
        else
        {
            cmbRf_custom.Text = Rf_custom;
            // Uses the second label only when the report is multilingual and its language number
            // is 2; otherwise it uses the first label.
            itmRf_custom.Text = rep.Language.MultiLanguage && rep.Language.LanguageNr == 2 ? Bf_customLabel2 : Bf_customLabel;

            if (!CustomItems.IsNullOrEmpty())
                cmbRf_custom.Properties.Items.AddRange(CustomItems.Select(m => m.Item2).ToList());
        }

        if (rep.Language.MultiLanguage)
            itmRf_caption2.Text += " (" + rep.Language.Language2Code + ")";
        else
            itmRf_caption2.Visibility = LayoutVisibility.Never;

        Text = StringFactory.Wijzigen(WelveVioStrings.FormRepFieldEdit_veldeigenschappen);

        // When not appending and the permission item's View flag is set, the form turns read-only:
        // controls are disabled, OK is hidden and Cancel is relabelled to close.
        if (!IsAppend && UserPermItem.View)
        {
            DisableControls(this);
            psbOk.Visible = false;
            psbCancel.Text = SoltaZaStrings.Sluiten;
            Text = StringFactory.Raadplegen(WelveVioStrings.FormRepFieldEdit_veldeigenschappen);
        }

        // Nothing is awaited here, so it returns a task that has already completed.
        return Task.FromResult<object>(null);
    }

    private void psbOk_Click(object sender, EventArgs e)
    {
        if (ValidateRecord())
        {
            Rf_width = OF.ConvertToInt32(sleRf_width.EditValue);
            Rf_caption = sleRf_caption.Text;
            Rf_caption2 = sleRf_caption2.Text;
            // The custom value is written back only when its row was shown, so a hidden row leaves
            // the caller's Rf_custom unchanged.
            if (!Bf_customLabel.IsNullOrWhiteSpace())
                Rf_custom = cmbRf_custom.Text;
            Close();
        }
    }

    /// <summary>
    /// Width must lie in 1..200, so 0 or 250 is rejected with a message and focus moves to the
    /// width box. The combo is required only when it is visible, and that check is skipped once the
    /// width has failed, so at most one message appears.
    /// </summary>
    protected bool ValidateRecord()
    {
        bool valid = true;

        int width = OF.ConvertToInt32(sleRf_width.EditValue);
        if (width < 1 || width > 200)
        {
            valid = false;
            OF.InfoBox(Text, WelveVioStrings.FormRepFieldEdit_BreedteMinMax);
            sleRf_width.Focus();
        }

        if (valid && cmbRf_custom.Visible && cmbRf_custom.Text.IsNullOrWhiteSpace())
        {
            valid = false;
            OF.InfoBox(Text, string.Format(WelveVioStrings.FormBase_Veld_0_Verplicht, itmRf_custom.Text));
            cmbRf_custom.Focus();
        }


        return valid;
    }

    private void FormRepFieldEdit_OurAfterShow(object sender, EventArgs e)
    {
        // Runs after the form is shown, so the focus set here is not lost during layout.
        sleRf_width.Focus();
    }
}
