// Stand-in for DevExpress XtraPrinting, XtraReports and export (reports, preview, export options), written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.Export
{
	public enum ExportType { Default, DataAware, WYSIWYG }
}

namespace DevExpress.XtraExport
{
	public interface IExportProvider : IDisposable { }
}

namespace DevExpress.XtraPrinting
{
	public enum PrintingSystemCommand { None = 0 }
	public enum CommandVisibility { None, Toolbar, Menu, All }

	public class XlsxExportOptions { }
	public class XlsxExportOptionsEx : XlsxExportOptions
	{
		public DevExpress.Export.ExportType ExportType { get; set; }
	}
	public class HtmlExportOptions
	{
		public bool EmbedImagesInHTML { get; set; }
	}

	public class PrintingDocument
	{
		public string Name { get; set; } = "";
	}

	public class PrintingSystemBase : Component
	{
		readonly Dictionary<PrintingSystemCommand, CommandVisibility> visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();
		public PrintingDocument Document { get; } = new PrintingDocument();
		public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility) => this.visibility[command] = visibility;
		public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility visibility) { foreach (var c in commands) SetCommandVisibility(c, visibility); }
	}
}

namespace DevExpress.XtraPrinting.Preview
{
	public class PreviewBar
	{
		public bool Visible { get; set; } = true;
	}
	public class PrintBarManager : Component
	{
		public PreviewBar MainMenu { get; } = new PreviewBar();
		public bool AllowCustomization { get; set; }
		public bool AllowMoveBarOnToolbar { get; set; }
		public bool AllowQuickCustomization { get; set; }
		public bool AllowShowToolbarsPopup { get; set; }
		public bool AutoSaveInRegistry { get; set; }
	}
	// The preview window: shows the report's data as text.
	public class PrintPreviewFormEx : Form
	{
		internal readonly TextBox Body = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
		public PrintPreviewFormEx() { Controls.Add(Body); }
		public PrintBarManager PrintBarManager { get; } = new PrintBarManager();
		public bool SaveState { get; set; }
	}
}

namespace DevExpress.XtraReports.UI
{
	// A report keeps its layout bytes and data source; preview, print and export show or write the data as text.
	public class XtraReport : Component
	{
		byte[] layout;
		public object DataSource { get; set; }
		public bool ShowPreviewMarginLines { get; set; } = true;
		public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
		public void LoadLayout(string fileName) => layout = File.ReadAllBytes(fileName);
		public void SaveLayoutToXml(Stream stream) { var b = layout ?? Encoding.UTF8.GetBytes("<XtraReportsLayoutSerializer />"); stream.Write(b, 0, b.Length); }
		/// <summary>
		/// Empty here, whereas DevExpress builds the report's pages.
		/// </summary>
		public void CreateDocument() { }
		public void ShowPreview() => new ReportPrintTool(this, false).PreviewForm.Show();
		/// <summary>
		/// Shows a bare print dialog and prints nothing, whatever is chosen, whereas DevExpress
		/// prints the report to the selected printer.
		/// </summary>
		public void PrintDialog() { using (var d = new PrintDialog()) d.ShowDialog(); }
		public void ExportToHtml(string path) => ExportToHtml(path, null);
		public void ExportToHtml(string path, HtmlExportOptions options) => File.WriteAllText(path, ToHtml(), Encoding.UTF8);
		/// <summary>
		/// Writes the report data as plain UTF-8 text rather than a PDF document; ExportToXls below
		/// does the same instead of writing a spreadsheet.
		/// </summary>
		public void ExportToPdf(string path) => File.WriteAllText(path, ToText(), Encoding.UTF8);
		public void ExportToRtf(string path) => File.WriteAllText(path, "{\\rtf1\\ansi " + ToText().Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}").Replace("\n", "\\par\n") + "}", Encoding.ASCII);
		public void ExportToXls(string path) => File.WriteAllText(path, ToText(), Encoding.UTF8);
		IEnumerable<DataTable> Tables()
		{
			if (DataSource is DataSet ds) return ds.Tables.Cast<DataTable>();
			if (DataSource is DataTable dt) return new[] { dt };
			if (DataSource is DataView dv) return new[] { dv.ToTable() };
			return new DataTable[0];
		}
		internal string ToText()
		{
			var sb = new StringBuilder(PrintingSystem.Document.Name).AppendLine();
			foreach (var t in Tables()) {
				sb.AppendLine().AppendLine(t.TableName);
				sb.AppendLine(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
				foreach (DataRow r in t.Rows) sb.AppendLine(string.Join("\t", r.ItemArray.Select(v => Convert.ToString(v))));
			}
			return sb.ToString();
		}
		string ToHtml()
		{
			var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(PrintingSystem.Document.Name)).Append("</title></head><body>");
			foreach (var t in Tables()) {
				sb.Append("<table border=\"1\"><tr>");
				foreach (DataColumn c in t.Columns) sb.Append("<th>").Append(WebUtility.HtmlEncode(c.ColumnName)).Append("</th>");
				sb.Append("</tr>");
				foreach (DataRow r in t.Rows) { sb.Append("<tr>"); foreach (var v in r.ItemArray) sb.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(v))).Append("</td>"); sb.Append("</tr>"); }
				sb.Append("</table>");
			}
			return sb.Append("</body></html>").ToString();
		}
	}

	public class ReportPrintTool
	{
		readonly XtraReport report;
		PrintPreviewFormEx previewForm;
		public ReportPrintTool(XtraReport report, bool forceDocumentCreation) { this.report = report; }
		public PrintPreviewFormEx PreviewForm { get { if (previewForm == null || previewForm.IsDisposed) { previewForm = new PrintPreviewFormEx(); previewForm.Body.Text = report.ToText().Replace("\n", "\r\n"); } return previewForm; } }
	}
}

namespace DevExpress.XtraGrid.Export
{
	// Export of a grid view through an export provider (no provider is written here; the link only closes it).
	public class BaseExportLink
	{
		readonly DevExpress.XtraGrid.Views.Grid.GridView view;
		readonly DevExpress.XtraExport.IExportProvider provider;
		public BaseExportLink(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraExport.IExportProvider provider) { this.view = view; this.provider = provider; }
		public bool ExportCellsAsDisplayText { get; set; }
		public bool ExportTo(bool closeProvider)
		{
			if (closeProvider) provider?.Dispose();
			return true;
		}
	}
}
