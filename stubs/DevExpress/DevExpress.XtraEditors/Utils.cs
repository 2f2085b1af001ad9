// Stand-in for DevExpress Utils (appearance, formats, tooltips, shortcuts, images), written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum ToolTipAnchor { Default, Cursor, Object, BottomCenter }
	public enum ToolTipType { Default, Standard, SuperTip, Flyout }
	public enum Locations { Default, Left, Top, Right, Bottom }
	public enum SvgImageColorizationMode { Default, None, Full, CommonPalette, Colorize, CurrentColor, CurrentColorLight, Colorful, HeaderText }
	public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = "";
		public IFormatProvider Format { get; set; }
		public string GetDisplayText(object val)
		{
			if (val == null || val is DBNull) return "";
			if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(val, CultureInfo.CurrentCulture);
			var f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
			try { return string.Format(Format ?? CultureInfo.CurrentCulture, f, val); } catch (FormatException) { return Convert.ToString(val); }
		}
	}

	public class AppearanceOptions
	{
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
		public Trimming Trimming { get; set; }
	}

	public class StringFormatInfo
	{
		public StringFormatInfo(StringFormat format) { Format = format; }
		public StringFormat Format { get; }
	}

	public class AppearanceObject
	{
		Font font;
		public AppearanceObject() { }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
		public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = value != null; } }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		/// <summary>
		/// FontStyleDelta and FontSizeDelta are only stored; the Font getter ignores them, whereas
		/// DevExpress applies them to the font it returns.
		/// </summary>
		public FontStyle FontStyleDelta { get; set; }
		public int FontSizeDelta { get; set; }
		public LinearGradientMode GradientMode { get; set; }
		public DashStyle Border { get; set; }
		public Image Image { get; set; }
		public Font GetFont() => Font;
		public void Reset() { font = null; ForeColor = BackColor = BackColor2 = BorderColor = Color.Empty; FontStyleDelta = 0; FontSizeDelta = 0; Image = null; }
		public void Assign(AppearanceObject source)
		{
			if (source == null) return;
			font = source.font; ForeColor = source.ForeColor; BackColor = source.BackColor; BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
			FontStyleDelta = source.FontStyleDelta; FontSizeDelta = source.FontSizeDelta; GradientMode = source.GradientMode; Image = source.Image;
		}
		Brush TextBrush => new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);
		public void DrawString(GraphicsCache cache, string text, Rectangle bounds) => DrawString(cache, text, bounds, Font, TextBrush, StringFormat.GenericDefault);
		public void DrawString(GraphicsCache cache, string text, Rectangle bounds, StringFormat format) => DrawString(cache, text, bounds, Font, TextBrush, format);
		public void DrawString(GraphicsCache cache, string text, Rectangle bounds, StringFormatInfo format) => DrawString(cache, text, bounds, Font, TextBrush, format?.Format);
		public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, StringFormat format) => DrawString(cache, text, bounds, font, TextBrush, format);
		public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Brush brush, StringFormat format) => cache.Graphics.DrawString(text, font, brush, bounds, format ?? StringFormat.GenericDefault);
		public void DrawBackground(GraphicsCache cache, Rectangle bounds) { if (!BackColor.IsEmpty) using (var b = new SolidBrush(BackColor)) cache.Graphics.FillRectangle(b, bounds); }
		public SizeF CalcTextSize(GraphicsCache cache, string text, int width) => cache.Graphics.MeasureString(text ?? "", Font, width);
	}

	// Lets a resx hold a value of T as a string: any text gives a new blank T.
	public class BlankConverter<T> : TypeConverter where T : new()
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => value is string ? new T() : base.ConvertFrom(context, culture, value);
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) => destinationType == typeof(string) ? "" : base.ConvertTo(context, culture, value, destinationType);
	}

	[Serializable, TypeConverter(typeof(BlankConverter<SerializableAppearanceObject>))]
	public class SerializableAppearanceObject : AppearanceObject
	{
		public SerializableAppearanceObject() { }
	}

	// A resx can hold a SuperToolTip as a plain string (its text); the converter reads it.
	[Serializable, TypeConverter(typeof(SuperToolTipConverter))]
	public class SuperToolTip
	{
		public List<object> Items { get; } = new List<object>();
		public string Text { get; set; } = "";
		public override string ToString() => Text;
	}

	public class SuperToolTipConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => value is string s ? new SuperToolTip { Text = s } : base.ConvertFrom(context, culture, value);
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) => destinationType == typeof(string) ? (value as SuperToolTip)?.Text ?? "" : base.ConvertTo(context, culture, value, destinationType);
	}

	public class KeyShortcut
	{
		public KeyShortcut(Keys key) { Key = key; }
		public Keys Key { get; }
		public static KeyShortcut Empty { get; } = new KeyShortcut(Keys.None);
	}

	public class ToolTipControlInfo
	{
		public ToolTipControlInfo() { }
		public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
		public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
		public object Object { get; set; }
		public string Text { get; set; }
		public string Title { get; set; }
		public ToolTipType ToolTipType { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public bool AllowHtmlText { get; set; }
	}

	public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
	{
		public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
		{ SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
		public Control SelectedControl { get; }
		public object SelectedObject { get; }
		public ToolTipControlInfo Info { get; set; }
		public Point ControlMousePosition { get; }
	}
	public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

	// Shows the Text/Title that GetActiveObjectInfo hands back in a WinForms ToolTip on the controls it serves.
	public class ToolTipController : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		readonly ToolTip tip = new ToolTip();
		public ToolTipController() { }
		public ToolTipController(IContainer container) { container?.Add(this); }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
		public bool AllowHtmlText { get; set; }
		public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
		public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
		/// <summary>
		/// CloseOnClick, ShowBeak, ToolTipType, Appearance and AppearanceTitle are only stored and
		/// do not change the WinForms ToolTip, while DevExpress uses them to style and behave the
		/// tip.
		/// </summary>
		public DefaultBoolean CloseOnClick { get; set; }
		public bool ShowBeak { get; set; }
		public ToolTipType ToolTipType { get; set; }
		public bool Active { get => tip.Active; set => tip.Active = value; }
		public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
		public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
		// Shows the tooltips GetActiveObjectInfo gives for the mouse position over the control (editors, grids).
		public void Attach(Control control, Control mouseControl = null)
		{
			var target = mouseControl ?? control;
			target.MouseMove += (s, e) =>
			{
				var a = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
				GetActiveObjectInfo?.Invoke(this, a);
				var text = a.Info == null ? null : string.IsNullOrEmpty(a.Info.Title) ? a.Info.Text : a.Info.Title + "\n" + a.Info.Text;
				if (tip.GetToolTip(target) != (text ?? "")) tip.SetToolTip(target, text);
			};
		}
	}

	public class SvgImageCollection : Component, System.Collections.IEnumerable, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		readonly Dictionary<string, SvgImage> byName = new Dictionary<string, SvgImage>();
		readonly List<SvgImage> list = new List<SvgImage>();
		public SvgImageCollection() { }
		public SvgImageCollection(IContainer container) { container?.Add(this); }
		public Size ImageSize { get; set; } = new Size(16, 16);
		public SvgImageColorizationMode ImageColorizationMode { get; set; }
		public void Add(string name, SvgImage image) { byName[name] = image; list.Add(image); }
		/// <summary>
		/// The tag argument is dropped, unlike DevExpress, which keeps it with the image.
		/// </summary>
		public void Add(string name, SvgImage image, string tag) => Add(name, image);
		public void Add(SvgImage image) => list.Add(image);
		/// <summary>
		/// Adds a blank SvgImage instead of loading the named resource as DevExpress does, so the
		/// image has no SVG text.
		/// </summary>
		public void Add(string name, string resourceName) => Add(name, new SvgImage());
		public System.Collections.IEnumerator GetEnumerator() => list.GetEnumerator();
		public SvgImage this[int index] => index >= 0 && index < list.Count ? list[index] : null;
		public SvgImage this[string name] => byName.TryGetValue(name, out var i) ? i : null;
		public int Count => list.Count;
	}

	[Serializable, TypeConverter(typeof(BlankConverter<ImageCollectionStreamer>))]
	public class ImageCollectionStreamer
	{
		public ImageCollectionStreamer() { }
		/// <summary>
		/// The owner is ignored and the streamer carries no images, so an ImageCollection whose
		/// ImageStream comes from a resx stays empty here, while DevExpress loads the stored images
		/// into it.
		/// </summary>
		public ImageCollectionStreamer(ImageCollection owner) { }
	}

	public class ImageCollectionImages : List<Image>
	{
		readonly Dictionary<string, int> keys = new Dictionary<string, int>();
		public void SetKeyName(int index, string name) => keys[name] = index;
		public Image this[string name] => keys.TryGetValue(name, out var i) && i < Count ? this[i] : null;
	}

	public class ImageCollection : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public ImageCollection() { }
		public ImageCollection(IContainer container) { container?.Add(this); }
		public ImageCollectionStreamer ImageStream { get; set; }
		public ImageCollectionImages Images { get; } = new ImageCollectionImages();
		public Size ImageSize { get; set; } = new Size(16, 16);
	}

	public class HyperlinkClickEventArgs : EventArgs
	{
		public string Link { get; set; }
		public string Text { get; set; }
	}
	public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
	public class GraphicsCache : IDisposable
	{
		public GraphicsCache(Graphics graphics) { Graphics = graphics; }
		public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
		public Graphics Graphics { get; }
		public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);
		public void DrawRectangle(Pen pen, Rectangle rect) => Graphics.DrawRectangle(pen, rect);
		/// <summary>
		/// Both DrawSvgImage overloads draw nothing in this stub; DevExpress paints the image into
		/// the given location or bounds.
		/// </summary>
		public void DrawSvgImage(SvgImage image, Point location) { }
		public void DrawSvgImage(SvgImage image, Rectangle bounds) { }
		public void Dispose() { }
	}
}

namespace DevExpress.Utils.Drawing.Helpers
{
	public static class StockIconHelper
	{
		public static Icon GetWindows8AssociatedIcon(Icon icon) => icon;
	}
}

namespace DevExpress.Utils.Text
{
	public class StringPainter
	{
		public static StringPainter Default { get; } = new StringPainter();
		public void DrawString(GraphicsCache cache, AppearanceObject appearance, string text, Rectangle bounds) => appearance.DrawString(cache, text, bounds);
	}
}

namespace DevExpress.Utils.Html
{
	public class HtmlTemplate
	{
		public HtmlTemplate() { }
		public HtmlTemplate(string template, string styles) { Set(template, styles); }
		public string Template { get; set; } = "";
		public string Styles { get; set; } = "";
		public void Set(string template, string styles) { Template = template ?? ""; Styles = styles ?? ""; }
	}
}
