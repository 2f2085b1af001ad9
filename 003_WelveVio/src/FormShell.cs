using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

namespace WelveVio {
  public class FormShell : DevExpress.XtraEditors.XtraForm {
    public AlertControl alertControl;

    #region Component Designer generated code
    private System.ComponentModel.IContainer components;
    #endregion

    protected string BackGroundName;
    protected string BackGroundVerticalInfo;
    protected string BackGroundTopRightInfo;

    public TabbedView ShellTabbedView { get; set; }

    private ArrayList formList = new ArrayList();

    public FormShell() {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // By default the shell asks before closing; the pending and confirmed flags let callers
      // steer that per scenario.
      ShellCloseAsk = true;

      // setup the local variable with defaults
      BackGroundName = "";
      BackGroundVerticalInfo = "www.vendor.example";
      BackGroundTopRightInfo = "";
    }

    /// <summary>
    /// Hidden from the designer property grid. The setter replaces the list, so references taken
    /// earlier no longer see additions.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public ArrayList FormList {
      get {
        return formList;
      }
      set {
        formList = value;
      }
    }
    /// <summary>
    /// Builds a new list on every read. When a tabbed view exists, docked and floating documents
    /// are the source and FormList is ignored; without one, FormList is used. Entries not
    /// implementing IFormBase are skipped.
    /// </summary>
    public List<IFormBase> ChildFormList {
      get {
        List<IFormBase> result = new List<IFormBase>();
        if (ShellTabbedView != null) {
          foreach (BaseDocument bd in ShellTabbedView.Documents) {
            if (bd.Form is IFormBase) {
              result.Add((IFormBase)bd.Form);
            }
          }
          foreach (BaseDocument fd in ShellTabbedView.FloatDocuments) {
            if (fd.Form is IFormBase) {
              result.Add((IFormBase)fd.Form);
            }
          }
        } else {
          foreach (var item in FormList) {
            if (item is IFormBase) {
              result.Add((IFormBase)item);
            }
          }
        }

        return result;
      }
    }
    /// <summary>
    /// Hierop kun je instellen of het shellframe vragen moet stellen bij het afsluiten
    /// Door waardes in te stellen van ShellCloseAsk, ShellCloseRequestPending en ShellCloseConfirmed
    /// kun je de naar verwachting nodige waardes per scenario instellen
    /// </summary>
    public bool ShellCloseAsk { get; set; }
    public bool ShellCloseRequestPending { get; set; }
    public bool ShellCloseConfirmed { get; set; }


    public void FormList_Add(IFormBase frm) {
      FormList.Add(frm);
    }

    public void FormList_Remove(IFormBase frm) {
      FormList.Remove(frm);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
      this.SuspendLayout();

      alertControl.AllowHotTrack = false;
      alertControl.AllowHtmlText = true;
      alertControl.AutoFormDelay = 3000;
      alertControl.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Instant;

      alertControl.ShowPinButton = false;
      alertControl.ShowToolTips = false;
      alertControl.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertControl_BeforeFormShow);
      this.AutoScaleMode = AutoScaleMode.None;
      ClientSize = new System.Drawing.Size(568, 277);
      IsMdiContainer = true;
      Name = "FormShell";
      Text = "SysaLin FormShell";
      WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Send a refresh message to all open forms
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    /// <param name="sendToSender"></param>
    public void BroadcastMessage(IFormBase sender, string msg, bool sendToSender) {
      MessengerHelper.SendOurRefreshMessage(msg);
    }

    /// <summary>
    /// Check if any of the forms has a modal subform
    /// If there is, we may not move to a form which gets focus because this form might hide the modal form.
    /// </summary>
    public bool HasModalChild {
      get {
        bool result = false;
        // Always scans FormList, even when a tabbed view hosts the children, so it only sees forms
        // registered through FormList_Add. A cast failure is thrown if FormList holds anything
        // that is not IFormBase.
        foreach (IFormBase frm in FormList) {
          if (frm.IsModal) {
            result = true;
            break;
          }
        }
        return result;
      }
    }

    private void alertControl_BeforeFormShow(object sender, AlertFormEventArgs e) {
      // Forces alerts fully opaque so they appear at once, matching the instant display speed.
      e.AlertForm.OpacityLevel = 1.0;
    }

    #region set backgroundcolor under MDI Forms
    /// <summary>
    /// Set the backgroundcolor under the MDI forms (where client is on form)
    /// </summary>
    /// <param name="color"></param>
    public void SetBackColor(Color color) {
      // Only applies in plain MDI mode; with a tabbed view nothing changes. The MdiClient must be
      // coloured too, since it covers the form's client area.
      if (ShellTabbedView == null) {
        this.BackColor = color;
        foreach (Control ctl in this.Controls) {
          if (ctl is MdiClient) {
            ctl.BackColor = this.BackColor;
          }
        }
      }
    }
    #endregion

    // gebaseerd op de methode Screen.FromControl
    protected Screen CurrentScreen {
      get {
        return Screen.FromControl(this);
      }
    }
  }
}
