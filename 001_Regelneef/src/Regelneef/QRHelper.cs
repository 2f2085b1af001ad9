/*
 * Finds QR codes in images with ZXing and parses their text into a QrInfoModel. ScanForBarcode
 * first decodes a copy of the whole image and, if that fails, hands the copy to
 * ScanDeeperForBarcode, which tries tiles of it. PdfQRecognize runs the same scan on the images of
 * a PDF's first page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime;
using Syncfusion.Pdf.Exporting;
using Syncfusion.Pdf.Parsing;
using WelveVio;
using SoltaZa;
using ZXing;
using ZXing.Common;

namespace Regelneef
{
    public static class QRHelper
    {
        /// <summary>
        /// Only the QR format is accepted, with rotation, inverted colours and the harder search
        /// enabled. PureBarcode false lets the code sit anywhere in a larger picture. The image
        /// passed in is disposed before returning, so callers must not use it afterwards.
        /// </summary>
        public static Result ScanForBarcode(Image image)
        {
            Result result = null;
            BarcodeReader reader = new BarcodeReader();
            reader.AutoRotate = true;
            reader.Options.TryInverted = true;
            reader.Options.TryHarder = true;
            reader.Options.PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE };
            reader.Options.PureBarcode = false;
            Bitmap clone = new Bitmap(image);

            result = reader.Decode(clone);
            if (result == null)
                result = ScanDeeperForBarcode(clone, reader);
            image.Dispose();
            return result;
        }

        /// <summary>
        /// First tries a 2×2 grid of tiles. If nothing is found and the tiles are still over 400
        /// pixels on both sides, it tries a 4×4 grid; places goes 1, 4, 16 and then stops. A
        /// 2000×1600 scan is tried as four 1000×800 tiles, then sixteen 500×400 tiles.
        /// </summary>
        public static Result ScanDeeperForBarcode(Image image, BarcodeReader reader)
        {
            Result result = null;
            try
            {
                Bitmap icon = (Bitmap)image;
                int width = icon.Width;
                int height = icon.Height;
                int places = 1;

                while (result == null && width > 400 && height > 400 && places < 8)
                {
                    places = places * 4;
                    width = width / 2;
                    height = height / 2;

                    int x = 0;
                    int y = 0;
                    for (int i = 0; i < places; i++)
                    {
                        try
                        {
                            // A tile reaching past the bitmap edge makes Clone throw. The empty
                            // catch skips that tile and the walk moves on.
                            using (Bitmap clone = icon.Clone(new Rectangle(x, y, width, height), PixelFormat.Format24bppRgb))
                            {
                                result = reader.Decode(clone);
                                if (result != null)
                                {
                                    // This leaves only the tile loop; the while condition then
                                    // sees the result and stops.
                                    break;
                                }
                                clone.Dispose();
                            }
                        }
                        catch { }
                        x = x + width;
                        if (x >= icon.Width)
                        {
                            x = 0;
                            y = y + height;
                            if (y >= icon.Height)
                                y = 0;
                        }
                    }
                }

                icon = null;
                image.Dispose();
            }
            catch (Exception ex)
            {
            }
            return result;
        }

        /// <summary>
        /// Reading Height serves as a probe. An image whose property access throws is reported as
        /// invalid instead of breaking the scan.
        /// </summary>
        public static bool ImageIsValid(Image image)
        {
            bool result = true;

            try
            {
                int testHeight = image.Height;
            }
            catch (Exception ex)
            {
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Only the first page is scanned. Null is returned when no code is found or when an
        /// exception shows the error box. The document is closed in every case.
        /// </summary>
        public static QrInfoModel PdfQRecognize(string file)
        {
            QrInfoModel result = null;
            PdfLoadedDocument document = null;

            try
            {
                document = new PdfLoadedDocument(file);

                if (document.Pages.Count > 0)
                {
                    PdfPageBase loadedPage = document.Pages[0];
                    PdfImageInfo[] imagesInfo = loadedPage.ImagesInfo;
                    if (imagesInfo.Length == 1)
                    {
                        Result xingResult = ScanForBarcode(imagesInfo[0].Image);
                        if (xingResult != null)
                            result = new QrInfoModel(xingResult.Text);
                    }
                    else if (imagesInfo.Length > 1 )
                    {
                        foreach(var info in imagesInfo)
                        {
                            if(ImageIsValid(info.Image))
                            {
                                Result xingResult = ScanForBarcode(info.Image);
                                if(xingResult != null)
                                {
                                    result = new QrInfoModel(xingResult.Text);
                                    break;
                                }
                            }
                        }
                    }
                    loadedPage = null;
                }

            }
            catch (Exception ex)
            {
                OF.ErrorBox(SoltaZaStrings.Foutmelding,
                    SoltaZaStrings.Bestand + ": " + file + "\r\n" +
                    SoltaZaStrings.Melding + ": " + ex.Message);
            }
            finally
            {
                if (document != null)
                    document.Close(true);
            }
            return result;
        }
    }

    public class QrInfoModel
    {
        public string Entity { get; set; }
        public int Id { get; set; }
        public string Code { get; set; }
        public string DocCode { get; set; }
        public string Raw { get; set; }
        public bool IsValid { get; set; }

        /// <summary>
        /// Fields are filled only when the text splits on '|' into at least four parts; extra parts
        /// are ignored. For example, "UK|42|A1|D7" sets Entity to UK, Code to A1 and DocCode to D7,
        /// and Id comes from ToInt on "42". With fewer parts, only Raw is set and IsValid stays
        /// false.
        /// </summary>
        public QrInfoModel(string qrString)
        {
            Raw = qrString;
            string[] parts = qrString.Split('|');
            if (parts.Length >= 4)
            {
                Entity = parts[0];
                Id = parts[1].ToInt();
                Code = parts[2];
                DocCode = parts[3];
                IsValid = true;
            }
        }
    }

}
