/*
 * A drop-down button whose popup menu selects, edits or opens the form for the Rep object assigned
 * through the Rep property. Assigning Rep enables the items from the list size and the FORMREP
 * permission. Each action that can change the current Rep refreshes the tooltip and raises
 * OurRepChanged. Rep must be assigned before the menu is used, because the click handlers
 * dereference it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SoltaZa;


namespace WelveVio
{
  /// <summary>
  /// Omschrijving prestatielijst
  /// </summary>
  public class ctrlRepController : System.Windows.Forms.UserControl
	{
    private Rep rep;

    //
    // Required designer variable.
    //
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// properties
    /// </summary>
    public Rep Rep
    {
      get
      {
        return rep;
      }
      set
      {
        // A null value is ignored, so the previous Rep and the menu state stay as they were.
        if (value != null)
        {
          rep = value;
          this.ConfigureMenuOptions();
        }
      }
    }

    /// <summary>
    /// eigen event 
    /// moest ergens naartoe worden gekoppeld !
    /// </summary>
    public delegate void OurRepChangedEventHandler(object sender, System.EventArgs e);

    /// <summary>
    /// OmschrijvingX
    /// </summary>
    public event OurRepChangedEventHandler OurRepChanged;
    /// <summary>
    /// ToolTip
    /// </summary>
    public string ToolTip
    {
    set
      {
        psbMenu.ToolTip = value;
      }
    }

    /// <summary>
    /// OnOurRepChanged
    /// </summary>
    protected virtual void OnOurRepChanged()
    {
      // Handlers receive null, not EventArgs.Empty, as the event argument.
      OurRepChanged?.Invoke(this, null);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public ctrlRepController()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// This is async void and is called from the Rep setter, so the setter may return before the
    /// Enabled states are set. Selecting is only offered when the list has more than one entry.
    /// </summary>
    private async void ConfigureMenuOptions()
    {
      mniSelectRep.Enabled = ((await this.Rep.GetRepList()).Count > 1);
      UserPerm userPerm = new UserPerm();
      bool berm = userPerm.GetItem("FORMREP").Enabled;

      mniFormRep.Enabled = berm;
      mniEditRep.Enabled = berm;

      // The button stays enabled while at least one menu item is usable.
      if (mniSelectRep.Enabled | berm)
      {
        psbMenu.Enabled = true;
      }
      else
      {
        psbMenu.Enabled = false;
      }
    }

    private async void mniSelectRep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (await rep.ShowSelectDialog())
      {
        using (new HourGlass())
        {
          this.SetToolTip();
          OnOurRepChanged();
        }
      }
    }

    private async void mniEditRep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // CurrentRep must be positive, or there is no record to edit.
      if (this.Rep.CurrentRep > 0)
      {
        var frep = new FormRepEdit(this.Rep);
        frep.SetTarget(LibClass.Instance.FormAppShellInstance, Screen.FromControl(this));
        frep.MainId = this.Rep.CurrentRep;
        frep.IsModal = true;
        await frep.Show();

        // Reloads the same Rep after the modal editor closes, so that the tooltip and listeners
        // see the edited values.
        await this.Rep.SetCurrentRep(this.Rep.CurrentRep);

        this.SetToolTip();
        OnOurRepChanged();
      }

    }

    private async void mniFormRep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var frep = new FormRep(rep, this.Rep.BaseRep, RepTypeEnum.Screen);
      frep.SetTarget(LibClass.Instance.FormAppShellInstance, Screen.FromControl(this));
      frep.IsModal = true;
      await frep.Show();

      // The cached list is cleared and the current Rep is reloaded. If that leaves no model, the
      // default Rep is used. The menu is reconfigured because the list count may have changed.
      this.Rep.ClearRepList();
      await this.Rep.SetCurrentRep(this.Rep.CurrentRep);
      if (this.Rep.RepModel == null)
      {
        await this.Rep.SetCurrentRep(await this.Rep.GetDefaultRep());
      }

      this.SetToolTip();
      this.ConfigureMenuOptions();
      OnOurRepChanged();
    }
    /// <summary>
    /// SetToolTip
    /// </summary>
    public void SetToolTip()
    {
      this.ToolTip = WelveVioStrings.CtrlRepController_HuidigeLijst + ": " + this.Rep.RepName;
    }


    /// <summary>
    /// Designer
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlRepController));
      this.mnuRep = new DevExpress.XtraBars.PopupMenu();
      this.mniSelectRep = new DevExpress.XtraBars.BarButtonItem();
      this.mniEditRep = new DevExpress.XtraBars.BarButtonItem();
      this.mniFormRep = new DevExpress.XtraBars.BarButtonItem();
      this.barManagerRep = new DevExpress.XtraBars.BarManager();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.psbMenu = new DevExpress.XtraEditors.DropDownButton();
      ((System.ComponentModel.ISupportInitialize)(this.mnuRep)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerRep)).BeginInit();
      this.SuspendLayout();
      // 
      // mnuRep
      // 
      this.mnuRep.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
      this.mnuRep.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mniSelectRep),
            new DevExpress.XtraBars.LinkPersistInfo(this.mniEditRep, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mniFormRep)});
      this.mnuRep.Manager = this.barManagerRep;
      this.mnuRep.Name = "mnuRep";
      // 
      // mniSelectRep
      // 
      resources.ApplyResources(this.mniSelectRep, "mniSelectRep");
      this.mniSelectRep.Id = 3;
      this.mniSelectRep.Name = "mniSelectRep";
      this.mniSelectRep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mniSelectRep_ItemClick);
      // 
      // mniEditRep
      // 
      resources.ApplyResources(this.mniEditRep, "mniEditRep");
      this.mniEditRep.Id = 0;
      this.mniEditRep.Name = "mniEditRep";
      this.mniEditRep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mniEditRep_ItemClick);
      // 
      // mniFormRep
      // 
      resources.ApplyResources(this.mniFormRep, "mniFormRep");
      this.mniFormRep.Id = 2;
      this.mniFormRep.Name = "mniFormRep";
      this.mniFormRep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mniFormRep_ItemClick);
      // 
      // barManagerRep
      // 
      this.barManagerRep.DockControls.Add(this.barDockControlTop);
      this.barManagerRep.DockControls.Add(this.barDockControlBottom);
      this.barManagerRep.DockControls.Add(this.barDockControlLeft);
      this.barManagerRep.DockControls.Add(this.barDockControlRight);
      this.barManagerRep.Form = this;
      this.barManagerRep.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mniEditRep,
            this.mniFormRep,
            this.mniSelectRep});
      this.barManagerRep.MaxItemId = 4;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
      this.barDockControlTop.Manager = this.barManagerRep;
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
      this.barDockControlBottom.Manager = this.barManagerRep;
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
      this.barDockControlLeft.Manager = this.barManagerRep;
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
      this.barDockControlRight.Manager = this.barManagerRep;
      // 
      // psbMenu
      // 
      this.psbMenu.AllowFocus = false;
      resources.ApplyResources(this.psbMenu, "psbMenu");
      this.psbMenu.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
      this.psbMenu.DropDownControl = this.mnuRep;
      this.psbMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("psbMenu.ImageOptions.Image")));
      this.psbMenu.Name = "psbMenu";
      // 
      // ctrlRepController
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.psbMenu);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      resources.ApplyResources(this, "$this");
      this.Name = "ctrlRepController";
      ((System.ComponentModel.ISupportInitialize)(this.mnuRep)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerRep)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    public DevExpress.XtraBars.PopupMenu mnuRep;
    private DevExpress.XtraBars.BarManager barManagerRep;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem mniEditRep;
    private DevExpress.XtraBars.BarButtonItem mniFormRep;
    private DevExpress.XtraBars.BarButtonItem mniSelectRep;
    private DevExpress.XtraEditors.DropDownButton psbMenu;
  }
}
