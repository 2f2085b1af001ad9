// Stand-in for DevExpress XtraCharts (a chart control that draws its series as bars or areas), written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
	public enum ViewType { Bar, StackedBar, Line, Area, StackedArea, Pie, Point, Spline }
	public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
	public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
	public enum CrosshairLabelMode { Default, ShowCommonForAllSeries, ShowForEachSeries, ShowForNearestSeries }

	public class ChartTitle
	{
		public string Text { get; set; } = "";
		public Font Font { get; set; }
	}
	public class ChartTitleCollection : List<ChartTitle> { }

	public class Legend
	{
		public string Name { get; set; } = "";
		public LegendDirection Direction { get; set; }
		public DefaultBoolean Visibility { get; set; }
	}

	public class CrosshairOptions
	{
		public CrosshairLabelMode CrosshairLabelMode { get; set; }
		public bool ShowValueLabels { get; set; }
	}

	public class SeriesPoint
	{
		public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
		public SeriesPoint(object argument, params object[] values) { Argument = argument; Values = values.Select(v => Convert.ToDouble(v)).ToArray(); }
		public SeriesPoint(DateTime argument, params double[] values) : this((object)argument, values) { }
		public double[] Values { get; }
		internal object Argument { get; }
	}
	public class SeriesPointCollection : List<SeriesPoint> { }

	public class Series
	{
		public Series() { }
		public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
		public string Name { get; set; } = "";
		public ViewType ViewType { get; set; }
		public object Tag { get; set; }
		public bool Visible { get; set; } = true;
		public ScaleType ArgumentScaleType { get; set; }
		public SeriesPointCollection Points { get; } = new SeriesPointCollection();
	}
	public class SeriesCollection : List<Series> { }

	public class AxisLabel { public string TextPattern { get; set; } = ""; }
	public class CrosshairAxisLabelOptions { public string Pattern { get; set; } = ""; }
	public class Axis
	{
		public AxisLabel Label { get; } = new AxisLabel();
		public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; } = new CrosshairAxisLabelOptions();
	}
	public class Diagram { }
	public class XYDiagram : Diagram
	{
		public Axis AxisY { get; } = new Axis();
		public bool EnableAxisXZooming { get; set; }
	}

	public class SeriesDrawOptions { public Color Color { get; set; } }
	public class CustomDrawSeriesEventArgs : EventArgs
	{
		public CustomDrawSeriesEventArgs(Series series, SeriesDrawOptions options) { Series = series; SeriesDrawOptions = options; }
		public Series Series { get; }
		public SeriesDrawOptions SeriesDrawOptions { get; }
	}
	public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

	public class CrosshairElement
	{
		public CrosshairElement(Series series) { Series = series; }
		public Series Series { get; }
	}
	public class CrosshairGroupHeaderElement { public string Text { get; set; } = ""; }
	public class CrosshairElementGroup
	{
		public CrosshairGroupHeaderElement HeaderElement { get; } = new CrosshairGroupHeaderElement();
		public List<CrosshairElement> CrosshairElements { get; } = new List<CrosshairElement>();
	}
	public class CustomDrawCrosshairEventArgs : EventArgs
	{
		public List<CrosshairElementGroup> CrosshairElementGroups { get; } = new List<CrosshairElementGroup>();
	}
	public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

	// Draws the titles, a legend and the series over their arguments in a shared category axis.
	public class ChartControl : Control, ISupportInitialize
	{
		static readonly Color[] palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.SlateGray };
		public ChartControl() { DoubleBuffered = true; BackColor = Color.White; }
		public SeriesCollection Series { get; } = new SeriesCollection();
		public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
		public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
		public Legend Legend { get; } = new Legend();
		public Diagram Diagram { get; set; } = new XYDiagram();
		public DefaultBoolean CrosshairEnabled { get; set; }
		public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
		public event CustomDrawSeriesEventHandler CustomDrawSeries;
		/// <summary>
		/// Never raised, because this stub draws no crosshair whatever CrosshairEnabled says;
		/// DevExpress raises it while drawing one.
		/// </summary>
		public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;
		public void BeginInit() { }
		public void EndInit() { Invalidate(); }
		public void ExportToImage(Stream stream, DevExpress.Drawing.DXImageFormat format)
		{
			using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height))) {
				using (var g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
				bmp.Save(stream, format?.Format ?? ImageFormat.Png);
			}
			stream.Position = 0;
		}
		public void ExportToImage(string filePath, DevExpress.Drawing.DXImageFormat format) { using (var f = File.Create(filePath)) ExportToImage(f, format); }
		protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Draw(e.Graphics, ClientRectangle); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }

		void Draw(Graphics g, Rectangle r)
		{
			g.Clear(BackColor);
			int y = r.Top + 4;
			foreach (var t in Titles.Where(t => !string.IsNullOrEmpty(t.Text))) {
				var f = t.Font ?? Font;
				var sz = g.MeasureString(t.Text, f);
				g.DrawString(t.Text, f, Brushes.Black, r.Left + (r.Width - sz.Width) / 2, y);
				y += (int)sz.Height + 2;
			}
			var shown = Series.Where(s => s.Visible).ToList();
			var args = shown.SelectMany(s => s.Points.Select(p => p.Argument)).Distinct().ToList();
			if (args.All(a => a is IComparable)) args = args.OrderBy(a => a as IComparable).ToList();
			int legendW = Legend.Visibility == DefaultBoolean.False || shown.Count == 0 ? 0 : Math.Min(r.Width / 3, 160);
			var plot = new Rectangle(r.Left + 40, y + 4, Math.Max(1, r.Width - 50 - legendW), Math.Max(1, r.Bottom - y - 30));
			g.DrawRectangle(Pens.Gray, plot);
			double max = shown.SelectMany(s => s.Points).Select(p => p.Values.FirstOrDefault()).DefaultIfEmpty(0).Max();
			if (max <= 0) max = 1;
			// Axis label patterns are not applied here: only the largest first value is printed,
			// with N0, while DevExpress labels the axis using its TextPattern.
			g.DrawString(max.ToString("N0"), Font, Brushes.Gray, r.Left + 2, plot.Top);
			float step = args.Count == 0 ? 0 : (float)plot.Width / args.Count;
			for (int si = 0; si < shown.Count; si++) {
				var s = shown[si];
				var opt = new SeriesDrawOptions { Color = palette[si % palette.Length] };
				CustomDrawSeries?.Invoke(this, new CustomDrawSeriesEventArgs(s, opt));
				using (var b = new SolidBrush(Color.FromArgb(s.ViewType == ViewType.Area ? 120 : 255, opt.Color))) {
					// Only the first value of each point is plotted, and arguments are evenly
					// spaced categories whatever ArgumentScaleType says, so gaps between DateTime
					// arguments are not kept as on a DevExpress DateTime scale.
					var pts = s.Points.Select(p => new { X = plot.Left + step * (args.IndexOf(p.Argument) + 0.5f), H = (float)(p.Values.FirstOrDefault() / max * plot.Height) }).OrderBy(p => p.X).ToList();
					// StackedBar is drawn side by side like Bar, not stacked, and Line, Spline,
					// Point, Pie and StackedArea all become a plain polyline; DevExpress draws
					// each view type in its own shape.
					if (s.ViewType == ViewType.Bar || s.ViewType == ViewType.StackedBar) {
						float w = Math.Max(1, step / Math.Max(1, shown.Count) - 1);
						foreach (var p in pts) g.FillRectangle(b, p.X - step / 2 + si * w, plot.Bottom - p.H, w, p.H);
					}
					else if (pts.Count > 1) {
						var poly = pts.Select(p => new PointF(p.X, plot.Bottom - p.H)).ToList();
						if (s.ViewType == ViewType.Area) { poly.Add(new PointF(pts.Last().X, plot.Bottom)); poly.Insert(0, new PointF(pts[0].X, plot.Bottom)); g.FillPolygon(b, poly.ToArray()); }
						else using (var pen = new Pen(opt.Color, 2)) g.DrawLines(pen, poly.ToArray());
					}
				}
				if (legendW > 0) {
					using (var b = new SolidBrush(opt.Color)) g.FillRectangle(b, plot.Right + 8, plot.Top + si * 16 + 2, 10, 10);
					g.DrawString(s.Name, Font, Brushes.Black, new RectangleF(plot.Right + 22, plot.Top + si * 16, legendW - 24, 16));
				}
			}
			for (int i = 0; i < args.Count; i += Math.Max(1, args.Count / 10))
				g.DrawString(args[i] is DateTime d ? d.ToString("d") : Convert.ToString(args[i]), Font, Brushes.Gray, plot.Left + step * i, plot.Bottom + 2);
		}
	}
}

namespace DevExpress.XtraCharts.Designer
{
	// The chart designer window: nothing to design here, it closes at once.
	public class ChartDesigner
	{
		public ChartDesigner(DevExpress.XtraCharts.ChartControl chart) { }
		public DialogResult ShowDialog() => DialogResult.Cancel;
		public DialogResult ShowDialog(IWin32Window owner) => DialogResult.Cancel;
	}
}
