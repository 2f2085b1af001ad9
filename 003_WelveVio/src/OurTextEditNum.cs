/*
 * TextEdit variant whose setup runs in ISupportInitialize.EndInit. That call fixes the height at
 * 20 and attaches spin blocking when a mask is set. It also attaches a parser that can turn empty
 * input into DBNull. The handlers are attached only when EndInit is called.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelveVio;

[ToolboxBitmap(typeof(TextEdit))]
public class OurTextEditNum : TextEdit, ISupportInitialize, IAutoBinding
{
    public OurTextEditNum()
	{
		InitializeComponent();
        // ZeroIsNull has effect only when EmptyIsNull is also set.
        ZeroIsNull = false;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

	public bool EmptyIsNull
	{
		get;
		set;
	}

    public bool ZeroIsNull
    {
        get;
        set;
    }

    public bool BindByName { get; set; } = true;
    
    void System.ComponentModel.ISupportInitialize.BeginInit()
    {
    }

    void System.ComponentModel.ISupportInitialize.EndInit()
    {
        Properties.AutoHeight = false;
        if (Size.Height != 20)
        {
            Size = new System.Drawing.Size(Size.Width, 20);
        }
        // The mask is checked once, at EndInit; a mask set later gets no spin handler.
        if (Properties.Mask.EditMask.Length > 0)
            Spin += DoSpin;
        ParseEditValue += ParseEditValueForNull;
    }

    private void ParseEditValueForNull(object sender, ConvertEditValueEventArgs e)
    {
        if(EmptyIsNull)
        {
            // With EmptyIsNull, null or empty text becomes DBNull; with ZeroIsNull too, the exact
            // text "0" does, but "0.0" or " 0" do not.
            if (e.Value == null || e.Value.ToString() == string.Empty || (ZeroIsNull && e.Value.ToString() == "0"))
            {
                e.Value = System.DBNull.Value;
                e.Handled = true;
            }
        }
    }

    private void DoSpin(object sender, SpinEventArgs e)
    {
        // Handled is true, cancelling the spin, whenever AllowTextEditSpinning is false.
        e.Handled = !(LibClass.Instance.AllowTextEditSpinning);
    }


    #region Component Designer generated code
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary> 
    /// Required method for Designer support
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();        
    }


    #endregion
}
