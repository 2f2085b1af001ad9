using SoltaZa;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace WelveVio {
  /// <summary>
  ///   Form voor het kiezen van de bestandsnaam en het <link FormEmailAttachment.ConvertToPdf, converteren>
  ///   naar PDF van de bijlage bij een email.
  ///   <para>
  ///     Opmerking: de <c>DisplayName</c> zonder de extensie kan door de gebruiker worden aangepast. De extensie daarentegen
  ///     niet, deze
  ///     is afhankelijk van de instelling "ConvertToPdf".
  ///   </para>
  /// </summary>
  /// <seealso cref="FormBase2" />
  public partial class FormEmailAttachment : FormBase2 {
    private string sourceFilePath;      // Origineel pad van bestand
    private string sourceExtension;     // Origineel extensie
    private string displayNameWithoutExt; // Gekozen naam van bijlage zonder extensie.
    private bool convertToPdf;            // Bijlage wordt omgezet naar PDF

    /// <summary>
    ///   Naam van de bijlage in de email wat de gebruiker heeft gekozen: <c>noext</c> + <c>._extension_of_convert</c>.
    /// </summary>
    public string DisplayName {
      get {
        // The extension comes from the label, not from the typed name; e.g. "Offerte" with
        // conversion on gives "Offerte.pdf".
        return displayNameWithoutExt + lblExtension.Text;
      }
    }

    /// <summary>
    ///   Bijlage op te slaan in pdf.
    /// </summary>
    public bool ConvertToPdf {
      get {
        return convertToPdf;
      }
    }

    /// <summary>
    ///   Constructor.
    /// </summary>
    /// <param name="sourceFilePath"> Bron van de bijlage. </param>
    /// <param name="displayName"> Naam van de bijlage: <c>noext</c> + <c>.extension_of_convert</c> </param>
    public FormEmailAttachment(string sourceFilePath, string displayName) {
      InitializeComponent();
      this.sourceFilePath = sourceFilePath;
      sourceExtension = Path.GetExtension(sourceFilePath);
      // Any extension in displayName is dropped; e.g. "Rapport.docx" becomes "Rapport".
      displayNameWithoutExt = Path.GetFileNameWithoutExtension(displayName);
      SetControls();
    }

    private void SetControls() {
      // Any source extension containing "PDF", in any case, disables conversion; convertToPdf then
      // stays false, so the attachment keeps the source extension.
      if (sourceExtension.ToUpper().Contains("PDF")) {
        chbConvertToPdf.Enabled = false;
      } else {
        chbConvertToPdf.Checked = convertToPdf;
      }

      lblSourceExtension.Text = string.Format("({0})", sourceExtension);
      sleDisplayName.Text = displayNameWithoutExt;
      SetExtensionControls();
    }

    private void SetExtensionControls() {
      string extension = sourceExtension;
      if (convertToPdf) {
        extension = ".pdf";
      }
      lblExtension.Text = extension;
    }

    private void psbOpen_Click(object sender, EventArgs e) {
      OF.LaunchFile(sourceFilePath);
    }

    private void psbOk_Click(object sender, EventArgs e) {
      if (DoValidate()) {
        SelectionIsMade = true;
        this.Close();
      }
    }

    private bool DoValidate() {

      bool result = true;
      
      // A locked file only triggers a question; answering no keeps the dialog open and skips the
      // name check.
      if (FileUtils.IsFileLocked(new System.IO.FileInfo(sourceFilePath)) && OF.YesNoWarningBox(Text, WelveVioStrings.FormEmailAttachment_BestandInGebruikDoorgaan, false) == false) {
        result = false;
      }
      if (result) {
        // The trimmed name is written back so the user sees the name that will be used.
        this.sleDisplayName.Text = this.sleDisplayName.Text.Trim();
        if (this.sleDisplayName.Text.IsNullOrWhiteSpace()) {
          OF.InfoBox(Text, WelveVioStrings.FormEmailAttachment_NaamBijlageLeeg);
          result = false;
        }
      }
      if (result) {
        // Only a valid name is stored; Cancel keeps the name passed to the constructor.
        this.displayNameWithoutExt = this.sleDisplayName.Text;
      }
      return result;
    }

    private void psbCancel_Click(object sender, EventArgs e) {
      SelectionIsMade = false;
      this.Close();
    }

    private void chbConvertToPdf_CheckedChanged(object sender, EventArgs e) {
      // Keeps the field and the extension label in step.
      convertToPdf = chbConvertToPdf.Checked;
      SetExtensionControls();
    }
  }
}
