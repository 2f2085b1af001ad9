// Stand-in for DevExpress Drawing (image formats), written from the callers.
using System.Drawing.Imaging;

namespace DevExpress.Drawing
{
	public sealed class DXImageFormat
	{
		DXImageFormat(ImageFormat format) { Format = format; }
		public ImageFormat Format { get; }
		public static DXImageFormat Png { get; } = new DXImageFormat(ImageFormat.Png);
		public static DXImageFormat Jpeg { get; } = new DXImageFormat(ImageFormat.Jpeg);
		public static DXImageFormat Bmp { get; } = new DXImageFormat(ImageFormat.Bmp);
		public override string ToString() => Format.ToString();
	}
}
