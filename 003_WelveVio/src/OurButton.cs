using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace WelveVio
{
  [ToolboxBitmap(typeof(Button))]
  public class OurButton : SimpleButton, System.ComponentModel.ISupportInitialize
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public OurButton()
    {
      InitializeComponent();

      // Set after InitializeComponent, so a Size assigned in form designer code still overrides
      // this default.
      Size = new System.Drawing.Size(82, 22);
    }
    #region System.ComponentModel.ISupportInitialize Members

    public void BeginInit()
    {

    }

    public void EndInit()
    {
    }

    #endregion

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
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

    // Set by a double click, so the mouse-up that ends it does not click again.
    private bool isDblClick;

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      isDblClick = true;
      base.OnMouseDoubleClick(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      if (!isDblClick)
        base.OnMouseUp(e);
      isDblClick = false;
    }

    public void SetBold(bool bold)
    {
      // Start from the current font so other styles such as italic survive and only Bold toggles.
      Font currentFont = Appearance.Font != null ? Appearance.Font : Font;
      // Italic|Bold with bold false gives Italic.
      FontStyle fontStyle = bold ? (currentFont.Style | FontStyle.Bold) :
          (currentFont.Style & ~FontStyle.Bold);

      // Without UseFont the appearance font is not applied.
      Appearance.Options.UseFont = true;
      Appearance.Font = new Font(currentFont, fontStyle);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
    }
    #endregion
  }
}
