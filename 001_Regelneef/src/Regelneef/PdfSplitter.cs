/*
 * Splits a scanned PDF into parts, each starting on a page that carries a QR code. Open loads the
 * file and its page count. Investigate scans the pages, records an item for each QR code found,
 * fills in page ranges and, for UK entities, a subject from the repository, then raises
 * InvestigateFinished. SplitToFiles writes one PDF per item from the still-open document, so Close
 * must come last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using RegelneefShared;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Exporting;
using Syncfusion.Pdf.Parsing;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class PdfSplitter
    {
        public int PageCount { get; set; }
        public bool IsBusy { get; set; }

        /// <summary>
        /// InvestigatePageChanged passes the zero-based index of the page about to be scanned.
        /// InvestigateFinished is raised only when Investigate completes without an exception.
        /// </summary>
        public EventHandler<int> InvestigatePageChanged;
        public EventHandler InvestigateFinished;

        /// <summary>
        /// Investigate appends to this list and SplitToFiles reads it. Nothing in this class clears
        /// it.
        /// </summary>
        public List<PdfSplitterItem> SplitList { get; set; }

        private PdfLoadedDocument loadedDocument;
        private string sourceFile;

        public PdfSplitter()
        {
            SplitList = new List<PdfSplitterItem>();
        }

        public void Open(string file)
        {
            this.sourceFile = file;

            loadedDocument = new PdfLoadedDocument(this.sourceFile);
            loadedDocument.EnableMemoryOptimization = true;

            PageCount = loadedDocument.Pages.Count;
        }

        public void Close()
        {
            loadedDocument.Close(true);
        }

        /// <summary>
        /// Callers cannot await this async void method. Pages are scanned on the calling thread up
        /// to the repository await, and callers learn that the work is done from
        /// InvestigateFinished or from IsBusy turning false.
        /// </summary>
        public async void Investigate()
        {
            int page = 0;
            IsBusy = true;

            try
            {
                while (page <= PageCount - 1)
                {
                    InvestigatePageChanged?.Invoke(this, page);

                    var loadedPage = loadedDocument.Pages[page];
                    PdfImageInfo[] imagesInfo = loadedPage.ImagesInfo;

                    // A page with one image is scanned directly. With several images, only those
                    // passing ImageIsValid are scanned and the first hit wins, so each page adds
                    // at most one item and the pageStart values rise.
                    if (imagesInfo.Length == 1)
                    {
                        using(var image = imagesInfo[0].Image)
                        {
                            var xingResult = QRHelper.ScanForBarcode(image);
                            if (xingResult != null)
                            {
                                SplitList.Add(new PdfSplitterItem
                                {
                                    pageStart = page + 1,
                                    qrInfo = new QrInfoModel(xingResult.Text)
                                });
                            }
                        }
                    }
                    else if (imagesInfo.Length > 1)
                    {
                        foreach (PdfImageInfo info in imagesInfo)
                        {
                            if (QRHelper.ImageIsValid(info.Image))
                            {
                                using (var image = info.Image)
                                {
                                    var xingResult = QRHelper.ScanForBarcode(image);
                                    if (xingResult != null)
                                    {
                                        SplitList.Add(new PdfSplitterItem
                                        {
                                            pageStart = page + 1,
                                            qrInfo = new QrInfoModel(xingResult.Text)
                                        });
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    loadedPage = null;
                    page += 1;
                }

                // If the first QR code is after page 1, the leading pages become their own item
                // labelled Onbekend, so no page is left out of the split.
                if (SplitList.Count > 0)
                    if (SplitList[0].pageStart > 1)
                        SplitList.Insert(0, new PdfSplitterItem { pageStart = 1, qrInfo = new QrInfoModel(SoltaZaStrings.Onbekend) });

                // Each item ends one page before the next item starts, and the last one ends at
                // PageCount. With 10 pages and QR codes on pages 3 and 7, the items cover 1-2, 3-6
                // and 7-10, with page counts 2, 4 and 4.
                foreach (var item in SplitList)
                {
                    var nextItem = SplitList.Where(m => m.pageStart > item.pageStart).OrderBy(m => m.pageStart).FirstOrDefault();
                    if (nextItem != null)
                        item.pageEnd = nextItem.pageStart - 1;
                    else
                        item.pageEnd = PageCount;
                }

                foreach (var item in SplitList)
                {
                    item.pageCount = item.pageEnd - item.pageStart + 1;
                }

                // Subjects are filled only for UK items, all looked up in one repository call by
                // Id. Unmatched UK items get Onbekend and every other item keeps a null subject.
                var uzkList = SplitList.Where(m => m.qrInfo != null && m.qrInfo.Entity == "UK");
                var uzkIntList = uzkList.Select(m => m.qrInfo.Id).ToList();

                if (!uzkList.IsNullOrEmpty())
                {
                    var repo = AppRoot.Get<IUzkRepo>();
                    var scanmanList = await repo.GetScanManUzkListByUzk(uzkList.Select(m => m.qrInfo.Id).ToList());

                    foreach (var item in uzkList)
                    {
                        var scanmanItem = scanmanList.Where(m => m.uk_id == item.qrInfo.Id).FirstOrDefault();
                        if (scanmanItem != null) item.subject = scanmanItem.naam;
                        else item.subject = SoltaZaStrings.Onbekend;
                    }
                }

                InvestigateFinished?.Invoke(this, null);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Imports pages into a new document using zero-based indexes. The file name is the source
        /// name plus the three-digit start page, so scan.pdf with an item starting at page 7 gives
        /// scan_007.PDF. Only files that exist after saving are returned.
        /// </summary>
        public List<string> SplitToFiles(string targetPath)
        {
            List<string> result = new List<string>();

            string filename = Path.GetFileNameWithoutExtension(sourceFile);

            foreach (PdfSplitterItem item in SplitList)
            {
                PdfDocument newDoc = new PdfDocument();

                for (int i = item.pageStart-1; i <= item.pageEnd-1; i++)
                    newDoc.ImportPage(this.loadedDocument, i);

                string newFileName = Path.Combine(targetPath, string.Format("{0}_{1:000}.PDF", filename, item.pageStart));

                newDoc.Save(newFileName);
                newDoc.Close(true);

                if (File.Exists(newFileName)) result.Add(newFileName);
            }

            return result;
        }
    }

    public class PdfSplitterItem
    {
        public int pageStart { get; set; }
        public int pageEnd { get; set; }
        public int pageCount { get; set; }
        public QrInfoModel qrInfo { get; set; }
        public string subject { get; set; }
    }
}
