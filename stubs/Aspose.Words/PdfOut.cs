// Stand-in for the PDF output of Aspose.Words (paid licence, not served): writes the text of the
// document, paragraph by paragraph (table cells side by side), on A4 pages with PDFsharp.
using System.Linq;
using DocumentFormat.OpenXml;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    internal static class PdfOut
    {
        /// <summary>
        /// Only plain text is drawn, in one font and size at a fixed line height and without
        /// wrapping long lines, whereas Aspose.Words lays out the document with its formatting,
        /// images and page setup.
        /// </summary>
        public static void Write(Document doc, string fileName)
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            }
            using (PdfDocument pdf = new PdfDocument())
            {
                XFont font = new XFont("Arial", 10);
                const double margin = 50, lineHeight = 14;
                PdfPage page = null;
                XGraphics gfx = null;
                double y = 0;
                foreach (OpenXmlElement block in doc.Body.ChildElements)
                {
                    string[] lines;
                    if (block is W.Table)
                        lines = block.Elements<W.TableRow>().Select(r => string.Join("    ", r.Elements<W.TableCell>().Select(c => c.InnerText))).ToArray();
                    else if (block is W.Paragraph)
                        lines = new[] { Node.TextOf(block).TrimEnd('\r') };
                    else
                        continue;
                    bool pageBreak = block.Descendants<W.Break>().Any(b => b.Type != null && b.Type.Value == W.BreakValues.Page);
                    foreach (string line in lines)
                    {
                        if (page == null || y > page.Height.Point - margin || pageBreak)
                        {
                            gfx?.Dispose();
                            page = pdf.AddPage();
                            gfx = XGraphics.FromPdfPage(page);
                            y = margin;
                            pageBreak = false;
                        }
                        gfx.DrawString(line.Replace('\v', ' ').Replace('\t', ' '), font, XBrushes.Black, new XPoint(margin, y));
                        y += lineHeight;
                    }
                }
                if (page == null) pdf.AddPage();
                gfx?.Dispose();
                pdf.Save(fileName);
            }
        }
    }
}
