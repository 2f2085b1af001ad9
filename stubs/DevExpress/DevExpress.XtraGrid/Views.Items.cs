// Stand-in for DevExpress XtraGrid items view (html-templated rows) and grid extensions, written from the callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Items
{
	public class ItemsViewAppearances
	{
		public AppearanceObject Item { get; } = new AppearanceObject();
		public AppearanceObject Empty { get; } = new AppearanceObject();
	}

	// Shows its rows like a grid view; html templates are not rendered.
	public class ItemsView : ColumnView
	{
		public ItemsView() { }
		public ItemsView(GridControl ownerGrid) { GridControl = ownerGrid; }
		public ItemsViewAppearances Appearance { get; } = new ItemsViewAppearances();
		public object HtmlImages { get; set; }
		internal override bool IsEditable => false;
		internal override void ApplyViewOptions(DataGridView g) { g.RowHeadersVisible = false; g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; g.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells; g.DefaultCellStyle.WrapMode = DataGridViewTriState.True; }
		/// <summary>
		/// Never raised in this stub, so handlers that fill the item template never run; DevExpress
		/// raises it to get the template for an item.
		/// </summary>
		public event QueryItemTemplateEventHandler QueryItemTemplate;
		/// <summary>
		/// Never raised in this stub either; DevExpress raises it when an element inside an item
		/// template is clicked.
		/// </summary>
		public event ItemsViewHtmlElementMouseEventHandler ElementMouseClick;
	}

	public class QueryItemTemplateEventArgs : EventArgs
	{
		public QueryItemTemplateEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
		public DevExpress.Utils.Html.HtmlTemplate Template { get; } = new DevExpress.Utils.Html.HtmlTemplate();
		public int RowHandle { get; }
		public object Row { get; }
	}
	public delegate void QueryItemTemplateEventHandler(object sender, QueryItemTemplateEventArgs e);

	public class ItemsViewHtmlElementMouseEventArgs : EventArgs
	{
		public ItemsViewHtmlElementMouseEventArgs(int rowHandle, object row, string elementId) { RowHandle = rowHandle; Row = row; ElementId = elementId; }
		public int RowHandle { get; }
		public object Row { get; }
		public string ElementId { get; }
	}
	public delegate void ItemsViewHtmlElementMouseEventHandler(object sender, ItemsViewHtmlElementMouseEventArgs e);
}

namespace DevExpress.XtraGrid.Extensions
{
	// Named by DragDropBehavior.Create(typeof(ColumnViewDragDropSource), ...) as the drag source of grid views.
	public class ColumnViewDragDropSource { }
}
