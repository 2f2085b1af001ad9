// Stand-in for DevExpress XtraEditors controls, forms, message and input boxes and dialogs, written from the callers.
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
	/// <summary>
	/// WinForms controls and components here stand in for the DevExpress editors: each derives from
	/// the nearest standard control, keeps most DevExpress properties as plain storage and acts on
	/// only a few of them. Labels, buttons, panels and forms apply their Appearance through
	/// Looks.Apply when they are created or loaded. The message box and input box build their
	/// dialogs in code. The file and folder dialogs hand most of their properties to the standard
	/// dialog they wrap.
	/// </summary>
	public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
	public enum SplitFixedPanel { None, Panel1, Panel2 }
	public enum SplitCollapsePanel { None, Panel1, Panel2 }
	public enum DropDownArrowStyle { Default, Show, Hide, SplitButton }
	public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

	public class ImageOptions
	{
		public SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
		public object ImageList { get; set; }
		public object Images { get; set; }
		public ImageLocation Location { get; set; }
		public ImageAlignToText ImageToTextAlignment { get; set; }
		public ContentAlignment Alignment { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public string ImageResourceName { get; set; }
		public Image ImageChecked { get; set; }
		public Image ImageUnchecked { get; set; }
	}

	static class Looks
	{
		// Hands a set appearance on to the WinForms control that shows it.
		internal static void Apply(Control c, AppearanceObject a)
		{
			if (a.Options.UseFont || a.FontStyleDelta != 0 || a.FontSizeDelta != 0)
			{
				var f = a.Options.UseFont ? a.Font : c.Font;
				c.Font = new Font(f.FontFamily, Math.Max(1, f.Size + a.FontSizeDelta), f.Style | a.FontStyleDelta);
			}
			if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) c.BackColor = a.BackColor;
		}
	}

	public class XtraForm : Form
	{
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		protected virtual DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter() => new DevExpress.Skins.XtraForm.FormPainter(this, LookAndFeel);
		protected override void OnLoad(EventArgs e) { Looks.Apply(this, Appearance); base.OnLoad(e); }
		// Mono leaves its MDI window manager's handlers on a form taken out of its MDI parent (a modal FormBase2 or
		// FormBase), and they fail on the missing parent: they are taken off as the form leaves the MDI client.
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (Parent == null && MdiParent != null
				&& typeof(Form).GetField("window_manager", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this) is object manager)
			{
				EventHandler Handler(string name) => (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), manager, name);
				Closed -= Handler("FormClosed");
				TextChanged -= Handler("FormTextChangedHandler");
				SizeChanged -= Handler("FormSizeChangedHandler");
				LocationChanged -= Handler("FormLocationChangedHandler");
				VisibleChanged -= Handler("FormVisibleChangedHandler");
			}
		}
	}

	public class XtraUserControl : UserControl
	{
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	public class LabelControl : Label, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public LabelControl() { AutoSize = true; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		/// <summary>
		/// AppearanceHovered, AppearancePressed and AppearanceDisabled are stored but never applied
		/// in this stub, unlike DevExpress, which uses them for the hovered, pressed and disabled
		/// states.
		/// </summary>
		public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
		public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public ImageOptions ImageOptions { get; } = new ImageOptions();
		public bool AllowHtmlString { get; set; }
		public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
		public bool ShowToolTips { get; set; } = true;
		public ImageAlignToText ImageAlignToText { get; set; }
		public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
		LabelAutoSizeMode autoSizeMode;
		public new BorderStyles BorderStyle { get; set; }
		public bool LineVisible { get; set; }
		public string ToolTip { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public ToolTipController ToolTipController { get; set; }
		public event HyperlinkClickEventHandler HyperlinkClick;
		protected override void OnCreateControl() { base.OnCreateControl(); Looks.Apply(this, Appearance); TextAlign = Align(Appearance.TextOptions); }
		internal static ContentAlignment Align(TextOptions o)
		{
			int h = o.HAlignment == HorzAlignment.Center ? 1 : o.HAlignment == HorzAlignment.Far ? 2 : 0;
			int v = o.VAlignment == VertAlignment.Center ? 1 : o.VAlignment == VertAlignment.Bottom ? 2 : 0;
			return (ContentAlignment)(1 << (v * 4 + h));
		}
		// With AllowHtmlString the text is shown without its tags.
		protected override void OnPaint(PaintEventArgs e)
		{
			if (!AllowHtmlString || Text.IndexOf('<') < 0) { base.OnPaint(e); return; }
			// Only <br> becomes a line break and every other tag is dropped, so bold, colour and
			// link formatting is lost, where DevExpress draws that formatting.
			var plain = System.Text.RegularExpressions.Regex.Replace(Text.Replace("<br>", "\n"), "<[^>]+>", "");
			TextRenderer.DrawText(e.Graphics, plain, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.WordBreak);
		}
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// A click anywhere on the label raises HyperlinkClick with the first href in the text,
			// unlike DevExpress, which raises it only for a click on the link itself.
			if (AllowHtmlString && HyperlinkClick != null && Text.Contains("<href"))
			{
				int i = Text.IndexOf("<href=", StringComparison.OrdinalIgnoreCase) + 6, j = Text.IndexOf('>', i);
				HyperlinkClick(this, new HyperlinkClickEventArgs { Link = j > i ? Text.Substring(i, j - i).Trim('"', '\'') : "", Text = Text });
			}
		}
	}

	public class HyperlinkLabelControl : LabelControl
	{
		public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
		public LinkBehavior LinkBehavior { get; set; }
	}

	public class SimpleButton : Button, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public SimpleButton() { UseVisualStyleBackColor = true; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
		public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public ImageOptions ImageOptions { get; } = new ImageOptions();
		public bool AllowFocus { get; set; } = true;
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public string ToolTip { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public ToolTipController ToolTipController { get; set; }
		public BorderStyles ButtonStyle { get; set; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			Looks.Apply(this, Appearance);
			if (!AllowFocus) SetStyle(ControlStyles.Selectable, false);
			// Only ImageOptions.Image is copied to the button; an SvgImage is never drawn in this
			// stub, unlike DevExpress, which shows it as the glyph.
			if (ImageOptions.Image != null && Image == null) { Image = ImageOptions.Image; ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
		}
		// DevExpress paints a button's caption itself with GDI+ text. Mono's button theme first asks the font for its
		// Height, which libgdiplus cannot give for a font loaded from a file (the program's icon fonts): such a caption is drawn here.
		protected override void OnPaint(PaintEventArgs e)
		{
			try { _ = Font.Height; }
			catch (ArgumentException)
			{
				ControlPaint.DrawButton(e.Graphics, ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
				using (var brush = new SolidBrush(ForeColor))
				using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
					e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
				return;
			}
			base.OnPaint(e);
		}
	}

	public class DropDownButton : SimpleButton
	{
		public object DropDownControl { get; set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
		public event EventHandler ArrowButtonClick;
		private bool arrowClicked;
		protected override void OnMouseUp(MouseEventArgs e) { arrowClicked = e.X > Width - 16; base.OnMouseUp(e); }
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// A mouse click on the right-hand arrow part raises ArrowButtonClick and opens the drop-down.
			if (DropDownArrowStyle != DropDownArrowStyle.Hide && arrowClicked) { ArrowButtonClick?.Invoke(this, EventArgs.Empty); ShowDropDown(); }
			arrowClicked = false;
		}
		public void ShowDropDown()
		{
			if (DropDownControl is XtraBars.PopupMenu pm) pm.ShowPopup(PointToScreen(new Point(0, Height)));
			else if (DropDownControl is ContextMenuStrip cms) cms.Show(this, new Point(0, Height));
		}
	}

	public class CheckButton : SimpleButton
	{
		bool isChecked;
		public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
		public event EventHandler CheckedChanged;
		protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
	}

	public class GroupControl : GroupBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public Locations CaptionLocation { get; set; }
		public bool ShowCaption { get => showCaption; set { showCaption = value; base.Text = value ? caption : ""; } }
		bool showCaption = true;
		string caption = "";
		public override string Text { get => caption; set { caption = value ?? ""; base.Text = showCaption ? caption : ""; } }
		public new BorderStyles BorderStyle { get; set; }
		/// <summary>
		/// These buttons are stored but never shown in this stub, unlike DevExpress, which draws
		/// them in the group's header.
		/// </summary>
		public BaseButtonCollection CustomHeaderButtons { get; } = new BaseButtonCollection();
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
		BorderStyles borderStyle;
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		protected override void OnCreateControl() { base.OnCreateControl(); Looks.Apply(this, Appearance); }
	}

	public class XtraScrollableControl : ScrollableControl, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public XtraScrollableControl() { AutoScroll = true; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	// Panel1/Panel2 are panels filling the WinForms splitter panels, so the designer code can treat them as ISupportInitialize.
	public class SplitGroupPanel : Panel, ISupportInitialize
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool ShowCaption { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class SplitContainerControl : SplitContainer
	{
		public SplitContainerControl()
		{
			Orientation = Orientation.Vertical;
			base.Panel1.Controls.Add(Panel1);
			base.Panel2.Controls.Add(Panel2);
		}
		public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
		public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
		public int SplitterPosition
		{
			get => pending > 0 ? pending : SplitterDistance;
			set { pending = value; TryApply(); }
		}
		int pending;
		// The WinForms splitter takes a distance only within its size; a position set before the size is kept until it fits.
		void TryApply()
		{
			int size = Horizontal ? Width : Height;
			if (pending > 0 && pending >= Panel1MinSize && pending <= size - Panel2MinSize - SplitterWidth) { SplitterDistance = pending; pending = 0; }
		}
		protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); TryApply(); }
		public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)(int)base.FixedPanel; set => base.FixedPanel = (FixedPanel)(int)value; }
		public SplitCollapsePanel CollapsePanel { get; set; }
		public bool Collapsed { get => Panel1Collapsed || Panel2Collapsed; set { if (CollapsePanel == SplitCollapsePanel.Panel2) Panel2Collapsed = value; else Panel1Collapsed = value; } }
		public DefaultBoolean ShowSplitGlyph { get; set; }
	}

	public class SvgImageBox : PictureBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		/// <summary>
		/// The SvgImage is stored but never drawn in this stub, unlike DevExpress, which renders it
		/// in the box.
		/// </summary>
		public SvgImage SvgImage { get; set; }
		public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
		public new SvgImageSizeMode SizeMode { get; set; }
	}

	public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
		public CheckedListBoxControl() { CheckOnClick = true; Items.Changed += (s, e) => Fill(); }
		void Fill() { base.Items.Clear(); foreach (CheckedListBoxItem i in Items) base.Items.Add(i, i.CheckState); }
		protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
		{
			if (ice.Index < Items.Count) Items[ice.Index].CheckState = ice.NewValue;
			base.OnItemCheck(ice);
			ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
		}
		public new event Controls.ItemCheckEventHandler ItemCheck;
		public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
		public bool HotTrackItems { get; set; }
		public int ItemCount => Items.Count;
		public CheckedListBoxItem GetItem(int index) => Items[index];
	}

	public class StyleController : Component
	{
		public StyleController() { }
		public StyleController(IContainer container) { container?.Add(this); }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
	}

	public class AutoCloseOptions
	{
		public int Delay { get; set; }
		public bool ShowTimerOnDefaultButton { get; set; }
	}

	public class XtraBaseArgs
	{
		public IWin32Window Owner { get; set; }
		public string Caption { get; set; } = "";
		public DefaultBoolean AllowHtmlText { get; set; }
		public int DefaultButtonIndex { get; set; }
		public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
		public AutoCloseOptions AutoCloseOptions { get; set; } = new AutoCloseOptions();
		public event XtraMessageShowingEventHandler Showing;
		internal void RaiseShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
	}

	public class XtraMessageBoxArgs : XtraBaseArgs
	{
		public XtraMessageBoxArgs() { }
		public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
		public string Text { get; set; } = "";
		public Icon Icon { get; set; }
	}

	public class XtraMessageShowingArgs : EventArgs
	{
		public XtraMessageShowingArgs(Form form, Dictionary<DialogResult, SimpleButton> buttons) { Form = form; Buttons = buttons; }
		public Form Form { get; }
		public Dictionary<DialogResult, SimpleButton> Buttons { get; }
	}
	public delegate void XtraMessageShowingEventHandler(object sender, XtraMessageShowingArgs e);

	// A plain dialog with the text and one button for each of args.Buttons.
	public static class XtraMessageBox
	{
		public static bool AllowHtmlText { get; set; }
		public static DialogResult Show(XtraMessageBoxArgs args)
		{
			// The static AllowHtmlText is never read and args.Icon is never shown in this stub;
			// DevExpress honours the static setting and shows the icon.
			var plain = args.AllowHtmlText == DefaultBoolean.True ? System.Text.RegularExpressions.Regex.Replace((args.Text ?? "").Replace("<br>", "\n"), "<[^>]+>", "") : args.Text;
			using (var form = new Form { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(10) })
			{
				var label = new Label { Text = plain, AutoSize = true, MaximumSize = new Size(500, 0), Location = new Point(10, 10) };
				form.Controls.Add(label);
				var buttons = new Dictionary<DialogResult, SimpleButton>();
				var results = args.Buttons ?? new[] { DialogResult.OK };
				int x = 10, y = label.PreferredHeight + 25;
				foreach (var r in results)
				{
					var b = new SimpleButton { Text = Localizer.ButtonText(r), DialogResult = r, Location = new Point(x, y) };
					buttons[r] = b; form.Controls.Add(b); x += b.Width + 6;
				}
				form.Controls.Add(new Label { Location = new Point(Math.Max(x, label.Right), y), Size = Size.Empty });
				if (results.Length > 0) { var def = buttons[results[Math.Max(0, Math.Min(results.Length - 1, args.DefaultButtonIndex))]]; form.AcceptButton = def; form.ActiveControl = def; }
				if (buttons.ContainsKey(DialogResult.Cancel)) form.CancelButton = buttons[DialogResult.Cancel];
				args.RaiseShowing(new XtraMessageShowingArgs(form, buttons));
				Timer timer = null;
				if (args.AutoCloseOptions.Delay > 0 && form.AcceptButton != null)
				{
					timer = new Timer { Interval = args.AutoCloseOptions.Delay };
					timer.Tick += (s, e) => { timer.Stop(); form.DialogResult = ((Button)form.AcceptButton).DialogResult; };
					form.Shown += (s, e) => timer.Start();
				}
				var result = form.ShowDialog(args.Owner);
				timer?.Dispose();
				return result;
			}
		}
		/// <summary>
		/// These overloads show the system WinForms message box, unlike DevExpress, which shows its
		/// own skinned dialog.
		/// </summary>
		public static DialogResult Show(string text) => MessageBox.Show(text);
		public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(text, caption, buttons, icon, def);
		public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
		public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(owner, text, caption, buttons, icon, def);
	}

	public class XtraInputBoxArgs : XtraBaseArgs
	{
		public XtraInputBoxArgs() { Buttons = new[] { DialogResult.OK, DialogResult.Cancel }; }
		public string Prompt { get; set; } = "";
		public BaseEdit Editor { get; set; }
		public object DefaultResponse { get; set; }
	}

	// A small dialog with the prompt, the editor and OK/Cancel; gives the editor's value, or null when cancelled.
	public static class XtraInputBox
	{
		public static object Show(XtraInputBoxArgs args)
		{
			var editor = args.Editor ?? new TextEdit();
			editor.EditValue = args.DefaultResponse;
			using (var form = new Form { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
			{
				var prompt = System.Text.RegularExpressions.Regex.Replace((args.Prompt ?? "").Replace("<br>", "\n"), "<[^>]+>", "");
				var label = new Label { Text = prompt, AutoSize = true, MaximumSize = new Size(400, 0), Location = new Point(10, 10) };
				form.Controls.Add(label);
				form.PerformLayout();
				editor.Location = new Point(10, label.Bottom + 8);
				editor.Width = Math.Max(editor.Width, 300);
				if (editor is MemoEdit) editor.Height = Math.Max(editor.Height, 100);
				form.Controls.Add(editor);
				var ok = new Button { Text = Localizer.ButtonText(DialogResult.OK), DialogResult = DialogResult.OK, Location = new Point(editor.Right - 160, editor.Bottom + 10) };
				var cancel = new Button { Text = Localizer.ButtonText(DialogResult.Cancel), DialogResult = DialogResult.Cancel, Location = new Point(editor.Right - 75, editor.Bottom + 10) };
				form.Controls.Add(ok); form.Controls.Add(cancel);
				form.AcceptButton = editor is MemoEdit ? null : ok; form.CancelButton = cancel;
				var result = form.ShowDialog(args.Owner);
				form.Controls.Remove(editor);
				return result == DialogResult.OK ? editor.EditValue ?? "" : null;
			}
		}
		public static string Show(string prompt, string title, string defaultResponse) => Show(new XtraInputBoxArgs { Prompt = prompt, Caption = title, DefaultResponse = defaultResponse }) as string;
		public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse) => Show(new XtraInputBoxArgs { Owner = owner, Prompt = prompt, Caption = title, DefaultResponse = defaultResponse }) as string;
	}

	public class XtraOpenFileDialog : Component
	{
		readonly OpenFileDialog dialog = new OpenFileDialog();
		public XtraOpenFileDialog() { }
		public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
		public string FileName { get => dialog.FileName; set => dialog.FileName = value; }
		public string[] FileNames => dialog.FileNames;
		public string Filter { get => dialog.Filter; set => dialog.Filter = value; }
		public int FilterIndex { get => dialog.FilterIndex; set => dialog.FilterIndex = value; }
		public string InitialDirectory { get => dialog.InitialDirectory; set => dialog.InitialDirectory = value; }
		public string Title { get => dialog.Title; set => dialog.Title = value; }
		public bool Multiselect { get => dialog.Multiselect; set => dialog.Multiselect = value; }
		public bool RestoreDirectory { get => dialog.RestoreDirectory; set => dialog.RestoreDirectory = value; }
		public string DefaultExt { get => dialog.DefaultExt; set => dialog.DefaultExt = value; }
		public DialogResult ShowDialog() => dialog.ShowDialog();
		public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);
	}

	public class XtraSaveFileDialog : Component
	{
		readonly SaveFileDialog dialog = new SaveFileDialog();
		public XtraSaveFileDialog() { }
		public XtraSaveFileDialog(IContainer container) { container?.Add(this); }
		public string FileName { get => dialog.FileName; set => dialog.FileName = value; }
		public string Filter { get => dialog.Filter; set => dialog.Filter = value; }
		public int FilterIndex { get => dialog.FilterIndex; set => dialog.FilterIndex = value; }
		public string InitialDirectory { get => dialog.InitialDirectory; set => dialog.InitialDirectory = value; }
		public string Title { get => dialog.Title; set => dialog.Title = value; }
		public string DefaultExt { get => dialog.DefaultExt; set => dialog.DefaultExt = value; }
		public bool OverwritePrompt { get => dialog.OverwritePrompt; set => dialog.OverwritePrompt = value; }
		public bool RestoreDirectory { get => dialog.RestoreDirectory; set => dialog.RestoreDirectory = value; }
		public DialogResult ShowDialog() => dialog.ShowDialog();
		public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);
	}

	public class XtraFolderBrowserDialog : Component
	{
		readonly FolderBrowserDialog dialog = new FolderBrowserDialog();
		public XtraFolderBrowserDialog() { }
		public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }
		public string SelectedPath { get => dialog.SelectedPath; set => dialog.SelectedPath = value; }
		public string Description { get => dialog.Description; set => dialog.Description = value; }
		public string Title { get => dialog.Description; set => dialog.Description = value; }
		public bool KeepPosition { get; set; }
		public Environment.SpecialFolder RootFolder { get => dialog.RootFolder; set => dialog.RootFolder = value; }
		public DialogResult ShowDialog() => dialog.ShowDialog();
		public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);
	}
}

namespace DevExpress.XtraEditors.ButtonPanel
{
	public interface IBaseButton
	{
		string Caption { get; set; }
		bool Visible { get; set; }
		bool Enabled { get; set; }
		object Tag { get; set; }
		bool Checked { get; set; }
	}
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
	using DevExpress.XtraEditors.ButtonPanel;

	public enum ButtonStyle { PushButton, CheckButton }

	public class ButtonImageOptions
	{
		public SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public Image Image { get; set; }
		public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
	}

	public class GroupBoxButton : IBaseButton
	{
		public GroupBoxButton() { }
		public GroupBoxButton(string caption, object image, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool useCaption, bool isChecked, bool visible, object tag, int groupIndex)
		{ Caption = caption; ImageOptions = imageOptions ?? new ButtonImageOptions(); Style = style; ToolTip = toolTip; Width = width; Enabled = enabled; SuperTip = superTip; Checked = isChecked; Visible = visible; Tag = tag; }
		public string Caption { get; set; }
		public ButtonImageOptions ImageOptions { get; } = new ButtonImageOptions();
		public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
		public string ToolTip { get; set; }
		public int Width { get; set; }
		public bool Enabled { get; set; } = true;
		public SuperToolTip SuperTip { get; set; }
		public bool Checked { get; set; }
		public bool Visible { get; set; } = true;
		public object Tag { get; set; }
	}

	public class BaseButtonCollection : CollectionBase
	{
		public IBaseButton this[int index] => (IBaseButton)List[index];
		public int Add(IBaseButton button) => List.Add(button);
		public void AddRange(IBaseButton[] buttons) { foreach (var b in buttons) List.Add(b); }
	}
}

namespace DevExpress.XtraEditors
{
	public class NavigatorCustomButton
	{
		public NavigatorCustomButton() { }
		public NavigatorCustomButton(int imageIndex, string hint) { ImageIndex = imageIndex; Hint = hint; }
		public object Tag { get; set; }
		public string Hint { get; set; }
		public int ImageIndex { get; set; } = -1;
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
	}

	public class NavigatorButtonClickEventArgs : EventArgs
	{
		public NavigatorButtonClickEventArgs(NavigatorCustomButton button) { Button = button; }
		public NavigatorCustomButton Button { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

	public enum FormatConditionComparisonType { Greater, GreaterOrEqual }
	public enum FormatConditionValueType { Automatic, Number, Percent }

	public abstract class FormatConditionRuleBase { }

	public class FormatConditionIconSetIcon
	{
		public string PredefinedName { get; set; }
		public decimal Value { get; set; }
		public FormatConditionComparisonType ValueComparison { get; set; }
		public Image Icon { get; set; }
	}

	public class FormatConditionIconSet
	{
		public string Name { get; set; }
		public string CategoryName { get; set; }
		public FormatConditionValueType ValueType { get; set; }
		public System.Collections.Generic.List<FormatConditionIconSetIcon> Icons { get; } = new System.Collections.Generic.List<FormatConditionIconSetIcon>();
	}

	public class FormatConditionRuleIconSet : FormatConditionRuleBase
	{
		public FormatConditionIconSet IconSet { get; set; }
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public class FilterItem
	{
		public FilterItem(string text, object value) { Text = text; Value = value; }
		public string Text { get; set; }
		public object Value { get; set; }
		public override string ToString() => Text;
	}
}
