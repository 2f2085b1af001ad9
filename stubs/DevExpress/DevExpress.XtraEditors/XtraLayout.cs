// Stand-in for DevExpress XtraLayout (layout control and its items), written from the callers.
// The layout control places its visible items one under the other: caption on the left, control beside it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
	/// <summary>
	/// Layout items report each change of Text, Visibility or Control, and each EndInit, through an
	/// internal Changed event. A group hooks that event as it adopts an item and asks its owning
	/// LayoutControl to lay out again, which is skipped while the BeginUpdate/BeginInit counter is
	/// above zero.
	/// </summary>
	public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

	public struct Padding
	{
		public Padding(int all) { Left = Top = Right = Bottom = all; }
		public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
		public int All { get => Left; set => Left = Right = Top = Bottom = value; }
	}
}

namespace DevExpress.XtraLayout
{
	using DevExpress.XtraLayout.Utils;
	using Padding = DevExpress.XtraLayout.Utils.Padding;

	public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
	public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

	public class BaseLayoutItem : Component, ISupportInitialize
	{
		string text = "";
		LayoutVisibility visibility;
		internal event EventHandler Changed;
		protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
		public string Name { get; set; }
		public string Text { get => text; set { text = value ?? ""; OnChanged(); } }
		public LayoutVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
		public Point Location { get; set; }
		public Size Size { get; set; }
		public Size MinSize { get; set; }
		public Size MaxSize { get; set; }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		public Size TextSize { get; set; }
		public bool TextVisible { get; set; } = true;
		public Locations TextLocation { get; set; }
		public TextAlignModeItem TextAlignMode { get; set; }
		public int TextToControlDistance { get; set; } = 5;
		public Padding Padding { get; set; }
		public bool AllowHotTrack { get; set; } = true;
		public LayoutControlGroup Parent { get; internal set; }
		public void BeginInit() { }
		public void EndInit() => OnChanged();
	}

	public class LayoutControlItem : BaseLayoutItem
	{
		Control control;
		public Control Control { get => control; set { control = value; OnChanged(); } }
	}

	public class SimpleLabelItem : BaseLayoutItem { }

	public class LayoutGroupItemCollection : List<BaseLayoutItem>
	{
		internal LayoutControlGroup Owner;
		public new void Add(BaseLayoutItem item) { base.Add(item); Owner?.Adopt(item); }
		public new void AddRange(IEnumerable<BaseLayoutItem> items) { foreach (var i in items) Add(i); }
	}

	public class LayoutControlGroup : BaseLayoutItem
	{
		public LayoutControlGroup() { Items = new LayoutGroupItemCollection { Owner = this }; }
		public LayoutGroupItemCollection Items { get; }
		public bool GroupBordersVisible { get; set; } = true;
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public LayoutControl Owner { get; internal set; }
		internal void Adopt(BaseLayoutItem item) { item.Parent = this; item.Changed += (s, e) => Owner?.PerformLayout(); Owner?.PerformLayout(); }
		public BaseLayoutItem Add(BaseLayoutItem item)
		{
			var last = Items.LastOrDefault();
			item.Location = new Point(0, last == null ? 0 : last.Location.Y + Math.Max(1, last.Size.Height));
			Items.Add(item);
			return item;
		}
		public LayoutControlItem AddItem(string text, Control control)
		{
			var item = new LayoutControlItem { Text = text ?? "", Control = control, Size = new Size(0, control.Height + 4) };
			Add(item);
			return item;
		}
		public LayoutControlItem AddItem() => (LayoutControlItem)Add(new LayoutControlItem());
		public void Clear() => Items.Clear();
	}

	public class OptionsCustomizationForm
	{
		public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
	}

	public class LayoutControl : Panel, ISupportInitialize
	{
		readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
		LayoutControlGroup root;
		int updates;
		public LayoutControl() { AutoScroll = true; Root = new LayoutControlGroup { Name = "Root" }; }
		public LayoutControlGroup Root { get => root; set { root = value ?? new LayoutControlGroup(); root.Owner = this; foreach (var i in root.Items) root.Adopt(i); PerformLayout(); } }
		public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool AllowCustomization { get; set; }
		public LayoutControlItem AddItem(string text, Control control) { if (control.Parent != this) Controls.Add(control); return Root.AddItem(text, control); }
		public LayoutControlItem AddItem(string text) => Root.AddItem(text, new Control());
		public void Clear()
		{
			foreach (var i in Root.Items.OfType<LayoutControlItem>()) if (i.Control != null) Controls.Remove(i.Control);
			foreach (var l in captions.Values) Controls.Remove(l);
			captions.Clear();
			Root.Clear();
		}
		public void BeginUpdate() => updates++;
		public void EndUpdate() { if (updates > 0) updates--; PerformLayout(); }
		public void BeginInit() => updates++;
		public void EndInit() => EndUpdate();
		/// <summary>
		/// Only Root's own items are placed, ordered by Location.Y then X, and their Size does not
		/// set their bounds; a nested group gets just a caption line and its items are not shown,
		/// unlike DevExpress, which arranges items and groups by their bounds.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (updates > 0 || root == null) return;
			int y = Padding.Top + 4, width = ClientSize.Width - 8;
			int labelWidth = root.Items.Where(i => i is LayoutControlItem && i.TextVisible && i.TextLocation != Locations.Top && i.Text.Length > 0).Select(i => TextRenderer.MeasureText(i.Text, Font).Width + 4).DefaultIfEmpty(0).Max();
			foreach (var item in root.Items.OrderBy(i => i.Location.Y).ThenBy(i => i.Location.X))
			{
				bool visible = item.Visibility != LayoutVisibility.Never && item.Visibility != LayoutVisibility.OnlyInCustomization;
				var control = (item as LayoutControlItem)?.Control;
				if (control != null && control.Parent != this) Controls.Add(control);
				if (control != null) control.Visible = visible;
				var caption = Caption(item);
				caption.Visible = visible && item.TextVisible && item.Text.Length > 0;
				if (!visible) continue;
				int x = 4;
				if (control == null)
				{
					caption.SetBounds(x, y, width, caption.PreferredHeight);
					y += caption.Height + 4;
					continue;
				}
				if (caption.Visible && item.TextLocation == Locations.Top) { caption.SetBounds(x, y, width, caption.PreferredHeight); y += caption.Height + 2; }
				else if (caption.Visible || labelWidth > 0) { caption.SetBounds(x, y + 3, labelWidth, caption.PreferredHeight); x += labelWidth + item.TextToControlDistance; }
				int w = width - x + 4;
				if (item.MaxSize.Width > 0) w = Math.Min(w, item.MaxSize.Width - (x - 4));
				control.SetBounds(x, y, Math.Max(20, w), control.Height);
				y += control.Height + 4;
			}
		}
		Label Caption(BaseLayoutItem item)
		{
			if (!captions.TryGetValue(item, out var l))
			{
				l = new Label { AutoSize = false };
				captions[item] = l;
				Controls.Add(l);
			}
			l.Text = item.Text;
			return l;
		}
	}
}
