/*
 * Aspose mail-merge callback that replaces image merge fields named "QR:..." with a QR code built
 * from the current row DrMerge, which must be set before the merge runs. Fields without that
 * prefix get nothing from this callback.
 */
using Aspose.Words.MailMerging;
using System.Data;
using WelveVio;
using SoltaZa;
using Aspose.Words;

namespace Regelneef
{
    public class HandleFieldMergingField_FormLayout : IFieldMergingCallback_FormLayout, IFieldMergingCallback
    {
        public DataRow DrMerge { get; set; }
        private string QrIdField = "";
        private string QrCodeField = "";
        private string QrType = "";

        public HandleFieldMergingField_FormLayout(string qrType, string qrIdField, string qrCodeField)
        {
            QrIdField = qrIdField;
            QrCodeField = qrCodeField;
            QrType = qrType;

        }

        void IFieldMergingCallback.FieldMerging(FieldMergingArgs e)
        {

        }

        /// <summary>
        /// Use Script Analyse:
        /// IF ASK:plc_qr Neen Ja++
        /// QR:0
        /// </summary>
        /// <param name="e"></param>
        void IFieldMergingCallback.ImageFieldMerging(ImageFieldMergingArgs e)
        {
            //QR:time
            if (e.FieldName.StartsWith("QR:", System.StringComparison.InvariantCultureIgnoreCase))
            {
                string time = "";
                // The text after "QR:" becomes the last payload part: for field "QR:0" it is "0",
                // and for a bare "QR:" it stays empty.
                if (e.FieldName.Length > 3) time = e.FieldName.Substring(3);

                if (DrMerge != null)
                {
                    // Example: type "K", id 12, code "AB" and field "QR:0" give "K|12|AB|0".
                    var qrString = $"{QrType}|{DrMerge[QrIdField]}|{DrMerge[QrCodeField]}|{time}";

                    int size = 200;
                    System.Drawing.Bitmap qrBitmap = BarcodeHelper.GetQRBitmap(qrString, size);

                    // The bitmap is rendered at 200 pixels; the configured se_qrsize value is
                    // passed as both the width and the height of the inserted image.
                    int mm = AppClass.Instance.AppSet.se_qrsize; 

                    DocumentBuilder db = new DocumentBuilder(e.Document);
                    db.MoveToMergeField(e.FieldName);
                    db.InsertImage(qrBitmap, mm, mm);
                }
                else
                    e.ImageFileName = null;
            }
        }
    }
}
