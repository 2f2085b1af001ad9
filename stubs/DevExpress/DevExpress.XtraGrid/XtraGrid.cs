// Stand-in for DevExpress XtraGrid (the grid control, levels, summaries, navigator), written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
	public enum ColumnSortMode { Default, Value, DisplayText, Custom }
	public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }

	// Shows the rows of DataSource through MainView in a DataGridView; row handles are the visible row indexes.
	[ToolboxItem(true)]
	public class GridControl : UserControl, ISupportInitialize
	{
		public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1, AutoFilterRowHandle = int.MinValue + 2;
		internal readonly DataGridView Grid;
		internal readonly Panel Footer;
		object dataSource;
		IBindingList boundList;
		BaseView mainView;
		int initCount;

		public GridControl()
		{
			Grid = new KeyedDataGridView {
				Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
				AutoGenerateColumns = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
				RowHeadersWidth = 24, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, EnableHeadersVisualStyles = false
			};
			EmbeddedNavigator = new GridControlNavigator { Dock = DockStyle.Bottom, Visible = false };
			Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
			Footer.Paint += (s, e) => (View as GridView)?.PaintFooter(e);
			Grid.Scroll += (s, e) => Footer.Invalidate();
			Controls.Add(Grid);
			Controls.Add(Footer);
			Controls.Add(EmbeddedNavigator);
			ViewCollection = new ViewRepositoryCollection(this);
			Grid.CellValueNeeded += (s, e) => View?.OnCellValueNeeded(e);
			Grid.CellValuePushed += (s, e) => View?.OnCellValuePushed(e);
			Grid.CellFormatting += (s, e) => View?.OnCellFormatting(e);
			Grid.CellPainting += (s, e) => View?.OnCellPainting(e);
			Grid.RowPostPaint += (s, e) => View?.OnRowPostPaint(e);
			Grid.CurrentCellChanged += (s, e) => View?.OnCurrentCellChanged();
			Grid.SelectionChanged += (s, e) => View?.OnGridSelectionChanged();
			Grid.ColumnHeaderMouseClick += (s, e) => View?.OnColumnHeaderClick(e);
			Grid.CellBeginEdit += (s, e) => View?.OnCellBeginEdit(e);
			Grid.CellValidating += (s, e) => View?.OnCellValidating(e);
			Grid.CellEndEdit += (s, e) => View?.OnCellEndEdit(e);
			Grid.ColumnWidthChanged += (s, e) => View?.OnColumnWidthChanged(e);
			Grid.Paint += (s, e) => View?.OnGridPaint(e);
			Grid.KeyDown += (s, e) => { ProcessGridKey?.Invoke(this, e); if (!e.Handled) View?.RaiseKeyDown(e); if (!e.Handled) OnKeyDown(e); };
			Grid.KeyUp += (s, e) => OnKeyUp(e);
			Grid.KeyPress += (s, e) => OnKeyPress(e);
			Grid.MouseDown += (s, e) => { View?.RaiseMouse(e, 0); OnMouseDown(e); };
			Grid.MouseUp += (s, e) => OnMouseUp(e);
			Grid.MouseMove += (s, e) => { View?.RaiseMouse(e, 2); OnMouseMove(e); };
			Grid.MouseClick += (s, e) => { View?.RaiseMouse(e, 3); OnMouseClick(e); };
			Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
			Grid.Click += (s, e) => { View?.RaiseClick(e); OnClick(e); };
			Grid.DoubleClick += (s, e) => { View?.RaiseDoubleClick(e); OnDoubleClick(e); };
			Grid.GotFocus += (s, e) => OnGotFocus(e);
			Grid.DragOver += (s, e) => OnDragOver(e);
			Grid.DragDrop += (s, e) => OnDragDrop(e);
			Grid.DragEnter += (s, e) => OnDragEnter(e);
			Grid.DragLeave += (s, e) => OnDragLeave(e);
		}

		internal ColumnView View => mainView as ColumnView;

		// Enter outside an editor goes to the key handlers (as in the grid) instead of moving to the next row.
		sealed class KeyedDataGridView : DataGridView
		{
			protected override bool ProcessDialogKey(Keys keyData)
			{
				if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode) { var e = new KeyEventArgs(keyData); OnKeyDown(e); return true; }
				return base.ProcessDialogKey(keyData);
			}
		}

		[AttributeProvider(typeof(IListSource)), DefaultValue(null)]
		public object DataSource {
			get => dataSource;
			set {
				dataSource = value;
				if (boundList != null) boundList.ListChanged -= OnListChanged;
				boundList = GetList() as IBindingList;
				if (boundList != null) boundList.ListChanged += OnListChanged;
				// A DataSet in its init block gets its tables only at its EndInit: bind again then.
				if (value is System.Data.DataSet ds && ds.Tables.Count == 0) { ds.Tables.CollectionChanged -= OnTablesChanged; ds.Tables.CollectionChanged += OnTablesChanged; }
				RefreshDataSource();
			}
		}
		public string DataMember { get; set; } = "";
		void OnTablesChanged(object sender, CollectionChangeEventArgs e) => DataSource = dataSource;
		void OnListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) RefreshDataSource(); else Grid.Invalidate(); }

		public BaseView MainView {
			get => mainView;
			set {
				mainView = value;
				if (value != null) { value.gridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
				RefreshDataSource();
			}
		}
		public BaseView DefaultView => mainView;
		BaseView focusedView;
		public BaseView FocusedView { get => focusedView ?? mainView; set { if (value == FocusedView) return; focusedView = value; FocusedViewChanged?.Invoke(this, new ViewFocusEventArgs(value)); } }
		public event ViewFocusEventHandler FocusedViewChanged;
		public ViewRepositoryCollection ViewCollection { get; }
		public GridLevelNode LevelTree { get; } = new GridLevelNode();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public GridControlNavigator EmbeddedNavigator { get; }
		bool useEmbeddedNavigator;
		public bool UseEmbeddedNavigator { get => useEmbeddedNavigator; set { useEmbeddedNavigator = value; EmbeddedNavigator.Visible = value; } }
		public bool ShowOnlyPredefinedDetails { get; set; }
		ToolTipController toolTipController;
		public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.Attach(this, Grid); } }
		public object MenuManager { get; set; }
		public DevExpress.Utils.Drawing.GraphicsCache CreateGraphicsCache() => new DevExpress.Utils.Drawing.GraphicsCache(Grid.CreateGraphics());
		public event KeyEventHandler ProcessGridKey;

		public void BeginInit() { initCount++; }
		public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) RefreshDataSource(); }
		public void ForceInitialize() { RefreshDataSource(); }
		public void RefreshDataSource() { if (initCount == 0) View?.RefreshData(); EmbeddedNavigator.Sync(); }

		internal IList GetList()
		{
			object src = dataSource;
			if (src is System.Data.DataSet ds) src = string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
			if (src is IListSource ls) src = ls.GetList();
			return src as IList ?? (src is IEnumerable en ? en.Cast<object>().ToList() : new List<object>());
		}

		// Export to xlsx is handed on to ClosedXML.
		public void ExportToXlsx(string filePath, XlsxExportOptions options) { using (var wb = new ClosedXML.Excel.XLWorkbook()) { View?.WriteSheet(wb.Worksheets.Add("Blad1")); wb.SaveAs(filePath); } }
	}

	public class ViewRepositoryCollection : List<BaseView>
	{
		readonly GridControl owner;
		internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
		public new void Add(BaseView view) { view.gridControl = owner; base.Add(view); }
		public new void AddRange(IEnumerable<BaseView> views) { foreach (var v in views) Add(v); }
	}

	public class GridLevelNode
	{
		public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
		public string RelationName { get; set; }
		public BaseView LevelTemplate { get; set; }
		public GridLevelNodeCollection Nodes { get; }
	}
	public class GridLevelNodeCollection : List<GridLevelNode> { }

	// The embedded navigator: the buttons the callers hide, plus custom buttons raising ButtonClick.
	public class GridControlNavigator : FlowLayoutPanel
	{
		readonly ToolTip tip = new ToolTip();
		internal GridControlNavigator() { Height = 24; Buttons = new GridNavigatorButtons(this); }
		public GridNavigatorButtons Buttons { get; }
		public event NavigatorButtonClickEventHandler ButtonClick;
		internal void AddButton(NavigatorCustomButton b)
		{
			var btn = new Button { AutoSize = true, Height = 20, Tag = b };
			btn.Click += (s, e) => { var a = new NavigatorButtonClickEventArgs(b); ButtonClick?.Invoke(this, a); };
			Controls.Add(btn);
			Sync();
		}
		// The custom buttons' Hint, image, Visible and Enabled are copied onto their WinForms buttons.
		internal void Sync()
		{
			foreach (Button btn in Controls) {
				var b = (NavigatorCustomButton)btn.Tag;
				var images = Buttons.ImageList;
				btn.Image = images != null && b.ImageIndex >= 0 && b.ImageIndex < images.Images.Count ? images.Images[b.ImageIndex] : null;
				btn.Text = btn.Image == null ? b.Hint ?? "" : "";
				btn.Visible = b.Visible; btn.Enabled = b.Enabled;
				tip.SetToolTip(btn, b.Hint ?? "");
			}
		}
		public override void Refresh() { Sync(); base.Refresh(); }
		protected override void OnVisibleChanged(EventArgs e) { Sync(); base.OnVisibleChanged(e); }
	}
	public class GridNavigatorButtons
	{
		internal GridNavigatorButtons(GridControlNavigator owner) { CustomButtons = new GridNavigatorCustomButtons(owner); }
		public ImageList ImageList { get; set; }
		public GridNavigatorCustomButtons CustomButtons { get; }
		/// <summary>
		/// These built-in buttons only hold settings and get no WinForms button on the navigator,
		/// whereas the DevExpress navigator shows its record buttons unless they are hidden.
		/// </summary>
		public NavigatorCustomButton PrevPage { get; } = new NavigatorCustomButton();
		public NavigatorCustomButton NextPage { get; } = new NavigatorCustomButton();
		public NavigatorCustomButton Append { get; } = new NavigatorCustomButton();
		public NavigatorCustomButton Remove { get; } = new NavigatorCustomButton();
		public NavigatorCustomButton Edit { get; } = new NavigatorCustomButton();
		public NavigatorCustomButton EndEdit { get; } = new NavigatorCustomButton();
		public NavigatorCustomButton CancelEdit { get; } = new NavigatorCustomButton();
	}
	public class GridNavigatorCustomButtons : List<NavigatorCustomButton>
	{
		readonly GridControlNavigator owner;
		internal GridNavigatorCustomButtons(GridControlNavigator owner) { this.owner = owner; }
		/// <summary>
		/// Only this parameterless Add puts a WinForms button on the navigator; Remove, Clear or
		/// the inherited Add(item) change the list but leave the navigator's buttons as they are,
		/// whereas in DevExpress the navigator follows its custom button collection.
		/// </summary>
		public NavigatorCustomButton Add() { var b = new NavigatorCustomButton(); base.Add(b); owner.AddButton(b); return b; }
	}

	public class GridSummaryItem
	{
		public GridSummaryItem() { }
		public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
		public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
		public string FieldName { get; set; } = "";
		public string DisplayFormat { get; set; } = "";
	}
	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem() { }
		public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
		public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
	}

	public class GridFormatRule
	{
		public string Name { get; set; }
		public GridColumn Column { get; set; }
		public GridColumn ColumnApplyTo { get; set; }
		public FormatConditionRuleBase Rule { get; set; }
	}
	public class GridFormatRuleCollection : List<GridFormatRule> { }

	public class ViewFocusEventArgs : EventArgs
	{
		public ViewFocusEventArgs(BaseView view) { View = view; }
		public BaseView View { get; }
	}
	public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

	// Tooltip request answer for a grid cell.
	public class GridToolTipInfo : ToolTipControlInfo
	{
		public GridToolTipInfo(BaseView view, CellToolTipInfo info) { Object = info; }
	}
}
