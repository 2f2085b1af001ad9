// Stand-in for DevExpress Utils SVG images, written from the callers.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.Utils.Svg
{
	// A resx can hold an SvgImage as a plain string (the SVG text) or as a byte array; the converter reads both.
	[Serializable, TypeConverter(typeof(SvgImageConverter))]
	public class SvgImage
	{
		public SvgImage() { }
		public SvgImage(string svg) { Svg = svg ?? ""; }
		public SvgImage(Stream stream) { using (var r = new StreamReader(stream)) Svg = r.ReadToEnd(); }
		public string Svg { get; set; } = "";
		/// <summary>
		/// Width and Height stay at 16 whatever the SVG text says, whereas DevExpress takes the
		/// size from the parsed document.
		/// </summary>
		public double Width { get; set; } = 16;
		public double Height { get; set; } = 16;
		public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
		public static implicit operator SvgImage(byte[] data) => data == null ? null : new SvgImage(Encoding.UTF8.GetString(data));
		public override string ToString() => Svg;
	}

	public class SvgImageConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || destinationType == typeof(byte[]) || base.CanConvertTo(context, destinationType);
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string s) return new SvgImage(s);
			if (value is byte[] b) return new SvgImage(Encoding.UTF8.GetString(b));
			return base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			var svg = value as SvgImage;
			if (destinationType == typeof(string)) return svg?.Svg ?? "";
			if (destinationType == typeof(byte[])) return Encoding.UTF8.GetBytes(svg?.Svg ?? "");
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
