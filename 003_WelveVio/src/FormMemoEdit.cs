/*
 * Lets the user edit a single text memo in a dialog and reports back whether the text was changed.
 * The caller sets MemoString, which also fills the editor, then shows the form. Pressing OK copies
 * the editor text back into MemoString, sets MemoHasChanged by comparing the two, and then calls
 * Ok(). Cancel goes straight to Cancel() and leaves MemoString and MemoHasChanged as they were.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Data;

namespace WelveVio
{
	/// <summary>
	/// Summary description for FormMemoEdit.
	/// </summary>
	public class FormMemoEdit : FormBase
	{
    /// <summary>
    /// Written by the OK handler. It stays false when the dialog is cancelled, unless a caller sets
    /// it through the property.
    /// </summary>
    private bool memoHasChanged = false;
    
    private System.ComponentModel.IContainer components;
    private OurButton psbOk;
    private OurButton psbCancel;
    public OurMemoEdit mleMemo;
    private String memoString = "";
    private DataTable MainDataTable;

    public string MemoString
    {
      get
      {
        return memoString;
      }
      set
      {
        memoString = value;
        // Setting the property also loads the editor, so the user starts from the caller's text.
        mleMemo.Text = value;
      }
    }

    public bool MemoHasChanged
    {
      get
      {
        return memoHasChanged;
      }
      set
      {
        memoHasChanged = value;
      }
    }

    public FormMemoEdit()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      
      // Create an instance of a DataTable.
      
    MainDataTable = new OurDataTable();
      MainLibDataTable = MainDataTable;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMemoEdit));
      this.psbOk = new OurButton();
      this.psbCancel = new OurButton();
      this.mleMemo = new OurMemoEdit();
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleMemo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleMemo.Properties)).BeginInit();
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
      // mleMemo
      // 
      resources.ApplyResources(this.mleMemo, "mleMemo");
      this.mleMemo.BindByName = false;
      this.mleMemo.Name = "mleMemo";
      this.mleMemo.Properties.NullValuePrompt = resources.GetString("mleMemo.Properties.NullValuePrompt");
      // 
      // FormMemoEdit
      // 
      this.AcceptButton = this.psbOk;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.mleMemo);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Name = "FormMemoEdit";
      this.Load += new System.EventHandler(this.FormAutoEdit_Load);
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleMemo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleMemo)).EndInit();
      this.ResumeLayout(false);
    }
		#endregion

		private void psbCancel_Click(object sender, System.EventArgs e)
		{
			Cancel();
		}

		private void FormAutoEdit_Load(object sender, System.EventArgs e)
		{
      this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
		}

    private void psbOk_Click(object sender, System.EventArgs e)
    {
      if (ValidateRecord())
      {
        // The comparison is made before memoString is overwritten. For example, "abc" edited to
        // "abcd" gives true, while an edit that is typed and then undone back to "abc" gives
        // false.
        memoHasChanged = (!mleMemo.Text.Equals(memoString));
        memoString = mleMemo.Text;
        
        Ok();
      }

    }

    /// <summary>
    /// Always returns true, so OK is never blocked.
    /// </summary>
    protected override bool ValidateRecord()
    {
      return true;
    }
  }
}
