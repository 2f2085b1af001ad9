/*
 * Renders a text as a square QR code bitmap, size by size pixels, using the ZXing writer.
 */
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace Regelneef
{
    public static class BarcodeHelper
    {
        public static Bitmap GetQRBitmap(string qrText, int size)
        {


            // Text is encoded as UTF-8 with ECI disabled, with a two-module quiet margin, medium
            // error correction and no human-readable text under the code.
            QrCodeEncodingOptions options = new QrCodeEncodingOptions
            {
                DisableECI = true,
                CharacterSet = "UTF-8",
                Width = size,
                Height = size,
                PureBarcode = true,
                Margin = 2,
                ErrorCorrection = ErrorCorrectionLevel.M
            };

            // Create the barcode writer.
            var writer = new BarcodeWriter
            {
                Options = options,
                Format = BarcodeFormat.QR_CODE
            };

            // Generate the barcode and return the result as a Bitmap.
            Bitmap generatedBitmap = new Bitmap(writer.Write(qrText));
            // The caller receives a new Bitmap and is responsible for disposing it.
            return generatedBitmap;
        }
    }
}
