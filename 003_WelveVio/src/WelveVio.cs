/*
 * Derived WinForms and DevExpress controls that fix their defaults at construction or at the end
 * of designer initialization, plus a grid control that adds key, double-click, refresh-message and
 * Excel export handling. Most editors carry a BindByName flag for IAutoBinding that defaults to
 * true, and three override Text so that assigning it puts the caret back at the start. The grid
 * sends Enter and a row double-click to OurSelect when an ancestor IFormBase reports itself as a
 * selection form, and to OurChoose otherwise. F5 and registered refresh messages both end in
 * OurDataRefresh. Excel export runs from the navigator's custom button through OurExportToExcel,
 * which writes an xlsx file and can then open it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Runtime.CompilerServices;

using Microsoft.Win32;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.Data.Filtering;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraExport;
using SoltaZa;


namespace WelveVio {
  /// <summary>
  /// Hyperlink editor whose editor defaults are set in EndInit; because EndInit runs after the
  /// designer's property assignments, these values override whatever the designer stored for the
  /// same properties.
  /// </summary>
  [ToolboxBitmap(typeof(HyperLinkEdit))]
  public class OurHyperLinkEdit : HyperLinkEdit, ISupportInitialize, IAutoBinding {
    private System.ComponentModel.Container components;
    /// <summary>
    /// Backing field for BindByName; defaults to true so new instances take part in automatic
    /// binding unless switched off.
    /// </summary>
    bool bindByName = true;
    public OurHyperLinkEdit()
    {
      InitializeComponent();
    }
    void ISupportInitialize.BeginInit() {
      // Called when your class is initalized.
    }
    /// <summary>
    /// Sets standard text editing, F4 as the key that starts the link and no start on a single
    /// click, then pins the height to 21.
    /// </summary>
    void ISupportInitialize.EndInit() {
      // Called when your class is initalized.
      this.Properties.TextEditStyle = TextEditStyles.Standard;
      this.Properties.StartKey = new KeyShortcut(Keys.F4);
      this.Properties.SingleClick = false;
      this.Properties.AutoHeight = false;
      // Works only because AutoHeight was turned off just above; with AutoHeight on, the editor
      // would size its own height and override this value.
      this.Size = new Size(this.Size.Width, 21);
    }
   
    /// <summary>
    /// Disposes the designer container only on an explicit Dispose, not from a finalizer, then lets
    /// the base class release the control.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    /// <summary>
    /// Get or set the automatic binding.
    /// </summary>
    public bool BindByName {
      get { return bindByName; }
      set { bindByName = value; }
    }

    public override string Text {
      get {
        return base.Text;
      }
      set {
        base.Text = value;
        // Collapses the selection and puts the caret at position 0, so a long value shows its
        // beginning instead of ending scrolled to the right with the text selected.
        Select(0, 0);
      }
    }
    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
  }

  /// <summary>
  /// Numeric up-down kept only for existing forms; the Obsolete attribute makes every use raise a
  /// compiler warning.
  /// </summary>
  [ToolboxBitmap(typeof(NumericUpDown))]
  [Obsolete("OurNumericUpDown niet meer gebruiken, converteer het naar OurSpinEdit")]
  public class OurNumericUpDown : NumericUpDown, IAutoBinding {
    private System.ComponentModel.Container components;
    bool bindByName = true;
    public OurNumericUpDown()
    {
      InitializeComponent();
    }
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    /// <summary>
    /// Get or set the automatic binding.
    /// </summary>
    public bool BindByName {
      get { return bindByName; }
      set { bindByName = value; }
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
  }

  /// <summary>
  /// Radio button that adds only the designer container; unlike the editors it has no BindByName
  /// and does not implement IAutoBinding.
  /// </summary>
  [ToolboxBitmap(typeof(RadioButton))]
  public class OurRadioButton : RadioButton {
    private System.ComponentModel.Container components;

    public OurRadioButton()
    {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
  }

  /// <summary>
  /// WinForms text box with the same BindByName flag and caret-reset Text setter as the DevExpress
  /// editors.
  /// </summary>
  [ToolboxBitmap(typeof(TextBox))]
  public class OurTextBox : TextBox, IAutoBinding {
    private System.ComponentModel.Container components;
    bool bindByName = true;
    public OurTextBox()
    {
      InitializeComponent();
    }
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    /// <summary>
    /// Get or set the automatic binding.
    /// </summary>
    public bool BindByName {
      get { return bindByName; }
      set { bindByName = value; }
    }

    public override string Text {
      get {
        return base.Text;
      }
      set {
        // As in the other editors, resetting the selection after the assignment keeps the start of
        // the text in view.
        base.Text = value;
        Select(0, 0);
      }
    }
    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
  }

  /// <summary>
  /// Text editor that, after designer initialization, fixes its height and optionally blocks
  /// spinning of masked values.
  /// </summary>
  [ToolboxBitmap(typeof(TextEdit))]
  public class OurTextEdit : TextEdit, ISupportInitialize, IAutoBinding {
    private System.ComponentModel.Container components;
    /// <summary>
    /// Get or set the automatic binding.
    /// </summary>
    public bool BindByName { get; set; } = true;
    public OurTextEdit()
    {
      InitializeComponent();
    }
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    void ISupportInitialize.BeginInit() {
      // Called when your class is initalized.
    }
    /// <summary>
    /// AutoHeight must be switched off before the height is set, or the editor would size itself;
    /// the Size assignment is skipped when the height is already 20.
    /// </summary>
    void ISupportInitialize.EndInit() {
      // Called when your class is initalized.
      this.Properties.AutoHeight = false;
      if (this.Size.Height!= 20)
        this.Size = new Size(this.Size.Width, 20);
      // The spin handler is attached only when a mask is set; a null or empty EditMask leaves
      // spinning to the editor's defaults.
      if (this.Properties.Mask.EditMask != null && this.Properties.Mask.EditMask.Length> 0)
        this.Spin += new SpinEventHandler(DoSpin);
    }

    public override string Text {
      get {
        return base.Text;
      }
      set {
        base.Text = value;
        Select(0, 0);
      }
    }

    private void DoSpin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
      // Setting Handled to true cancels the editor's own spin step, so when AllowTextEditSpinning
      // is false, spin input leaves a masked value unchanged.
      e.Handled = !LibClass.Instance.AllowTextEditSpinning;
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
  }

  /// <summary>
  /// Time editor whose initialization hooks are empty; it adds only the BindByName flag.
  /// </summary>
  [ToolboxBitmap(typeof(TimeEdit))]
  public class OurTimeEdit : TimeEdit, ISupportInitialize, IAutoBinding {
    private System.ComponentModel.Container components;
    bool bindByName = true;
    public OurTimeEdit() {
      InitializeComponent();
    }
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    void ISupportInitialize.BeginInit() {
      // Called when your class is initalized.
    }
    void ISupportInitialize.EndInit() {
      // Called when your class is initalized.
    }
    /// <summary>
    /// Get or set the automatic binding.
    /// </summary>
    public bool BindByName {
      get { return bindByName; }
      set { bindByName = value; }
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
  }

  /// <summary>
  /// Grid control whose default view must be a GridView: most members cast DefaultView to GridView
  /// and throw on any other view type.
  /// </summary>
  [ToolboxBitmap(typeof(GridControl))]
  public class OurXtraGrid : GridControl, ISupportInitialize {
    #region Vars
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private System.Windows.Forms.ImageList imageList;
    /// <summary>
    /// Stays null until AddExcelButton runs; ExcelEnabled and RowCountChanged both test for null,
    /// so before that they only store or ignore their values.
    /// </summary>
    private NavigatorCustomButton excelButton;
    #endregion

    #region Properties
    private bool excelEnabled { get ; set; }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool ExcelEnabled {
      get {
        return this.excelEnabled;
      }
      set {
        this.excelEnabled = value;
        if (this.excelButton != null) {
          this.excelButton.Visible = value;
        }
      }
    }

    [Browsable(false)]
    public OurXtraGridTables Tables {
      get {
        return new OurXtraGridTables(this);
      }
      set {
      }
    }
    #endregion

    #region Constructor
    public OurXtraGrid() {
      // InitializeComponent must run first, because it creates imageList, which the last line of
      // the constructor hands to the navigator.
      InitializeComponent();
      this.DoubleClick += new EventHandler(this.ourDoubleClick);
      this.ProcessGridKey += new KeyEventHandler(this.OurProcessGridKey);
      this.Load += new EventHandler(this.OurXtraGrid_Load);
      this.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(OurXtraGrid_EmbeddedNavigator_ButtonClick);

      // Gives the navigator the image list loaded by InitializeComponent, so that ImageIndex 0 on
      // the Excel button refers to its first image.
      this.EmbeddedNavigator.Buttons.ImageList = imageList;
    }

    #endregion

    #region Methods

    private void OurXtraGrid_Load(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Calling it twice adds only one button; the Tag "excel" is what the navigator click handler
    /// matches.
    /// </summary>
    public void AddExcelButton()
    {
      if (excelButton == null) {
        this.excelButton = this.EmbeddedNavigator.Buttons.CustomButtons.Add();
        this.excelButton.Tag = "excel";
        this.excelButton.Hint = WelveVioStrings.OurXtraGrid_KopieerNaarEcel;
        this.excelButton.ImageIndex = 0;  // set image (image list assigned above)
      }
    }


    private void OurXtraGrid_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
      // Only the button tagged "excel" is handled here; other navigator buttons keep their default
      // behavior because e.Handled stays false for them.
      if ("excel".Equals(e.Button.Tag)) {
        string fileName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, LibClass.Instance.AppName + ".xlsx");
        // Exports without a save dialog to a file in the user's temp folder and opens the result
        // straight away.
        OurExportToExcel(false, OF.AddSlash(LibClass.Instance.TempPathUser) + fileName, true, "");
        e.Handled = true;
      }
    }

    void ISupportInitialize.BeginInit()
    {
      base.BeginInit();
    }

    /// <summary>
    /// Hides the group panel of the default view before base.EndInit completes initialization.
    /// </summary>
    void ISupportInitialize.EndInit()
    {
      ((GridView)this.DefaultView).OptionsView.ShowGroupPanel = false;
      base.EndInit();
    }

    private void OurProcessGridKey(object sender, KeyEventArgs e)
    {
      // Enter raises the select or choose event, and the return stops the same key from reaching
      // the F5 test.
      if (e.KeyCode == Keys.Enter) {
        if (this.ParentIsSelectionForm) {
          OnOurSelect();
        }
        else {
          OnOurChoose();
        }
        return;
      }

      if (e.KeyCode == Keys.F5) {
        this.OurRefresh();
      }
    }

    /// <summary>
    /// False when no ancestor implements IFormBase, so such a grid always raises OurChoose.
    /// </summary>
    private bool ParentIsSelectionForm {
      get {
        bool isSelectionForm= false;
        IFormBase parent = this.ParentForm;
        if ( parent != null)
          isSelectionForm= parent.IsSelectForm;
        return isSelectionForm;
      }
    }

    private IFormBase ParentForm {
      get {
        return this.GetParentForm(this.Parent);
      }
    }

    /// <summary>
    /// Walks up the Parent chain recursively and returns the nearest control implementing
    /// IFormBase, or null once the top of the chain is passed.
    /// </summary>
    private IFormBase GetParentForm(Control parent)
    {
      if (parent is IFormBase) {
        return (IFormBase)parent;
      }
      else if (parent != null) {
        return this.GetParentForm(parent.Parent);
      }
      return null;
    }

    /// <summary>
    /// Replaces the contents of listSource in place, so the grid stays bound to the same list
    /// instance. An empty source only appends and refreshes. Otherwise the focused handle and top
    /// row are saved, the swap runs inside Begin/EndUpdate, and both are restored afterwards: with
    /// row 7 focused and row 3 at the top, the view reopens with row 3 on top and row 7 scrolled
    /// into view.
    /// </summary>
    public void RefreshFromNewList<T>(GridView gridview, List<T> listSource, List<T> listSourceNew)
    {
      if (listSource.Count == 0) {
        listSource.AddRange(listSourceNew);
        gridview.RefreshData();
        return;
      }

      gridview.BeginUpdate();
      int rTarget = gridview.FocusedRowHandle;

      int imax = gridview.TopRowIndex;

      listSource.Clear();
      listSource.AddRange(listSourceNew);
      gridview.FocusedRowHandle = rTarget;

      gridview.EndUpdate();

      gridview.RefreshData();
      gridview.TopRowIndex = imax;
      gridview.MakeRowVisible(rTarget, true);
    }

    public bool HasFocusedObject(GridView gridView)
    {
      return this.GetFocusedObject(gridView) != null;
    }

    public object GetFocusedObject(GridView gridView)
    {
      // HasFocusedObject treats a null row from this call as meaning there is no focused object.
      return gridView.GetRow(gridView.FocusedRowHandle);
    }

    public T GetFocusedObject<T>(GridView gridView)
        where T : class
    {
      // The as cast yields null when the focused row is not a T.
      return gridView.GetRow(gridView.FocusedRowHandle) as T;
    }

    /// <summary>
    /// Negative handles, which are group rows, are skipped, as are rows that are not T. When
    /// nothing is collected, the focused row is used instead, so a list of selected handles [-1, 4]
    /// gives just row 4, and a grid with no selection still gives a one-element list when a T row
    /// is focused.
    /// </summary>
    public List<T> GetSelectedObjects<T>(GridView gridView)
        where T : class
    {
      List<T> lstResult = new List<T>();

      int[] iarr = gridView.GetSelectedRows();

      for (int cnt = 0; cnt < gridView.SelectedRowsCount; cnt++) {
        int rowNbr = iarr[cnt];

        if (rowNbr >= 0) {
          T obj = gridView.GetRow(rowNbr) as T;
          if (obj != null)
            lstResult.Add(obj);
        }
      }

      if (lstResult.Count == 0) {
        T focusedObj = this.GetFocusedObject(gridView) as T;
        if (focusedObj != null)
          lstResult.Add(focusedObj);
      }

      return lstResult;
    }

    public List<T> GetObjects<T>(ColumnView view)
    {
      // Defaults to respecting the active filter.
      return this.GetObjects<T>(view, true);
    }

    /// <summary>
    /// With an active filter that should be respected, collects the rows that pass the filter in
    /// view order. Otherwise it returns the grid's own DataSource cast to List&lt;T&gt;: the same
    /// instance, not a copy, and only valid when DataSource really is a List&lt;T&gt;; the view
    /// argument is not used on that path.
    /// </summary>
    public List<T> GetObjects<T>(ColumnView view, bool respectAnyFilters)
    {
      List<T> objects = new List<T>();

      var filtered = false;
      if (view.ActiveFilter.Count > 0)
        if (respectAnyFilters)
          filtered = true;
      if (filtered) {
        for (int i = 0; i < view.DataRowCount; i++) {
          objects.Add((T)view.GetRow(i));
        }
      }
      else {
        objects = (List<T>)this.DataSource;
      }

      return objects;
    }

    /// <summary>
    /// Returns -1 when the focused handle is negative or when reading the column fails. The cast
    /// requires a boxed int: a cell holding int 42 gives 42, while a missing column, a null DataRow
    /// or a long 42 throws, the exception is caught and the result is -1.
    /// </summary>
    public int CurrentId(string colName)
    {
      int id = -1;

      GridView gv = (GridView)this.DefaultView;
      if (gv != null) {
        int r = gv.FocusedRowHandle;
        if (r > -1) {
          DataRow dr = gv.GetDataRow(r);
          try {
            id = (int)dr[colName];
          }
          catch (Exception) {
            id = -1;
          }
        }
      }

      return id;
    }

    /// <summary>
    /// Expands the master row of every data row inside BeginUpdate/EndUpdate so the view redraws
    /// once; the finally block keeps the view from staying locked if an expansion throws.
    /// </summary>
    public void ExpandAll()
    {
      var view = (GridView)this.DefaultView;
      view.BeginUpdate();
      try {
        var count = view.DataRowCount;
        for (int i = 0; i < count; ++i) {
          view.SetMasterRowExpanded(i, true);
        }
      }
      finally {
        view.EndUpdate();
      }
    }

    private void ourDoubleClick(object sender, EventArgs e)
    {
      GridView view = (GridView)this.DefaultView;
      // Hit-tests the current mouse position in grid client coordinates; only hits on a row or a
      // cell act, and a focused group row is ignored.
      var hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(MousePosition));

      if (hitInfo.InRow || hitInfo.InRowCell) {
        if (!view.IsGroupRow(view.FocusedRowHandle)) {
          if (this.ParentIsSelectionForm) {
            OnOurSelect();
          }
          else {
            bool doOurCall = true;

            // In a form that is not a selection form, a double-click on the row indicator raises
            // OurIndicatorClick instead of OurChoose, but only when that event has a subscriber;
            // without one it falls back to OurChoose.
            if (hitInfo.HitTest == GridHitTest.RowIndicator) {
              if (this.OurIndicatorClick != null) {
                OurIndicatorClick(this, null);
                doOurCall = false;
              }
            }

            if (doOurCall)
              OnOurChoose();
          }
        }
      }
    }


    #endregion
    #region Others...
    public System.Collections.Generic.List<string> CustomSortColumnNames { get; set; }

    #endregion

    #region Selection

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool SelectionIsMade { get; set; }

    [Description("Voor een Dubbelklik of een Enter op een row. Meestal koppelen aan bestaande 'edit' handler.")]
    public event OurChooseEventHandler OurChoose;
    [Description("Voor een Dubbelklik of een Enter op een row, i.c.m. FormBase.IsSelectform = true. Meestal koppelen aan eigen handler, waarin dan this.AcceptSelection() wordt aangeroepen.")]
    public event OurSelectEventHandler OurSelect;
    [Description("Voor verversen na een broadcast of de F5 toets. Meestal koppelen aan eigen handler, waarin dan bijv. this.FillGrid() wordt aangeroepen.")]
    public event OurDataRefreshEventHandler OurDataRefresh;
    /// <summary>
    /// Having any subscriber changes what a double-click on the row indicator does.
    /// </summary>
    public event OurIndicatorClickEventHandler OurIndicatorClick;

    protected virtual void OnOurChoose()
    {
      // All four custom events are raised with null EventArgs, so handlers must not use e.
      if (this.OurChoose != null)
        this.OurChoose(this, null);
    }

    protected virtual void OnOurSelect()
    {
      if (this.OurSelect != null)
        this.OurSelect(this, null);
    }
    #endregion

    #region Extra methods

    /// <summary>
    /// Every OurRefreshMessage sent under this token triggers OurRefresh; Dispose removes the
    /// registration.
    /// </summary>
    public void RegisterForRefreshMessage(string token)
    {
      Messenger.Default.Register<OurRefreshMessage>(this, token, HandleRefreshMessage);
    }

    private void HandleRefreshMessage(OurRefreshMessage msg)
    {
      this.OurRefresh();
    }

    /// <summary>
    /// Shared end point of F5 and refresh messages; with no subscriber it does nothing.
    /// </summary>
    public void OurRefresh()
    {
      if (OurDataRefresh != null)
        this.OurDataRefresh(this, null);
    }


    /// <summary>
    /// Geef de huidige (actieve) DataRow, of null als deze niet beschikbaar is.
    /// </summary>
    [Browsable(false)]
    [Description("Geeft de DataRow van de actieve rij in het grid. Geeft null in andere gevallen.")]
    public DataRow CurrentRow {
      get {
        DataRow rv = null;
        try {
          var gv = (ColumnView)this.DefaultView;
          var rh = gv.FocusedRowHandle;
          // Int32.MinValue is the DevExpress invalid row handle, so no row is read when nothing is
          // focused; any exception during the lookup also yields null.
          if (rh != Int32.MinValue)
            rv = gv.GetDataRow(rh);
        }
        catch (Exception) {
          rv = null;
        }
        return rv;
      }
    }


    public int GetRowHandleByFieldValue(string fieldName, object fieldValue)
    {
      GridView gv = (GridView)this.DefaultView;

      // The comparison uses the cell value's Equals, so types must match exactly: an int cell 5
      // does not equal a long 5.
      var rowHandle = Int32.MinValue;

      // Returns the first matching handle, or Int32.MinValue when nothing matches. Uses
      // DataRowCount, so only data row handles are searched and group rows are skipped.
      for (int i = 0; i < gv.DataRowCount; i++)
        if (gv.GetDataRow(i)[fieldName].Equals(fieldValue))
          return i;
      return rowHandle;
    }



    public void FocusRowByFieldValue(string fieldName, object fieldValue)
    {
      GridView gv = (GridView)this.DefaultView;
      var rowHandle = this.GetRowHandleByFieldValue(fieldName, fieldValue);
      // Focuses and scrolls to the row only when one was found; otherwise focus is left unchanged.
      if (rowHandle != Int32.MinValue) {
        gv.FocusedRowHandle = rowHandle;
        gv.MakeRowVisible(rowHandle, false);
      }
    }

    public int FindRowHandleByDataRow(DataRow row)
    {
      GridView gv = (GridView)this.DefaultView;
      for (int i = 0; i < gv.DataRowCount; i++)
        if (gv.GetDataRow(i) == row)
          return i;

      return Int32.MinValue;
    }




    public void FocusRowByRowValue(object rowValue)
    {
      GridView gv = (GridView)this.DefaultView;
      int rowIndex = gv.DataController.FindRowByRowValue(rowValue);
      // Uses the same Int32.MinValue not-found convention as the field-value search above.
      if (rowIndex != Int32.MinValue) {
        gv.FocusedRowHandle = rowIndex;
        gv.MakeRowVisible(rowIndex, false);
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
        // Removes every Messenger registration of this grid, so refresh messages stop reaching a
        // disposed control.
        Messenger.Default.Unregister(this);
      }
      base.Dispose(disposing);
    }

    #region Excel

    /// <summary>
    /// Returns null for a null gridView and otherwise expects the view's DataSource to be a
    /// DataView. The new DataView built for an active filter starts without the original view's
    /// Sort.
    /// </summary>
    public DataView GetGridData(GridView gridView)
    {
      DataView dv = null;
      if (gridView != null) {
        // An existing, enabled filter with a non-empty expression builds a fresh DataView over the
        // whole table with the grid filter converted to a RowFilter.
        if (gridView.ActiveFilter != null && gridView.ActiveFilterEnabled && gridView.ActiveFilter.Expression != "") {
          dv = new DataView(((DataView)gridView.DataSource).Table);
          string filter = CriteriaToWhereClauseHelper.GetDataSetWhere(CriteriaOperator.Parse(gridView.ActiveFilter.Expression));
          dv.RowFilter = filter;
        }
        else {
          dv = (DataView)gridView.DataSource;
        }
      }
      return dv;
    }

    /// <summary>
    /// Unlike GetObjects, always reads through the view, so it returns only rows that pass the
    /// filter, in view order; every row must be castable to T.
    /// </summary>
    public List<T> GetFilteredDataList<T>(ColumnView view)
    {
      List<T> result = new List<T>();

      for (int i = 0; i < view.DataRowCount; i++) {
        result.Add((T)view.GetRow(i));
      }

      return result;
    }

    private void ExportTo(IExportProvider provider)
    {
      var exportLink = ((GridView)this.DefaultView).CreateExportLink(provider);
      exportLink.ExportCellsAsDisplayText = true;
      exportLink.ExportTo(true);
      provider.Dispose();
    }

    public void OurExportToExcel(bool showFileDialog, string fileName, bool autoOpenFile, string caption)
    {
      // Does nothing when the default view has no columns.
      if (((GridView)this.DefaultView).Columns.Count > 0) {

        var doEport = true;

        if (caption.Length == 0)
          caption = "Excel-bestand";

        // Cancelling the dialog ends the method without exporting; an accepted name is lowercased
        // before use.
        if (showFileDialog) {
          System.Windows.Forms.SaveFileDialog diagFileSave = new System.Windows.Forms.SaveFileDialog();
          diagFileSave.FileName = fileName;
          diagFileSave.FilterIndex = 1;
          diagFileSave.RestoreDirectory = true;
          diagFileSave.Filter = SoltaZa.SoltaZaStrings.ExcelBestand + " (*.xlsx)|*.xlsx";
          diagFileSave.Title = caption;
          if (diagFileSave.ShowDialog() != DialogResult.OK) {
            doEport = false;
          }
          else {
            fileName = diagFileSave.FileName.ToLower();
            // Lets pending window messages run after the dialog closes, before the export starts.
            Application.DoEvents();
          }
        }

        if (doEport) {
          try {

            // The using block makes HourGlass's Dispose run whether the export succeeds or throws.
            using (HourGlass hourglass= new HourGlass()) {
              var options = new XlsxExportOptionsEx();
              // Holding Ctrl while the export starts switches from a data-aware to a WYSIWYG
              // export.
              if ((Control.ModifierKeys & Keys.Control) == 0)
                options.ExportType = ExportType.DataAware;
              else
                options.ExportType = ExportType.WYSIWYG;

              this.ExportToXlsx(fileName, options);
            }
          }
          catch (Exception) {
            OF.ErrorBox(caption, string.Format(SoltaZa.SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, fileName));
            // Clearing the flag skips the open step below after a failed write.
            doEport = false;
          }
        }

        if (doEport) {
          bool doLaunch = autoOpenFile;
          // When autoOpenFile is false, whether to open the file comes from the result of
          // OF.YesNoBox.
          if (!autoOpenFile)
            doLaunch = OF.YesNoBox(caption, SoltaZa.SoltaZaStrings.BestandGeschevenOpenen, true);
          if (doLaunch) {
            OF.LaunchFile(fileName);
          }
        }

      }

    }

    #endregion

    public void RowCountChanged(int rowCount)
    {
      // Disables the Excel button when the grid has no rows; does nothing before AddExcelButton.
      if (excelButton != null)
        this.excelButton.Enabled = (rowCount > 0);
    }
    #endregion

    #region Static Methods

    /// <summary>
    /// A null value counts as "0", so the string branch only ever sees non-null values. Two
    /// integers compare numerically: "9" sorts before "10", where a string compare would put "10"
    /// first. Two non-integers compare as strings, and in a mixed pair the integer comes first, so
    /// "5" sorts before "abc". Handled tells the grid to use Result.
    /// </summary>
    public static void StringAsNumericSorter(DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
    {
      int intValue1;
      int intValue2;
      bool intCheck1 = Int32.TryParse(((e.Value1 ?? "0")).ToString(), out intValue1);
      bool intCheck2 = Int32.TryParse(((e.Value2 ?? "0")).ToString(), out intValue2);
      if (intCheck1 && intCheck2)
        e.Result = System.Collections.Comparer.Default.Compare(intValue1, intValue2);
      else if (!intCheck1 && !intCheck2)
        e.Result = String.Compare(e.Value1.ToString(), e.Value2.ToString());
      else
        e.Result = intCheck1 ? -1 : 1;

      e.Handled = true;
    }

    #endregion

    #region Custom delegates
    /// <summary>
    /// These four delegates have the same signature as EventHandler.
    /// </summary>
    public delegate void OurChooseEventHandler(object sender, System.EventArgs e);
    public delegate void OurSelectEventHandler(object sender, System.EventArgs e);
    public delegate void OurDataRefreshEventHandler(object sender, System.EventArgs e);
    public delegate void OurIndicatorClickEventHandler(object sender, System.EventArgs e);
    #endregion


    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OurXtraGrid));
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // gridView1
      // 
      this.gridView1.GridControl = this;
      this.gridView1.Name = "gridView1";
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.White;
      this.imageList.Images.SetKeyName(0, "Excel1010.bmp");
      // 
      // OurXtraGrid
      // 
      this.MainView = this.gridView1;
      this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #region empty Text property
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string EmptyGridText { get; set; } = WelveVioStrings.OurXtraGrid_GeenGegevensGevonden;
    #endregion

  }
}
