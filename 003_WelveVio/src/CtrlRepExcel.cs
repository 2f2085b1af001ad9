using System;
using System.Windows.Forms;

namespace WelveVio
{
  /// <summary>
  /// Excel button beside ctrlRepController: the screen handles OurClick and writes the list of
  /// the Rep it was given to a workbook.
  /// </summary>
  public class ctrlRepExcel : System.Windows.Forms.UserControl
  {
    private Rep rep;
    private OurButton psbExcel;

    public Rep Rep
    {
      get { return rep; }
      set
      {
        // A null assignment is ignored, as in ctrlRepController.
        if (value != null)
        {
          rep = value;
        }
      }
    }

    public delegate void OurClickEventHandler(object sender, System.EventArgs e);

    public event OurClickEventHandler OurClick;

    public ctrlRepExcel()
    {
      InitializeComponent();
    }

    protected virtual void OnOurClick()
    {
      OurClick?.Invoke(this, EventArgs.Empty);
    }

    private void psbExcel_Click(object sender, EventArgs e)
    {
      OnOurClick();
    }

    private void InitializeComponent()
    {
      this.psbExcel = new OurButton();
      this.SuspendLayout();
      this.psbExcel.Dock = DockStyle.Fill;
      this.psbExcel.Name = "psbExcel";
      this.psbExcel.Text = "Excel";
      this.psbExcel.Click += new EventHandler(this.psbExcel_Click);
      this.AutoScaleMode = AutoScaleMode.None;
      this.Controls.Add(this.psbExcel);
      this.Name = "ctrlRepExcel";
      this.Size = new System.Drawing.Size(82, 22);
      this.ResumeLayout(false);
    }
  }
}
