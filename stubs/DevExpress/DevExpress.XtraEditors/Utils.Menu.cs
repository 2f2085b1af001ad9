// Stand-in for DevExpress Utils.Menu (popup menus of the grid and editors), written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils.Menu
{
	public class DXMenuItem
	{
		public DXMenuItem() { }
		public DXMenuItem(string caption) { Caption = caption; }
		public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
		public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
		public string Caption { get; set; }
		public object Tag { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public bool BeginGroup { get; set; }
		public Image Image { get; set; }
		public SvgImage SvgImage { get; set; }
		public event EventHandler Click;
		public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
		/// <summary>
		/// The SvgImage is not carried over, so an item that has only an SVG image shows no
		/// picture, unlike DevExpress menus.
		/// </summary>
		internal virtual ToolStripItem ToToolStrip()
		{
			var mi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = Tag };
			mi.Click += (s, e) => PerformClick();
			return mi;
		}
	}

	public class DXMenuItemCollection : List<DXMenuItem>
	{
		public void Insert(DXMenuItem item) => Insert(0, item);
	}

	// Shows its items as a ContextMenuStrip.
	public class DXPopupMenu : DXMenuItem
	{
		public DXPopupMenu() { }
		public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
		internal override ToolStripItem ToToolStrip()
		{
			var mi = (ToolStripMenuItem)base.ToToolStrip();
			foreach (var i in Items) { if (i.BeginGroup && mi.DropDownItems.Count > 0) mi.DropDownItems.Add(new ToolStripSeparator()); mi.DropDownItems.Add(i.ToToolStrip()); }
			return mi;
		}
		public void ShowPopup(Control control, Point point)
		{
			var strip = new ContextMenuStrip();
			foreach (var i in Items) { if (i.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(i.ToToolStrip()); }
			strip.Show(control, point);
		}
	}
}
