/*
 * Edits one DagBasisInfo through a dialog that has, for each weekday, a checkbox that switches the
 * day on, a field for its working times and a numeric field for its hours. Assigning the
 * DagBasisInfo property copies the object's values into the controls. BeforeShow and every
 * checkbox change run CheckControls, which highlights checked days and enables the times and hours
 * fields of checked days only. OK runs DoValidate, which blanks unchecked days and rejects any day
 * above 24 hours; only if that passes are the controls written back into the same object and
 * SelectionIsMade set. Cancel closes without writing anything back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;

namespace Regelneef
{
  /// <summary>
  /// Zet voor een werkdag het basisrooster met tijden en uren.
  /// Deze werktijden hoeven dan niet in schedules gedefinieerd te zijn, omdat ze vast gekoppeld
  /// zitten aan de dag van de week, waarop de werkdag valt. 
  /// </summary>
  public class FormDagBasisEdit : FormAppBase2
  {
    #region Constructor etc.
    public FormDagBasisEdit()
    {
      InitializeComponent();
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
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// All seven day checkboxes share the DagCheckedChanged handler, and OurBeforeShow is wired to
    /// BeforeShow. The hours editors have EmptyIsNull and ZeroIsNull set to false, and their
    /// captions, fonts and masks come from the form's resources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDagBasisEdit));
      this.chbWo = new WelveVio.OurCheckBox();
      this.chbZa = new WelveVio.OurCheckBox();
      this.chbVr = new WelveVio.OurCheckBox();
      this.chbDo = new WelveVio.OurCheckBox();
      this.chbDi = new WelveVio.OurCheckBox();
      this.chbMa = new WelveVio.OurCheckBox();
      this.psbOk = new WelveVio.OurButton();
      this.chbZo = new WelveVio.OurCheckBox();
      this.psbCancel = new WelveVio.OurButton();
      this.lblDagen = new DevExpress.XtraEditors.LabelControl();
      this.lblWerktijden = new DevExpress.XtraEditors.LabelControl();
      this.lbUren = new DevExpress.XtraEditors.LabelControl();
      this.sleMa_uren = new WelveVio.OurTextEditNum();
      this.sleMa_tijden = new WelveVio.OurTextEdit();
      this.sleDi_tijden = new WelveVio.OurTextEdit();
      this.sleWo_tijden = new WelveVio.OurTextEdit();
      this.sleDo_tijden = new WelveVio.OurTextEdit();
      this.sleVr_tijden = new WelveVio.OurTextEdit();
      this.sleZa_tijden = new WelveVio.OurTextEdit();
      this.sleZo_tijden = new WelveVio.OurTextEdit();
      this.sleDi_uren = new WelveVio.OurTextEditNum();
      this.sleWo_uren = new WelveVio.OurTextEditNum();
      this.sleDo_uren = new WelveVio.OurTextEditNum();
      this.sleVr_uren = new WelveVio.OurTextEditNum();
      this.sleZa_uren = new WelveVio.OurTextEditNum();
      this.sleZo_uren = new WelveVio.OurTextEditNum();
      ((System.ComponentModel.ISupportInitialize)(this.chbWo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbZa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbVr.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbDo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbDi.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbMa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbZo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMa_uren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMa_uren.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMa_tijden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMa_tijden.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDi_tijden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDi_tijden.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleWo_tijden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleWo_tijden.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDo_tijden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDo_tijden.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVr_tijden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVr_tijden.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZa_tijden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZa_tijden.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZo_tijden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZo_tijden.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDi_uren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDi_uren.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleWo_uren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleWo_uren.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDo_uren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDo_uren.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVr_uren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVr_uren.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZa_uren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZa_uren.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZo_uren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZo_uren.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // chbWo
      // 
      this.chbWo.BindByName = true;
      resources.ApplyResources(this.chbWo, "chbWo");
      this.chbWo.Name = "chbWo";
      this.chbWo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chbWo.Properties.Appearance.Font")));
      this.chbWo.Properties.Appearance.Options.UseFont = true;
      this.chbWo.Properties.Caption = resources.GetString("chbWo.Properties.Caption");
      this.chbWo.CheckedChanged += new System.EventHandler(this.DagCheckedChanged);
      // 
      // chbZa
      // 
      this.chbZa.BindByName = true;
      resources.ApplyResources(this.chbZa, "chbZa");
      this.chbZa.Name = "chbZa";
      this.chbZa.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chbZa.Properties.Appearance.Font")));
      this.chbZa.Properties.Appearance.Options.UseFont = true;
      this.chbZa.Properties.Caption = resources.GetString("chbZa.Properties.Caption");
      this.chbZa.CheckedChanged += new System.EventHandler(this.DagCheckedChanged);
      // 
      // chbVr
      // 
      this.chbVr.BindByName = true;
      resources.ApplyResources(this.chbVr, "chbVr");
      this.chbVr.Name = "chbVr";
      this.chbVr.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chbVr.Properties.Appearance.Font")));
      this.chbVr.Properties.Appearance.Options.UseFont = true;
      this.chbVr.Properties.Caption = resources.GetString("chbVr.Properties.Caption");
      this.chbVr.CheckedChanged += new System.EventHandler(this.DagCheckedChanged);
      // 
      // chbDo
      // 
      this.chbDo.BindByName = true;
      resources.ApplyResources(this.chbDo, "chbDo");
      this.chbDo.Name = "chbDo";
      this.chbDo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chbDo.Properties.Appearance.Font")));
      this.chbDo.Properties.Appearance.Options.UseFont = true;
      this.chbDo.Properties.Caption = resources.GetString("chbDo.Properties.Caption");
      this.chbDo.CheckedChanged += new System.EventHandler(this.DagCheckedChanged);
      // 
      // chbDi
      // 
      this.chbDi.BindByName = true;
      resources.ApplyResources(this.chbDi, "chbDi");
      this.chbDi.Name = "chbDi";
      this.chbDi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chbDi.Properties.Appearance.Font")));
      this.chbDi.Properties.Appearance.Options.UseFont = true;
      this.chbDi.Properties.Caption = resources.GetString("chbDi.Properties.Caption");
      this.chbDi.CheckedChanged += new System.EventHandler(this.DagCheckedChanged);
      // 
      // chbMa
      // 
      this.chbMa.BindByName = true;
      resources.ApplyResources(this.chbMa, "chbMa");
      this.chbMa.Name = "chbMa";
      this.chbMa.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chbMa.Properties.Appearance.Font")));
      this.chbMa.Properties.Appearance.Options.UseFont = true;
      this.chbMa.Properties.Caption = resources.GetString("chbMa.Properties.Caption");
      this.chbMa.CheckedChanged += new System.EventHandler(this.DagCheckedChanged);
      // 
      // psbOk
      // 
      resources.ApplyResources(this.psbOk, "psbOk");
      this.psbOk.Name = "psbOk";
      this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
      // 
      // chbZo
      // 
      this.chbZo.BindByName = true;
      resources.ApplyResources(this.chbZo, "chbZo");
      this.chbZo.Name = "chbZo";
      this.chbZo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chbZo.Properties.Appearance.Font")));
      this.chbZo.Properties.Appearance.Options.UseFont = true;
      this.chbZo.Properties.Caption = resources.GetString("chbZo.Properties.Caption");
      this.chbZo.CheckedChanged += new System.EventHandler(this.DagCheckedChanged);
      // 
      // psbCancel
      // 
      resources.ApplyResources(this.psbCancel, "psbCancel");
      this.psbCancel.Name = "psbCancel";
      this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
      // 
      // lblDagen
      // 
      resources.ApplyResources(this.lblDagen, "lblDagen");
      this.lblDagen.Name = "lblDagen";
      // 
      // lblWerktijden
      // 
      resources.ApplyResources(this.lblWerktijden, "lblWerktijden");
      this.lblWerktijden.Name = "lblWerktijden";
      // 
      // lbUren
      // 
      resources.ApplyResources(this.lbUren, "lbUren");
      this.lbUren.Name = "lbUren";
      // 
      // sleMa_uren
      // 
      this.sleMa_uren.BindByName = true;
      resources.ApplyResources(this.sleMa_uren, "sleMa_uren");
      this.sleMa_uren.EmptyIsNull = false;
      this.sleMa_uren.Name = "sleMa_uren";
      this.sleMa_uren.Properties.AutoHeight = ((bool)(resources.GetObject("sleMa_uren.Properties.AutoHeight")));
      this.sleMa_uren.Properties.Mask.EditMask = resources.GetString("sleMa_uren.Properties.Mask.EditMask");
      this.sleMa_uren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleMa_uren.Properties.Mask.MaskType")));
      this.sleMa_uren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleMa_uren.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleMa_uren.ZeroIsNull = false;
      // 
      // sleMa_tijden
      // 
      this.sleMa_tijden.BindByName = true;
      resources.ApplyResources(this.sleMa_tijden, "sleMa_tijden");
      this.sleMa_tijden.Name = "sleMa_tijden";
      this.sleMa_tijden.Properties.AutoHeight = ((bool)(resources.GetObject("sleMa_tijden.Properties.AutoHeight")));
      this.sleMa_tijden.Properties.Mask.EditMask = resources.GetString("sleMa_tijden.Properties.Mask.EditMask");
      this.sleMa_tijden.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleMa_tijden.Properties.Mask.MaskType")));
      this.sleMa_tijden.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sleMa_tijden.Properties.Mask.SaveLiteral")));
      // 
      // sleDi_tijden
      // 
      this.sleDi_tijden.BindByName = true;
      resources.ApplyResources(this.sleDi_tijden, "sleDi_tijden");
      this.sleDi_tijden.Name = "sleDi_tijden";
      this.sleDi_tijden.Properties.AutoHeight = ((bool)(resources.GetObject("sleDi_tijden.Properties.AutoHeight")));
      this.sleDi_tijden.Properties.Mask.EditMask = resources.GetString("sleDi_tijden.Properties.Mask.EditMask");
      this.sleDi_tijden.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDi_tijden.Properties.Mask.MaskType")));
      this.sleDi_tijden.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sleDi_tijden.Properties.Mask.SaveLiteral")));
      // 
      // sleWo_tijden
      // 
      this.sleWo_tijden.BindByName = true;
      resources.ApplyResources(this.sleWo_tijden, "sleWo_tijden");
      this.sleWo_tijden.Name = "sleWo_tijden";
      this.sleWo_tijden.Properties.AutoHeight = ((bool)(resources.GetObject("sleWo_tijden.Properties.AutoHeight")));
      this.sleWo_tijden.Properties.Mask.EditMask = resources.GetString("sleWo_tijden.Properties.Mask.EditMask");
      this.sleWo_tijden.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleWo_tijden.Properties.Mask.MaskType")));
      this.sleWo_tijden.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sleWo_tijden.Properties.Mask.SaveLiteral")));
      // 
      // sleDo_tijden
      // 
      this.sleDo_tijden.BindByName = true;
      resources.ApplyResources(this.sleDo_tijden, "sleDo_tijden");
      this.sleDo_tijden.Name = "sleDo_tijden";
      this.sleDo_tijden.Properties.AutoHeight = ((bool)(resources.GetObject("sleDo_tijden.Properties.AutoHeight")));
      this.sleDo_tijden.Properties.Mask.EditMask = resources.GetString("sleDo_tijden.Properties.Mask.EditMask");
      this.sleDo_tijden.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDo_tijden.Properties.Mask.MaskType")));
      this.sleDo_tijden.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sleDo_tijden.Properties.Mask.SaveLiteral")));
      // 
      // sleVr_tijden
      // 
      this.sleVr_tijden.BindByName = true;
      resources.ApplyResources(this.sleVr_tijden, "sleVr_tijden");
      this.sleVr_tijden.Name = "sleVr_tijden";
      this.sleVr_tijden.Properties.AutoHeight = ((bool)(resources.GetObject("sleVr_tijden.Properties.AutoHeight")));
      this.sleVr_tijden.Properties.Mask.EditMask = resources.GetString("sleVr_tijden.Properties.Mask.EditMask");
      this.sleVr_tijden.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleVr_tijden.Properties.Mask.MaskType")));
      this.sleVr_tijden.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sleVr_tijden.Properties.Mask.SaveLiteral")));
      // 
      // sleZa_tijden
      // 
      this.sleZa_tijden.BindByName = true;
      resources.ApplyResources(this.sleZa_tijden, "sleZa_tijden");
      this.sleZa_tijden.Name = "sleZa_tijden";
      this.sleZa_tijden.Properties.AutoHeight = ((bool)(resources.GetObject("sleZa_tijden.Properties.AutoHeight")));
      this.sleZa_tijden.Properties.Mask.EditMask = resources.GetString("sleZa_tijden.Properties.Mask.EditMask");
      this.sleZa_tijden.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleZa_tijden.Properties.Mask.MaskType")));
      this.sleZa_tijden.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sleZa_tijden.Properties.Mask.SaveLiteral")));
      // 
      // sleZo_tijden
      // 
      this.sleZo_tijden.BindByName = true;
      resources.ApplyResources(this.sleZo_tijden, "sleZo_tijden");
      this.sleZo_tijden.Name = "sleZo_tijden";
      this.sleZo_tijden.Properties.AutoHeight = ((bool)(resources.GetObject("sleZo_tijden.Properties.AutoHeight")));
      this.sleZo_tijden.Properties.Mask.EditMask = resources.GetString("sleZo_tijden.Properties.Mask.EditMask");
      this.sleZo_tijden.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleZo_tijden.Properties.Mask.MaskType")));
      this.sleZo_tijden.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sleZo_tijden.Properties.Mask.SaveLiteral")));
      // 
      // sleDi_uren
      // 
      this.sleDi_uren.BindByName = true;
      resources.ApplyResources(this.sleDi_uren, "sleDi_uren");
      this.sleDi_uren.EmptyIsNull = false;
      this.sleDi_uren.Name = "sleDi_uren";
      this.sleDi_uren.Properties.AutoHeight = ((bool)(resources.GetObject("sleDi_uren.Properties.AutoHeight")));
      this.sleDi_uren.Properties.Mask.EditMask = resources.GetString("sleDi_uren.Properties.Mask.EditMask");
      this.sleDi_uren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDi_uren.Properties.Mask.MaskType")));
      this.sleDi_uren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleDi_uren.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleDi_uren.ZeroIsNull = false;
      // 
      // sleWo_uren
      // 
      this.sleWo_uren.BindByName = true;
      resources.ApplyResources(this.sleWo_uren, "sleWo_uren");
      this.sleWo_uren.EmptyIsNull = false;
      this.sleWo_uren.Name = "sleWo_uren";
      this.sleWo_uren.Properties.AutoHeight = ((bool)(resources.GetObject("sleWo_uren.Properties.AutoHeight")));
      this.sleWo_uren.Properties.Mask.EditMask = resources.GetString("sleWo_uren.Properties.Mask.EditMask");
      this.sleWo_uren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleWo_uren.Properties.Mask.MaskType")));
      this.sleWo_uren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleWo_uren.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleWo_uren.ZeroIsNull = false;
      // 
      // sleDo_uren
      // 
      this.sleDo_uren.BindByName = true;
      resources.ApplyResources(this.sleDo_uren, "sleDo_uren");
      this.sleDo_uren.EmptyIsNull = false;
      this.sleDo_uren.Name = "sleDo_uren";
      this.sleDo_uren.Properties.AutoHeight = ((bool)(resources.GetObject("sleDo_uren.Properties.AutoHeight")));
      this.sleDo_uren.Properties.Mask.EditMask = resources.GetString("sleDo_uren.Properties.Mask.EditMask");
      this.sleDo_uren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDo_uren.Properties.Mask.MaskType")));
      this.sleDo_uren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleDo_uren.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleDo_uren.ZeroIsNull = false;
      // 
      // sleVr_uren
      // 
      this.sleVr_uren.BindByName = true;
      resources.ApplyResources(this.sleVr_uren, "sleVr_uren");
      this.sleVr_uren.EmptyIsNull = false;
      this.sleVr_uren.Name = "sleVr_uren";
      this.sleVr_uren.Properties.AutoHeight = ((bool)(resources.GetObject("sleVr_uren.Properties.AutoHeight")));
      this.sleVr_uren.Properties.Mask.EditMask = resources.GetString("sleVr_uren.Properties.Mask.EditMask");
      this.sleVr_uren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleVr_uren.Properties.Mask.MaskType")));
      this.sleVr_uren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleVr_uren.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleVr_uren.ZeroIsNull = false;
      // 
      // sleZa_uren
      // 
      this.sleZa_uren.BindByName = true;
      resources.ApplyResources(this.sleZa_uren, "sleZa_uren");
      this.sleZa_uren.EmptyIsNull = false;
      this.sleZa_uren.Name = "sleZa_uren";
      this.sleZa_uren.Properties.AutoHeight = ((bool)(resources.GetObject("sleZa_uren.Properties.AutoHeight")));
      this.sleZa_uren.Properties.Mask.EditMask = resources.GetString("sleZa_uren.Properties.Mask.EditMask");
      this.sleZa_uren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleZa_uren.Properties.Mask.MaskType")));
      this.sleZa_uren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleZa_uren.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleZa_uren.ZeroIsNull = false;
      // 
      // sleZo_uren
      // 
      this.sleZo_uren.BindByName = true;
      resources.ApplyResources(this.sleZo_uren, "sleZo_uren");
      this.sleZo_uren.EmptyIsNull = false;
      this.sleZo_uren.Name = "sleZo_uren";
      this.sleZo_uren.Properties.AutoHeight = ((bool)(resources.GetObject("sleZo_uren.Properties.AutoHeight")));
      this.sleZo_uren.Properties.Mask.EditMask = resources.GetString("sleZo_uren.Properties.Mask.EditMask");
      this.sleZo_uren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleZo_uren.Properties.Mask.MaskType")));
      this.sleZo_uren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleZo_uren.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleZo_uren.ZeroIsNull = false;
      // 
      // FormDagBasisEdit
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.sleZo_uren);
      this.Controls.Add(this.sleZa_uren);
      this.Controls.Add(this.sleVr_uren);
      this.Controls.Add(this.sleDo_uren);
      this.Controls.Add(this.sleWo_uren);
      this.Controls.Add(this.sleDi_uren);
      this.Controls.Add(this.sleZo_tijden);
      this.Controls.Add(this.sleZa_tijden);
      this.Controls.Add(this.sleVr_tijden);
      this.Controls.Add(this.sleDo_tijden);
      this.Controls.Add(this.sleWo_tijden);
      this.Controls.Add(this.sleDi_tijden);
      this.Controls.Add(this.sleMa_tijden);
      this.Controls.Add(this.sleMa_uren);
      this.Controls.Add(this.lbUren);
      this.Controls.Add(this.lblWerktijden);
      this.Controls.Add(this.lblDagen);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.chbZo);
      this.Controls.Add(this.psbOk);
      this.Controls.Add(this.chbWo);
      this.Controls.Add(this.chbZa);
      this.Controls.Add(this.chbVr);
      this.Controls.Add(this.chbDo);
      this.Controls.Add(this.chbDi);
      this.Controls.Add(this.chbMa);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormDagBasisEdit";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((System.ComponentModel.ISupportInitialize)(this.chbWo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbZa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbVr.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbDo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbDi.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbMa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbZo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMa_uren.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMa_uren)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMa_tijden.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMa_tijden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDi_tijden.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDi_tijden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleWo_tijden.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleWo_tijden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDo_tijden.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDo_tijden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVr_tijden.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVr_tijden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZa_tijden.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZa_tijden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZo_tijden.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZo_tijden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDi_uren.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDi_uren)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleWo_uren.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleWo_uren)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDo_uren.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDo_uren)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVr_uren.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVr_uren)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZa_uren.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZa_uren)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZo_uren.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleZo_uren)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
    public WelveVio.OurCheckBox chbWo;
    public WelveVio.OurCheckBox chbZa;
    public WelveVio.OurCheckBox chbVr;
    public WelveVio.OurCheckBox chbDo;
    public WelveVio.OurCheckBox chbDi;
    public WelveVio.OurCheckBox chbMa;
    private WelveVio.OurButton psbOk;
    public WelveVio.OurCheckBox chbZo;
    private WelveVio.OurButton psbCancel;
    private DevExpress.XtraEditors.LabelControl lblDagen;
    private DevExpress.XtraEditors.LabelControl lblWerktijden;
    private DevExpress.XtraEditors.LabelControl lbUren;
    private WelveVio.OurTextEditNum sleMa_uren;
    private OurTextEdit sleMa_tijden;
    private OurTextEdit sleDi_tijden;
    private OurTextEdit sleWo_tijden;
    private OurTextEdit sleDo_tijden;
    private OurTextEdit sleVr_tijden;
    private OurTextEdit sleZa_tijden;
    private OurTextEdit sleZo_tijden;
    private OurTextEditNum sleDi_uren;
    private OurTextEditNum sleWo_uren;
    private OurTextEditNum sleDo_uren;
    private OurTextEditNum sleVr_uren;
    private OurTextEditNum sleZa_uren;
    private OurTextEditNum sleZo_uren;
    #region Variabelen
    private IContainer components = null;
    /// <summary>
    /// Holds the object passed in through the DagBasisInfo property; SaveControls changes this
    /// instance in place rather than building a new one.
    /// </summary>
    private DagBasisInfo dagBasisInfo = null;
    #endregion

    #region Buttons
    /// <summary>
    /// Saving waits on validation: if any day exceeds 24 hours, the form stays open with the user's
    /// entries intact, apart from the unchecked days that DoValidate has already cleared.
    /// </summary>
    private void psbOk_Click(object sender, EventArgs e)
    {
      if (DoValidate())
      {
        SaveControls();

        // Tells the caller that the dialog ended through OK with saved values rather than through
        // Cancel.
        SelectionIsMade = true;
        Close();
      }
    }

    /// <summary>
    /// Closing without calling SaveControls leaves dagBasisInfo exactly as it was assigned.
    /// </summary>
    private void psbCancel_Click(object sender, EventArgs e)
    {
      Close();
    }
    #endregion

    #region Dagen en tijden
    /// <summary>
    /// De dagen aan of uit, en controle op tijden en uren. 
    /// </summary>
    private void CheckControls()
    {
      SetCheckBoxBackGround(chbMa);
      SetCheckBoxBackGround(chbDi);
      SetCheckBoxBackGround(chbWo);
      SetCheckBoxBackGround(chbDo);
      SetCheckBoxBackGround(chbVr);
      SetCheckBoxBackGround(chbZa);
      SetCheckBoxBackGround(chbZo);

      sleMa_tijden.Enabled = chbMa.Checked;
      sleDi_tijden.Enabled = chbDi.Checked;
      sleWo_tijden.Enabled = chbWo.Checked;
      sleDo_tijden.Enabled = chbDo.Checked;
      sleVr_tijden.Enabled = chbVr.Checked;
      sleZa_tijden.Enabled = chbZa.Checked;
      sleZo_tijden.Enabled = chbZo.Checked;

      sleMa_uren.Enabled = chbMa.Checked;
      sleDi_uren.Enabled = chbDi.Checked;
      sleWo_uren.Enabled = chbWo.Checked;
      sleDo_uren.Enabled = chbDo.Checked;
      sleVr_uren.Enabled = chbVr.Checked;
      sleZa_uren.Enabled = chbZa.Checked;
      sleZo_uren.Enabled = chbZo.Checked;
    }

    /// <summary>
    /// Colors the box light green when it is checked and makes it transparent otherwise, so the
    /// active days stand out.
    /// </summary>
    private void SetCheckBoxBackGround(OurCheckBox chb)
    {
      if (chb.Checked)
        chb.BackColor = Color.LightGreen;
      else
        chb.BackColor = Color.Transparent;
    }

    private void DagCheckedChanged(object sender, EventArgs e)
    {
      CheckControls();
    }

    /// <summary>
    /// Runs CheckControls before the form appears, so the highlighting and enabled fields match the
    /// values that FillControls loaded. There is no asynchronous work, so it returns an already
    /// completed task.
    /// </summary>
    private Task BeforeShow(object sender, EventArgs e)
    {
      CheckControls();
      return Task.FromResult<object>(null);
    }
    #endregion

    #region Public

    /// <summary>
    /// The setter loads the controls straight away. It needs a non-null value, because FillControls
    /// reads members of dagBasisInfo directly.
    /// </summary>
    public DagBasisInfo DagBasisInfo
    {
      get { return dagBasisInfo; }
      set
      {
        dagBasisInfo = value;
        FillControls();
      }
    }
    #endregion

    #region Private
    /// <summary>
    /// Copies the on/off flag, the times text and the hours of each day into the controls. Times go
    /// through Text and hours through EditValue, so the numeric editors receive the value itself.
    /// </summary>
    private void FillControls()
    {
      //Tijden. 
      chbMa.Checked = dagBasisInfo.BasisMa;
      chbDi.Checked = dagBasisInfo.BasisDi;
      chbWo.Checked = dagBasisInfo.BasisWo;
      chbDo.Checked = dagBasisInfo.BasisDo;
      chbVr.Checked = dagBasisInfo.BasisVr;
      chbZa.Checked = dagBasisInfo.BasisZa;
      chbZo.Checked = dagBasisInfo.BasisZo;

      sleMa_tijden.Text = dagBasisInfo.BasisMa_tijden;
      sleDi_tijden.Text = dagBasisInfo.BasisDi_tijden;
      sleWo_tijden.Text = dagBasisInfo.BasisWo_tijden;
      sleDo_tijden.Text = dagBasisInfo.BasisDo_tijden;
      sleVr_tijden.Text = dagBasisInfo.BasisVr_tijden;
      sleZa_tijden.Text = dagBasisInfo.BasisZa_tijden;
      sleZo_tijden.Text = dagBasisInfo.BasisZo_tijden;

      sleMa_uren.EditValue = dagBasisInfo.BasisMa_uren;
      sleDi_uren.EditValue = dagBasisInfo.BasisDi_uren;
      sleWo_uren.EditValue = dagBasisInfo.BasisWo_uren;
      sleDo_uren.EditValue = dagBasisInfo.BasisDo_uren;
      sleVr_uren.EditValue = dagBasisInfo.BasisVr_uren;
      sleZa_uren.EditValue = dagBasisInfo.BasisZa_uren;
      sleZo_uren.EditValue = dagBasisInfo.BasisZo_uren;
    }

    /// <summary>
    /// Runs only after a successful DoValidate, so unchecked days are stored with empty times and 0
    /// hours.
    /// </summary>
    private void SaveControls()
    {
      //Tijden. 
      dagBasisInfo.BasisMa = chbMa.Checked;
      dagBasisInfo.BasisDi = chbDi.Checked;
      dagBasisInfo.BasisWo = chbWo.Checked;
      dagBasisInfo.BasisDo = chbDo.Checked;
      dagBasisInfo.BasisVr = chbVr.Checked;
      dagBasisInfo.BasisZa = chbZa.Checked;
      dagBasisInfo.BasisZo = chbZo.Checked;

      dagBasisInfo.BasisMa_tijden = sleMa_tijden.Text;
      dagBasisInfo.BasisDi_tijden = sleDi_tijden.Text;
      dagBasisInfo.BasisWo_tijden = sleWo_tijden.Text;
      dagBasisInfo.BasisDo_tijden = sleDo_tijden.Text;
      dagBasisInfo.BasisVr_tijden = sleVr_tijden.Text;
      dagBasisInfo.BasisZa_tijden = sleZa_tijden.Text;
      dagBasisInfo.BasisZo_tijden = sleZo_tijden.Text;

      // ConvertToDecimal from WelveVio is used here, while DoValidate uses Convert.ToDecimal on
      // the same values.
      dagBasisInfo.BasisMa_uren = WelveVio.OF.ConvertToDecimal(sleMa_uren.EditValue);
      dagBasisInfo.BasisDi_uren = WelveVio.OF.ConvertToDecimal(sleDi_uren.EditValue);
      dagBasisInfo.BasisWo_uren = WelveVio.OF.ConvertToDecimal(sleWo_uren.EditValue);
      dagBasisInfo.BasisDo_uren = WelveVio.OF.ConvertToDecimal(sleDo_uren.EditValue);
      dagBasisInfo.BasisVr_uren = WelveVio.OF.ConvertToDecimal(sleVr_uren.EditValue);
      dagBasisInfo.BasisZa_uren = WelveVio.OF.ConvertToDecimal(sleZa_uren.EditValue);
      dagBasisInfo.BasisZo_uren = WelveVio.OF.ConvertToDecimal(sleZo_uren.EditValue);
    }

    /// <summary>
    /// Controle of er niet meer dan 24 uur ingevuld is. 
    /// </summary>
    protected bool DoValidate()
    {
      bool result = true;

      // This clearing also happens when validation fails, so the times and hours typed for a day
      // that is unchecked are lost once OK is pressed.
      if (!chbMa.Checked)
      {
        sleMa_tijden.Text = "";
        sleMa_uren.EditValue = 0;
      }
      if (!chbDi.Checked)
      {
        sleDi_tijden.Text = "";
        sleDi_uren.EditValue = 0;
      }
      if (!chbWo.Checked)
      {
        sleWo_tijden.Text = "";
        sleWo_uren.EditValue = 0;
      }
      if (!chbDo.Checked)
      {
        sleDo_tijden.Text = "";
        sleDo_uren.EditValue = 0;
      }
      if (!chbVr.Checked)
      {
        sleVr_tijden.Text = "";
        sleVr_uren.EditValue = 0;
      }
      if (!chbZa.Checked)
      {
        sleZa_tijden.Text = "";
        sleZa_uren.EditValue = 0;
      }
      if (!chbZo.Checked)
      {
        sleZo_tijden.Text = "";
        sleZo_uren.EditValue = 0;
      }

      // Each day is checked on its own against 24, with no weekly total. For example, 24 passes,
      // while 24.5 on any single day fails. A null EditValue converts to 0, so it passes.
      if (Convert.ToDecimal(sleMa_uren.EditValue) > 24 ||
        Convert.ToDecimal(sleDi_uren.EditValue) > 24 ||
        Convert.ToDecimal(sleWo_uren.EditValue) > 24 ||
        Convert.ToDecimal(sleDo_uren.EditValue) > 24 ||
        Convert.ToDecimal(sleVr_uren.EditValue) > 24 ||
        Convert.ToDecimal(sleZa_uren.EditValue) > 24 ||
        Convert.ToDecimal(sleZo_uren.EditValue) > 24)
      {
        result = false;
        // The info box uses the text of the hours column label as its title, and it is shown once
        // however many days exceed the limit.
        WelveVio.OF.InfoBox(lbUren.Text, RegelneefStrings.FormDagBasisEdit_DagMetPlus24Uur);
      }

      return result;
    }
    #endregion
  }
}
