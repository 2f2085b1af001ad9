/*
 * Converts a document to PDF under a new GUID file name in the user temp folder, with the format
 * taken from the .pdf extension. Any error is swallowed, and an empty string is returned when no
 * file was written.
 */
using System.IO;
using System.Windows.Forms;
using Aspose.Words;

namespace WelveVio {

    public static class WordUtils {

        public static string ConvertDocToPDF(string docFile) {
            string resultFile = Path.Combine(LibClass.Instance.TempPathUser, System.Guid.NewGuid().ToString() +".pdf");
            try {
                Document document = new Document(docFile);
                document.Save(resultFile);
            } catch {
            }
            if(!File.Exists(resultFile)) {
                resultFile = "";
            }
            return resultFile;
        }

    }
}
