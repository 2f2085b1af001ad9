// Stand-in for DevExpress XtraBars (bar manager, menu items, popup menus, alerts, tabbed documents), written from the callers.
// Items show as ToolStrip items; PopupMenu shows as a ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
	public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

	public class BarItemImageOptions
	{
		public SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
	}

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item) { Item = item; }
		public BarItem Item { get; }
	}
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class BarItemAppearances
	{
		public AppearanceObject Normal { get; } = new AppearanceObject();
	}

	public class BarItem : Component
	{
		string caption = "";
		BarItemVisibility visibility;
		bool enabled = true;
		internal event EventHandler Changed;
		public string Name { get; set; }
		public int Id { get; set; }
		public string Caption { get => caption; set { caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
		public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public BarItemVisibility Visibility { get => visibility; set { visibility = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public BarItemPaintStyle PaintStyle { get; set; }
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
		public object Tag { get; set; }
		public string Hint { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public BarManager Manager { get; set; }
		public event ItemClickEventHandler ItemClick;
		public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
		internal virtual ToolStripItem CreateMenuItem()
		{
			// Enabled and visibility are copied once, when the menu item is built, so later
			// changes reach only menus built after them. Images, PaintStyle and Hint are not
			// shown, unlike DevExpress bar items.
			var mi = new ToolStripMenuItem(Caption) { Enabled = Enabled, Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing };
			mi.Click += (s, e) => PerformClick();
			return mi;
		}
	}

	public class BarButtonItem : BarItem
	{
		public BarButtonItem() { }
		public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
		public object DropDownControl { get; set; }
	}

	public class BarHeaderItem : BarItem
	{
		internal override ToolStripItem CreateMenuItem() => new ToolStripLabel(Caption) { Font = new Font(Control.DefaultFont, FontStyle.Bold) };
	}

	public class SkinPaletteDropDownButtonItem : BarButtonItem
	{
		/// <summary>
		/// The palette gallery starts empty in this stub, unlike DevExpress, which fills it with
		/// the current skin's palettes.
		/// </summary>
		public SkinPaletteDropDownButtonItem() { DropDownControl = new Ribbon.GalleryDropDown(); }
	}

	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) { Item = item; }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
		public BarItem Item { get; }
		public bool BeginGroup { get; }
	}

	public class LinksInfo : List<LinkPersistInfo> { }

	public class BarItems : List<BarItem> { }

	public class OptionsBar
	{
		public int MinHeight { get; set; }
		public bool DrawDragBorder { get; set; } = true;
		public bool DrawBorder { get; set; } = true;
		public bool DisableCustomization { get; set; }
		public bool DisableClose { get; set; }
		public bool AllowQuickCustomization { get; set; } = true;
	}

	public class Bar
	{
		public Bar() { }
		public Bar(BarManager manager) { Manager = manager; }
		public Bar(BarManager manager, string name) { Manager = manager; BarName = name; }
		public BarManager Manager { get; set; }
		public string BarName { get; set; }
		public string Text { get; set; }
		/// <summary>
		/// DockStyle, DockRow, DockCol and FloatLocation are only stored. A bar shows only through
		/// a StandaloneBarDockControl that names it, unlike DevExpress, which docks bars on the
		/// form.
		/// </summary>
		public BarDockStyle DockStyle { get; set; }
		public int DockRow { get; set; }
		public int DockCol { get; set; }
		public Point FloatLocation { get; set; }
		public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
		public OptionsBar OptionsBar { get; } = new OptionsBar();
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public bool Visible { get; set; } = true;
	}

	public class Bars : List<Bar> { }

	public class BarDockControl : Control
	{
		public BarDockControl() { Size = Size.Empty; }
		public BarManager Manager { get; set; }
		public BarDockStyle DockStyle { get; set; }
	}

	public class StandaloneBarDockControl : BarDockControl
	{
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			var strip = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
			// Links are read once, when the control is created, so items added to the bar later
			// never appear, unlike DevExpress.
			if (Manager != null) foreach (var bar in Manager.Bars) if (bar.StandaloneBarDockControl == this) foreach (var l in bar.LinksPersistInfo) strip.Items.Add(l.Item.CreateMenuItem());
			Controls.Add(strip);
			if (Height == 0) Height = 25;
		}
	}

	public class BarDockControls : List<BarDockControl> { }

	public class BarManager : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public BarManager() { }
		public BarManager(IContainer container) { container?.Add(this); }
		public Control Form { get; set; }
		public BarDockControls DockControls { get; } = new BarDockControls();
		public BarItems Items { get; } = new BarItems();
		public Bars Bars { get; } = new Bars();
		public int MaxItemId { get; set; }
		public bool DockingEnabled { get; set; }
		public bool AllowCustomization { get; set; }
		public bool AllowQuickCustomization { get; set; }
		public bool AllowShowToolbarsPopup { get; set; }
		public object Images { get; set; }
		public ToolTipController ToolTipController { get; set; }
		/// <summary>
		/// BeginUpdate, EndUpdate and ForceInitialize do nothing in this stub, unlike DevExpress,
		/// where they batch changes and force the bars to initialize.
		/// </summary>
		public void BeginUpdate() { }
		public void EndUpdate() { }
		public void ForceInitialize() { }
	}

	public class PopupMenu : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		ContextMenuStrip strip;
		public PopupMenu() { }
		public PopupMenu(IContainer container) { container?.Add(this); }
		public PopupMenu(BarManager manager) { Manager = manager; }
		public string Name { get; set; }
		public BarManager Manager { get; set; }
		public DefaultBoolean DrawMenuSideStrip { get; set; }
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public bool Visible => strip != null && strip.Visible;
		public event CancelEventHandler BeforePopup;
		public event EventHandler Popup;
		public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));
		public void ShowPopup(Point screenPoint)
		{
			var a = new CancelEventArgs();
			BeforePopup?.Invoke(this, a);
			if (a.Cancel) return;
			strip?.Dispose();
			// Each showing builds a new WinForms ContextMenuStrip instead of a skinned DevExpress
			// menu, and the side strip appears only when DrawMenuSideStrip is True.
			strip = new ContextMenuStrip { ShowImageMargin = DrawMenuSideStrip == DefaultBoolean.True };
			foreach (var l in LinksPersistInfo)
			{
				if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
				strip.Items.Add(l.Item.CreateMenuItem());
			}
			strip.Show(screenPoint);
			Popup?.Invoke(this, EventArgs.Empty);
		}
		public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
		public void HidePopup() => strip?.Close();
	}
}

namespace DevExpress.XtraBars.Alerter
{
	public enum AlertFormDisplaySpeed { Slow, Moderate, Fast, Instant }

	public class AlertForm : Form
	{
		public double OpacityLevel { get => Opacity; set => Opacity = value; }
	}

	public class AlertFormEventArgs : EventArgs
	{
		public AlertFormEventArgs(AlertForm form) { AlertForm = form; }
		public AlertForm AlertForm { get; }
	}
	public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

	// Shows a small borderless window with the caption and text in the corner of the screen for AutoFormDelay ms.
	public class AlertControl : Component
	{
		public AlertControl() { }
		public AlertControl(IContainer container) { container?.Add(this); }
		public int AutoFormDelay { get; set; } = 7000;
		public bool AllowHotTrack { get; set; } = true;
		public bool AllowHtmlText { get; set; }
		public bool ShowPinButton { get; set; } = true;
		public bool ShowToolTips { get; set; } = true;
		public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
		public event AlertFormEventHandler BeforeFormShow;
		public void Show(Form owner, string caption, string text) => Show(owner, caption, text, null);
		public void Show(Form owner, string caption, string text, Image image)
		{
			var form = new AlertForm { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Text = caption, Size = new Size(300, 120) };
			// The image argument, FormDisplaySpeed, ShowPinButton and AllowHotTrack are ignored.
			// With AllowHtmlText set, tags are stripped rather than rendered, unlike DevExpress
			// alert windows.
			var plain = AllowHtmlText ? System.Text.RegularExpressions.Regex.Replace(text ?? "", "<[^>]+>", "") : text;
			form.Controls.Add(new Label { Text = plain, Dock = DockStyle.Fill, Padding = new Padding(8) });
			var area = Screen.PrimaryScreen.WorkingArea;
			form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
			BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
			var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
			timer.Tick += (s, e) => { timer.Dispose(); form.Close(); };
			form.Show();
			timer.Start();
		}
	}
}

namespace DevExpress.XtraBars.Docking2010
{
	public enum ButtonStyle { PushButton, CheckButton }

	public class DocumentManagerLocalizer
	{
		public static DocumentManagerLocalizer Active { get; set; } = new DocumentManagerLocalizer();
		public virtual string Language => "English";
		/// <summary>
		/// Returns the enum name, such as CommandClose, unlike DevExpress, which returns English
		/// command text.
		/// </summary>
		public virtual string GetLocalizedString(DocumentManagerStringId id) => id.ToString();
	}

	public enum DocumentManagerStringId { CommandClose, CommandCloseAll, CommandCloseAllButThis, CommandFloat, CommandDock, CommandNewHorizontalDocumentGroup, CommandNewVerticalDocumentGroup, CommandMoveToNextDocumentGroup, CommandMoveToPrevDocumentGroup, CommandArrangeAllHorizontal, CommandArrangeAllVertical, CommandPin, CommandUnpin, CommandOpenedWindowsDialog, CommandMaximize, CommandRestore, CommandMinimize, CommandDockAll, CommandFloatAll, CommandShowNextDocumentGroup }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	public class BaseDocument
	{
		public BaseDocument(Control control) { Control = control; }
		public Control Control { get; }
		public Form Form => Control as Form;
		public string Caption { get => Control.Text; set => Control.Text = value; }
	}

	public class BaseView : Component
	{
		public List<BaseDocument> Documents { get; } = new List<BaseDocument>();
		public List<BaseDocument> FloatDocuments { get; } = new List<BaseDocument>();
		BaseDocument Take(List<BaseDocument> list, Control control)
		{
			var d = new BaseDocument(control);
			list.Add(d);
			control.Disposed += (s, e) => list.Remove(d);
			return d;
		}
		public BaseDocument AddDocument(Control control, string caption)
		{
			var d = Take(Documents, control);
			if (caption != null) d.Caption = caption;
			// A form added as a document opens as its own window, unlike DevExpress, which hosts
			// it in a tab.
			if (control is Form f && !f.Visible) f.Show();
			return d;
		}
		public BaseDocument AddDocument(Control control) => AddDocument(control, null);
		public BaseDocument AddFloatDocument(Control control, Point location, Size size)
		{
			var d = Take(FloatDocuments, control);
			control.Location = location;
			control.Size = size;
			if (control is Form f && !f.Visible) f.Show();
			return d;
		}
		public BaseDocument AddFloatDocument(Control control) => AddFloatDocument(control, control.Location, control.Size);
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView
	{
		public TabbedView() { }
		public TabbedView(IContainer container) { container?.Add(this); }
	}
}
