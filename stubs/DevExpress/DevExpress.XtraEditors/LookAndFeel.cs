// Stand-in for DevExpress LookAndFeel and Skins (skin names and settings kept as plain values), written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

	public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
		public bool UseDefaultLookAndFeel { get; set; } = true;
		public string SkinName { get; set; } = "Basic";
		public string ActiveSvgPaletteName { get; set; } = "";
		public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
		public void SetSkinStyle(string skinName) { SkinName = skinName; }
		public void SetSkinStyle(string skinName, string paletteName) { SkinName = skinName; ActiveSvgPaletteName = paletteName ?? ""; }
	}

	public static class DXSkinColors
	{
		public static class ForeColors
		{
			public static Color DisabledText => SystemColors.GrayText;
			public static Color Critical => Color.Red;
		}
	}
}

namespace DevExpress.Skins
{
	using DevExpress.LookAndFeel;

	public interface ISkinProvider
	{
		string SkinName { get; }
	}

	public class SkinImage
	{
		public Size ImagePartSize { get; set; }
		public Image Image { get; set; }
	}

	public class SkinSize
	{
		public Size MinSize { get; set; }
	}

	public class SkinElement
	{
		public string ElementName { get; set; }
		public SkinImage Image { get; } = new SkinImage();
		public SkinSize Size { get; } = new SkinSize();
		public Color Color { get; set; }
	}

	public class Skin
	{
		readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
		public string Name { get; set; }
		public SkinElement this[string name] => elements.TryGetValue(name, out var e) ? e : null;
	}

	public class SkinContainer
	{
		public SkinContainer(string name) { SkinName = name; }
		public string SkinName { get; }
	}

	public class SkinContainerCollection : List<SkinContainer> { }

	public class SkinManager
	{
		public static SkinManager Default { get; } = new SkinManager();
		/// <summary>
		/// The list starts empty and nothing fills it, unlike DevExpress, where it lists every
		/// registered skin.
		/// </summary>
		public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
	}

	public static class FormSkins
	{
		public const string SkinFormCaption = "FormCaption";
		public const string SkinFormFrameLeft = "FormFrameLeft";
		public const string SkinFormFrameRight = "FormFrameRight";
		public const string SkinFormFrameBottom = "FormFrameBottom";
		/// <summary>
		/// Both GetSkin overloads always give null here, while DevExpress returns the form skin of
		/// the active skin, so indexing the result throws in this stub.
		/// </summary>
		public static Skin GetSkin(ISkinProvider provider) => null;
		public static Skin GetSkin(UserLookAndFeel lookAndFeel) => null;
	}
}

namespace DevExpress.Skins.XtraForm
{
	public class FormPainter
	{
		public FormPainter(Control owner, DevExpress.Skins.ISkinProvider provider) { Owner = owner; }
		public Control Owner { get; }
		protected virtual bool ShouldAddHelpButton(Form form) => form.HelpButton;
	}
}

namespace DevExpress.XtraEditors
{
	public static class WindowsFormsSettings
	{
		public static DevExpress.LookAndFeel.UserLookAndFeel DefaultLookAndFeel => DevExpress.LookAndFeel.UserLookAndFeel.Default;
	}
}
