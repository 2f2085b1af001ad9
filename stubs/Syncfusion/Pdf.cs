// Stand-in for Syncfusion.Pdf and Syncfusion.ExcelToPdfConverter (paid licence, not served):
// PDF documents are handed on to PDFsharp; a workbook becomes PDF pages with the text of its
// used cells, row by row.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using Syncfusion.Pdf.Parsing;
using PS = PdfSharp.Pdf;

namespace Syncfusion.Pdf
{
    public class PdfDocument
    {
        internal PS.PdfDocument Doc = new PS.PdfDocument();

        public void ImportPage(PdfLoadedDocument loadedDocument, int pageIndex)
        {
            Doc.AddPage(loadedDocument.Doc.Pages[pageIndex]);
        }

        public void Save(string fileName)
        {
            Doc.Save(fileName);
        }

        /// <summary>
        /// The completely flag is ignored and the PDFsharp document is always disposed, as
        /// Syncfusion does only when the flag is true.
        /// </summary>
        public void Close(bool completely)
        {
            Doc.Dispose();
        }
    }
}

namespace Syncfusion.Pdf.Parsing
{
    using Syncfusion.Pdf.Exporting;

    public class PdfPageBase
    {
        private readonly PS.PdfPage page;

        internal PdfPageBase(PS.PdfPage page)
        {
            this.page = page;
        }

        /// <summary>
        /// The JPEG pictures on the page (scans are stored so); pictures in other encodings are
        /// not read.
        /// </summary>
        public PdfImageInfo[] ImagesInfo
        {
            get
            {
                List<PdfImageInfo> result = new List<PdfImageInfo>();
                PS.PdfDictionary xObjects = page.Resources?.Elements.GetDictionary("/XObject");
                if (xObjects == null) return result.ToArray();
                foreach (PS.PdfItem item in xObjects.Elements.Values)
                {
                    PS.PdfDictionary image = (item as PdfReference)?.Value as PS.PdfDictionary;
                    if (image == null || image.Elements.GetString("/Subtype") != "/Image" || image.Stream == null) continue;
                    if (!image.Elements.GetValue("/Filter")?.ToString().Contains("/DCTDecode") ?? true) continue;
                    result.Add(new PdfImageInfo(Image.FromStream(new MemoryStream(image.Stream.Value))));
                }
                return result.ToArray();
            }
        }
    }

    public class PdfLoadedDocument
    {
        internal PS.PdfDocument Doc;

        public PdfLoadedDocument(string fileName)
        {
            Doc = PdfReader.Open(fileName, PdfDocumentOpenMode.Import);
        }

        /// <summary>
        /// Kept but never read in this stub, whereas in Syncfusion it lowers memory use while a
        /// large document is loaded.
        /// </summary>
        public bool EnableMemoryOptimization { get; set; }

        public List<PdfPageBase> Pages
        {
            get { return Doc.Pages.Cast<PS.PdfPage>().Select(p => new PdfPageBase(p)).ToList(); }
        }

        public void Close(bool completely)
        {
            Doc.Dispose();
        }
    }
}

namespace Syncfusion.Pdf.Exporting
{
    public class PdfImageInfo
    {
        internal PdfImageInfo(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }
    }
}

namespace Syncfusion.ExcelToPdfConverter
{
    using Syncfusion.XlsIO;
    using Syncfusion.Pdf;

    public class ExcelToPdfConverterSettings
    {
    }

    public class ExcelToPdfConverter
    {
        private readonly IWorkbook workbook;

        public ExcelToPdfConverter(IWorkbook workbook)
        {
            this.workbook = workbook;
        }

        public PdfDocument Convert()
        {
            return Convert(new ExcelToPdfConverterSettings());
        }

        /// <summary>
        /// The settings are ignored, and cell fonts, colours, widths and borders are not drawn,
        /// unlike Syncfusion, whose converter applies its layout options and the sheet's
        /// formatting.
        /// </summary>
        public PdfDocument Convert(ExcelToPdfConverterSettings settings)
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            }
            PdfDocument result = new PdfDocument();
            XFont font = new XFont("Arial", 9);
            const double margin = 40, lineHeight = 13, columnWidth = 90;
            for (int s = 0; s < workbook.Worksheets.Count; s++)
            {
                IWorksheet sheet = workbook.Worksheets[s];
                IRange used = sheet.UsedRange;
                PS.PdfPage page = null;
                XGraphics gfx = null;
                double y = 0;
                for (int r = used.Row; r <= used.LastRow; r++)
                {
                    if (page == null || y > page.Height.Point - margin)
                    {
                        gfx?.Dispose();
                        page = result.Doc.AddPage();
                        if (sheet.PageSetup.Orientation == ExcelPageOrientation.Landscape) page.Orientation = PdfSharp.PageOrientation.Landscape;
                        gfx = XGraphics.FromPdfPage(page);
                        y = margin;
                    }
                    for (int c = used.Column; c <= used.LastColumn; c++)
                    {
                        gfx.DrawString(sheet.Range[r, c].Text, font, XBrushes.Black, new XPoint(margin + (c - used.Column) * columnWidth, y));
                    }
                    y += lineHeight;
                }
                gfx?.Dispose();
            }
            if (result.Doc.PageCount == 0) result.Doc.AddPage();
            return result;
        }
    }
}
