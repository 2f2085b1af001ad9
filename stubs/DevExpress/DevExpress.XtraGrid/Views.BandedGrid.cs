// Stand-in for DevExpress XtraGrid banded views (BandedGridView, GridBand, BandedGridColumn), written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
	public class BandedGridColumn : GridColumn
	{
		internal GridBand ownerBand;
		internal GridBand OwnerBand => ownerBand;
		public int RowIndex { get; set; }
	}

	public class GridBandColumnCollection : List<BandedGridColumn>
	{
		readonly GridBand band;
		internal GridBandColumnCollection(GridBand band) { this.band = band; }
		public new BandedGridColumn Add(BandedGridColumn column) { column.ownerBand?.Columns.Remove(column); column.ownerBand = band; base.Add(column); if (band.View is ColumnView v && !v.Columns.Contains(column)) v.Columns.Add(column); band.View?.LayoutChanged(); return column; }
		public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
		public new void Remove(BandedGridColumn column) { if (base.Remove(column)) column.ownerBand = null; }
		public new void Clear() { foreach (var c in this) c.ownerBand = null; base.Clear(); band.View?.LayoutChanged(); }
	}

	public class OptionsBand
	{
		public bool AllowMove { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool AllowPress { get; set; } = true;
		public bool FixedWidth { get; set; }
	}

	public class GridBandImageOptions
	{
		public Image Image { get; set; }
	}

	public class GridBand : Component
	{
		internal GridBandCollection owner;
		bool visible = true;
		public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(null, this); }
		public string Name { get; set; } = "";
		public string Caption { get; set; } = "";
		public int Width { get; set; } = 75;
		public int MinWidth { get; set; } = 20;
		public bool Visible { get => visible; set { visible = value; View?.LayoutChanged(); } }
		/// <summary>
		/// Setting VisibleIndex only shows or hides the band and never moves it, whereas DevExpress
		/// also moves the band to that position among its siblings.
		/// </summary>
		public int VisibleIndex { get => visible ? Math.Max(0, owner?.IndexOf(this) ?? 0) : -1; set { Visible = value >= 0; } }
		public GridBandColumnCollection Columns { get; }
		public GridBandCollection Children { get; }
		public BandedGridView View => owner?.View;
		public OptionsBand OptionsBand { get; } = new OptionsBand();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public GridBandImageOptions ImageOptions { get; } = new GridBandImageOptions();
		public void Resize(int width) { Width = width; View?.LayoutChanged(); }
		public override string ToString() => Caption;
	}

	public class GridBandCollection : List<GridBand>
	{
		internal readonly BandedGridView view;
		internal readonly GridBand ownerBand;
		internal GridBandCollection(BandedGridView view, GridBand ownerBand) { this.view = view; this.ownerBand = ownerBand; }
		internal BandedGridView View => view ?? ownerBand?.View;
		public GridBand this[string name] => this.FirstOrDefault(b => b.Name == name);
		public new GridBand Add(GridBand band) { band.owner = this; base.Add(band); View?.LayoutChanged(); return band; }
		public GridBand Add() => Add(new GridBand());
		public void AddRange(GridBand[] bands) { foreach (var b in bands) { b.owner = this; base.Add(b); } View?.LayoutChanged(); }
	}

	public class BandedGridView : GridView
	{
		public BandedGridView() { Bands = new GridBandCollection(this, null); }
		public BandedGridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }
		public GridBandCollection Bands { get; }
		internal override GridColumn CreateColumn() => new BandedGridColumn();
		/// <summary>
		/// Each read builds a new wrapper over the same column list, so two reads give different
		/// objects, whereas DevExpress returns one collection instance.
		/// </summary>
		public new BandedGridColumnCollection Columns => new BandedGridColumnCollection(this);
		public new BandedGridHitInfo CalcHitInfo(Point pt)
		{
			var hi = CalcHitInfoCore(pt, new BandedGridHitInfo());
			hi.Band = (hi.Column as BandedGridColumn)?.OwnerBand;
			// Bands get no header row of their own here: a click in the upper half of a column
			// header counts as a band hit, while DevExpress draws bands in a separate panel above
			// the columns.
			if (hi.Band != null && ((GridHitInfo)hi).HitTest == GridHitTest.Column && BandsShown && pt.Y < ShownGrid.ColumnHeadersHeight / 2) ((GridHitInfo)hi).HitTest = GridHitTest.Band;
			return hi;
		}
		// Band captions are shown in the upper half of the column headers.
		bool BandsShown => OptionsView.ShowBands && Bands.Any(b => b.Caption.Length > 0) && ShownGrid != null;
		internal override void ApplyViewOptions(System.Windows.Forms.DataGridView g)
		{
			base.ApplyViewOptions(g);
			if (!BandsShown) return;
			g.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			g.ColumnHeadersHeight = 2 * (g.Font.Height + 8);
		}
		internal override void OnCellPainting(System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 || e.ColumnIndex < 0 || !BandsShown) { base.OnCellPainting(e); return; }
			var col = ColumnAt(e.ColumnIndex) as BandedGridColumn;
			var r = e.CellBounds; int half = r.Height / 2, start = r.X;
			for (int i = e.ColumnIndex - 1; i >= 0 && (ColumnAt(i) as BandedGridColumn)?.OwnerBand == col?.OwnerBand; i--) start -= ShownGrid.Columns[i].Width;
			var top = new Rectangle(r.X, r.Y, r.Width, half);
			var low = new Rectangle(r.X, r.Y + half, r.Width, r.Height - half);
			using (var b = new SolidBrush(e.CellStyle.BackColor)) { e.Graphics.FillRectangle(b, top); e.Graphics.FillRectangle(b, low); }
			e.Graphics.DrawRectangle(SystemPens.ControlDark, low.X - 1, low.Y, low.Width, low.Height - 1);
			if (start == r.X) e.Graphics.DrawLine(SystemPens.ControlDark, r.X - 1, r.Y, r.X - 1, r.Y + half);
			var clip = e.Graphics.Clip;
			e.Graphics.SetClip(top);
			// Only the column's own band caption is drawn, so the parents of nested bands get no
			// header, unlike DevExpress, which shows every band level.
			System.Windows.Forms.TextRenderer.DrawText(e.Graphics, col?.OwnerBand?.Caption ?? "", e.CellStyle.Font, new Rectangle(start + 2, r.Y, 2000, half), e.CellStyle.ForeColor, System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.Left);
			e.Graphics.Clip = clip;
			System.Windows.Forms.TextRenderer.DrawText(e.Graphics, col?.Caption ?? "", e.CellStyle.Font, low, e.CellStyle.ForeColor, System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.HorizontalCenter | System.Windows.Forms.TextFormatFlags.EndEllipsis);
			e.Handled = true;
		}
		public new BandedGridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
		internal override IEnumerable<GridColumn> ShownColumns
		{
			get {
				if (Bands.Count == 0) return VisibleColumns;
				var result = new List<GridColumn>();
				void Walk(IEnumerable<GridBand> bands) { foreach (var b in bands.Where(x => x.Visible)) { result.AddRange(b.Columns.Where(c => c.Visible && base.Columns.Contains(c)).OrderBy(c => c.RowIndex).ThenBy(c => c.RawVisibleIndex)); Walk(b.Children); } }
				Walk(Bands);
				return result;
			}
		}
		/// <summary>
		/// Never raised in this stub, not even by GridBand.Resize, whereas DevExpress raises it
		/// when a band's width changes.
		/// </summary>
		public event BandEventHandler BandWidthChanged;
	}

	// The view's Columns typed as banded columns, over the same list.
	public class BandedGridColumnCollection : IEnumerable<BandedGridColumn>
	{
		readonly BandedGridView view;
		internal BandedGridColumnCollection(BandedGridView view) { this.view = view; }
		GridColumnCollection All => ((ColumnView)view).Columns;
		public int Count => All.Count;
		public BandedGridColumn this[int index] => (BandedGridColumn)All[index];
		public BandedGridColumn this[string fieldName] => All[fieldName] as BandedGridColumn;
		public BandedGridColumn Add(BandedGridColumn column) => (BandedGridColumn)All.Add(column);
		public BandedGridColumn Add() => (BandedGridColumn)All.Add();
		public void AddRange(GridColumn[] columns) => All.AddRange(columns);
		public BandedGridColumn ColumnByFieldName(string fieldName) => All.FirstOrDefault(c => c.FieldName == fieldName) as BandedGridColumn;
		public IEnumerator<BandedGridColumn> GetEnumerator() => All.OfType<BandedGridColumn>().ToList().GetEnumerator();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class BandEventArgs : EventArgs
	{
		public BandEventArgs(GridBand band) { Band = band; }
		public GridBand Band { get; }
	}
	public delegate void BandEventHandler(object sender, BandEventArgs e);
	public class BandCustomDrawEventArgs : CustomDrawEventArgs
	{
		public BandCustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, GridBand band, AppearanceObject appearance) : base(cache, bounds, appearance) { Band = band; }
		public GridBand Band { get; }
	}
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
	public enum BandedGridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnButton, ColumnPanel, Band, BandEdge, BandPanel, Footer, EmptyRow }

	public class BandedGridHitInfo : GridHitInfo
	{
		public GridBand Band { get; set; }
		public new BandedGridHitTest HitTest
		{
			get {
				switch (base.HitTest) {
					case GridHitTest.RowCell: return BandedGridHitTest.RowCell;
					case GridHitTest.RowIndicator: return BandedGridHitTest.RowIndicator;
					case GridHitTest.Column: return BandedGridHitTest.Column;
					case GridHitTest.ColumnPanel: return BandedGridHitTest.ColumnPanel;
					case GridHitTest.Band: return BandedGridHitTest.Band;
					case GridHitTest.EmptyRow: return BandedGridHitTest.EmptyRow;
				}
				// BandEdge, BandPanel, Footer and the other unmapped values are never produced
				// here and fall to None.
				return BandedGridHitTest.None;
			}
		}
	}
}
