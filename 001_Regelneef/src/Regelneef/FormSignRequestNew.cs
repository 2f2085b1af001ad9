/*
 * Builds and sends a signing request from a DevExpress form: the user picks a file, enters sender
 * and receiver details, picks sign types and the receiver's language, and submits. Callers can
 * preset values with SetFile, SetReceiver, SetRef, File and ModelToBeCopied before the form is
 * shown. BeforeShow, hooked to OurBeforeShow, fills the lookups and then applies any model to
 * copy. On send, DoValidate gates the request, Upload converts Word files to PDF and uploads the
 * bytes, and CreateModel builds a model with the sender first and the receiver second, which
 * repo.InsertCreateModel stores. The fields ref_type and ref_id are shared by CreateModel and by
 * the SMS number lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using WelveVio;
using RegelneefShared;
using System.Linq;
using System.IO;
using SoltaZa;

namespace Regelneef
{
    public class FormSignRequestNew : FormAppBase2
    {
        /// <summary>
        /// The numeric values match the literal codes used in the BeforeShow lookup lists and in
        /// the SignNeeded checks in CreateModel: 0 none, 1 and 2 for both sides, and 11 and 12 for
        /// the receiver only.
        /// </summary>
        public enum SignType { SignType_DoesNotNeedSign = 0, SignType_SignInScreen = 1, SignType_YesNo = 2, SignType_SmsCode = 11, SignType_YesNoSms = 12 }

        private IContainer components;

        /// <summary>
        /// Resolved in the constructor and used both to upload the file bytes and to insert the
        /// finished request.
        /// </summary>
        private ISignRequestRepo repo;
        /// <summary>
        /// Read once when the form is created and only shown in the title bar on a development PC.
        /// </summary>
        private string baseUrl = AppClass.Instance.ServiceUrl;

        /// <summary>
        /// An empty value means there is no reference: CreateModel then leaves the Ref fields
        /// unset, and the SMS lookup only runs when this equals "UZK".
        /// </summary>
        private string ref_type = "";
        /// <summary>
        /// Stays null unless SetRef or CopyFromExisting sets it; the "UZK" SMS lookup reads
        /// ref_id!.Value, so it expects a value whenever ref_type is "UZK".
        /// </summary>
        private int? ref_id = null;
        /// <summary>
        /// Read in BeforeShow, so it must be set before the form is shown to take effect.
        /// </summary>
        private SignRequestClientModel modelToBeCopied = null;

        private DevExpress.XtraEditors.LabelControl lblReceiverName;
        private DevExpress.XtraEditors.TextEdit sleReceiverName;
        private DevExpress.XtraEditors.TextEdit sleSenderName;
        private OurButton psbSendRequest;
        private DevExpress.XtraEditors.TextEdit sleReceiverEmail;
        private DevExpress.XtraEditors.LabelControl lblReceiverEmail;
        private DevExpress.XtraEditors.LabelControl lblDocName;
        private DevExpress.XtraEditors.TextEdit sleDocName;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.MemoEdit mleMessage;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.TextEdit sleSubject;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private DevExpress.XtraEditors.LabelControl lblSenderName;
        private DevExpress.XtraEditors.TextEdit sleSenderEmail;
        private DevExpress.XtraEditors.LabelControl lblSenderEmail;
        private OurButton psbCancel;
        private OurButtonEdit slbFilePath;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit sleSms;
        private DevExpress.XtraEditors.LabelControl lblSms;
        private OurLookUpEdit cmbReceiverSignType;
        private OurLookUpEdit cmbSenderSignType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private OurLookUpEdit cmbLanguage;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private OurButton psbHelp;

        public string File
        {
            // Unlike SetFile, this sets the path without checking that the file exists and without
            // filling in the document name.
            set
            {
                slbFilePath.Text = value;
            }
        }

        public SignRequestClientModel ModelToBeCopied
        {
            set
            {
                modelToBeCopied = value;
            }
        }

        /// <summary>
        /// Does nothing for a path that does not exist. For an existing file the document name gets
        /// a .pdf extension, since Word files are sent as PDF; for example "C:\docs\Offer.docx"
        /// gives "Offer.pdf".
        /// </summary>
        public void SetFile(string file)
        {
            if (System.IO.File.Exists(file))
            {
                slbFilePath.Text = file;
                sleDocName.Text = Path.GetFileNameWithoutExtension(file) + ".pdf";
            }
        }

        public void SetReceiver(string email, string name)
        {
            sleReceiverEmail.Text = email;
            sleReceiverName.Text = name;
        }

        /// <summary>
        /// Links the request to a record; CreateModel sends both values, with the receiver name as
        /// the reference description.
        /// </summary>
        public void SetRef(string ref_type, int ref_id)
        {
            this.ref_type = ref_type;
            this.ref_id = ref_id;
        }

        public FormSignRequestNew()
        {
            // Must run first, because the later steps and the callers' setters use the controls it
            // creates.
            InitializeComponent();

            repo = AppRoot.Get<ISignRequestRepo>();

            // Permission key for this form; BeforeShow checks UserPermItem.Insert to decide
            // whether the form stays editable.
            UserPermString = "FORMSIGNREQUEST";

            if (AppClass.Instance.RunningOnDevPC)
                Text += string.Format("   [{0}]", baseUrl);
        }

        /// <summary>
        /// Runs before the form is displayed. It fills the three lookups with their defaults,
        /// prefills the sender from the current user, then applies a copied model so that its
        /// values override those defaults. It completes at once with a finished task.
        /// </summary>
        private Task BeforeShow(object sender, EventArgs e)
        {
            string strPlaatsen = RegelneefStrings.FormSignRequestNew_HandtekPlaatsen;
            string strGoedkeuren = RegelneefStrings.FormSignRequestNew_Goedkeuren;
            string strWithSms = ", " + RegelneefStrings.FormSignRequestNew_MetSmsVerif;

            // Only the receiver list offers the SMS variants 11 and 12; their display text ends
            // with the SMS suffix, which cmbReceiverSignType_EditValueChanged checks to show the
            // phone field.
            List<SBListItem> signTypes = new();
            signTypes.Add(new SBListItem { Value = 1, Text = strPlaatsen });
            signTypes.Add(new SBListItem { Value = 2, Text = strGoedkeuren });
            signTypes.Add(new SBListItem { Value = 11, Text = strPlaatsen + strWithSms });
            signTypes.Add(new SBListItem { Value = 12, Text = strGoedkeuren + strWithSms });

            cmbReceiverSignType.Properties.DataSource = signTypes;
            cmbReceiverSignType.Properties.ValueMember = "Value";
            cmbReceiverSignType.Properties.DisplayMember = "Text";
            cmbReceiverSignType.AddLookUpColumnInfo(true);
            cmbReceiverSignType.Properties.DropDownRows = signTypes.Count;
            cmbReceiverSignType.EditValue = 1;


            // SenderSignType kan ook geen plaatsen zijn
            List<SBListItem> signTypesSender = new();
            // Value 0 lets the sender take no signing part; the receiver list has no such option.
            signTypesSender.Add(new SBListItem { Value = 0, Text = SoltaZaStrings.Geen });
            signTypesSender.Add(new SBListItem { Value = 1, Text = strPlaatsen });
            signTypesSender.Add(new SBListItem { Value = 2, Text = strGoedkeuren });

            cmbSenderSignType.Properties.DataSource = signTypesSender;
            cmbSenderSignType.Properties.ValueMember = "Value";
            cmbSenderSignType.Properties.DisplayMember = "Text";
            cmbSenderSignType.AddLookUpColumnInfo(true);
            cmbSenderSignType.Properties.DropDownRows = signTypesSender.Count;
            cmbSenderSignType.EditValue = 0;

            // Each item stores the language code in Text and the localized name in Text2, so
            // EditValue is a code such as "de" while the user sees the name.
            List<SBListItem> languages = new();
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Duits, Text = "de" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Deens, Text = "da" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Engels, Text = "en" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Fins, Text = "fi" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Frans, Text = "fr" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Hebreeuws, Text = "he" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Hongaars, Text = "hu" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Italiaans, Text = "it" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Nederlands, Text = "nl" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Noors, Text = "no" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Pools, Text = "pl" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Portugees, Text = "pt" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Russisch, Text = "ru" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Spaans, Text = "es" });
            languages.Add(new SBListItem { Text2 = SoltaZaStrings.Zweeds, Text = "sv" });

            cmbLanguage.Properties.DataSource = languages;
            cmbLanguage.Properties.ValueMember = "Text";
            cmbLanguage.Properties.DisplayMember = "Text2";
            cmbLanguage.AddLookUpColumnInfo(true);
            cmbLanguage.Properties.DropDownRows = languages.Count;
            // Dutch is the default; CopyFromExisting replaces it only when the copied receiver has
            // a non-blank language.
            cmbLanguage.EditValue = "nl";

            sleSenderEmail.Text = AppClass.Instance.UserSet.us_email;
            sleSenderName.Text = AppClass.Instance.UserSet.us_naam;

            // Runs after the defaults and the user prefill, so a copied sender overwrites the
            // current user's email and name.
            if (modelToBeCopied != null)
                CopyFromExisting(modelToBeCopied);

            // Without insert permission the whole form is disabled, and the send button is
            // disabled explicitly as well.
            if (!UserPermItem.Insert)
            {
                DisableControls(this);

                psbSendRequest.Enabled = false;
            }

            return Task.FromResult<object?>(null);
        }

        /// <summary>
        /// Treats Signers[0] as the sender and Signers[1] as the receiver, the same order in which
        /// CreateModel adds them. With fewer than two signers the missing side keeps its current
        /// values. The reference fields are copied too, so the new request links to the same
        /// record.
        /// </summary>
        internal void CopyFromExisting(SignRequestClientModel model)
        {
            sleDocName.Text = model.sr_docname;
            sleSubject.Text = model.sr_subject;
            mleMessage.Text = model.sr_message;

            ref_id = model.sr_ref_id;
            ref_type = model.sr_ref_type;

            SignRequestClientSignerModel? sender = null;
            SignRequestClientSignerModel? receiver = null;

            if (model.Signers.Count >= 1) sender = model.Signers[0];
            if (model.Signers.Count >= 2) receiver = model.Signers[1];

            if (receiver != null)
            {
                sleReceiverEmail.Text = receiver.si_email;
                sleReceiverName.Text = receiver.si_name;
                cmbReceiverSignType.EditValue = receiver.si_signtype;
                sleSms.Text = receiver.si_phonenumber;
                // A blank language keeps the current selection instead of clearing the lookup.
                if (!receiver.si_language.IsNullOrWhiteSpace()) cmbLanguage.EditValue = receiver.si_language;
            }

            if (sender != null)
            {
                sleSenderEmail.Text = sender.si_email;
                sleSenderName.Text = sender.si_name;
                cmbSenderSignType.EditValue = sender.si_signtype;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows an info box,
        /// focuses the offending control and returns false. Only the two email fields are trimmed,
        /// before any check, so the validity and equality tests see the trimmed text.
        /// </summary>
        private bool DoValidate()
        {
            bool proceed = true;

            // Trim alle user input. Zou niet verkeerd moeten gaan, en mocht er spatie aan het einde staan, dan kan de gebruiker dat ook niet zelf nalezen
            sleSenderEmail.Text = sleSenderEmail.Text.Trim();
            sleReceiverEmail.Text = sleReceiverEmail.Text.Trim();

            // Bestand is verplicht
            if (proceed && slbFilePath.Text.IsNullOrWhiteSpace())
            {
                proceed = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblFilePath.Text));
                slbFilePath.Focus();
            }

            // Bestand moet bestaan
            if (proceed && !System.IO.File.Exists(slbFilePath.Text))
            {
                proceed = false;
                OF.InfoBox(Text, RegelneefStrings.FormSignRequestNew_BestandKanNietGevonden);
                slbFilePath.Focus();
            }

            // Document naam is verplicht
            if (proceed && sleDocName.Text.IsNullOrWhiteSpace())
            {
                proceed = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblDocName.Text));
                sleDocName.Focus();
            }

            // Receiver email is verplicht
            if (proceed && sleReceiverEmail.Text.IsNullOrWhiteSpace())
            {
                proceed = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblReceiverEmail.Text));
                sleReceiverEmail.Focus();
            }

            // Email moet juist opgemaakt zijn
            if (proceed && !EmailUtils.EmailIsValid(sleReceiverEmail.Text))
            {
                proceed = false;
                OF.InfoBox(Text, RegelneefStrings.FormSignRequestNew_OngeldigEmailFormaat);
                sleReceiverEmail.Focus();
            }

            // Receiver naam is verplicht
            if (proceed && sleReceiverName.Text.IsNullOrWhiteSpace())
            {
                proceed = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblReceiverName.Text));
                sleReceiverName.Focus();
            }

            // Indien sms zichtbaar, ook nummer is verplicht
            if (proceed && sleSms.Visible == true && sleSms.Text.IsNullOrWhiteSpace())
            {
                proceed = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblSms.Text));
                sleSms.Focus();
            }

            // Indien sms zichtbaar, dan moet het nummer Internationaal zijn, 
            if (proceed && sleSms.Visible == true)
            {
                // Only numbers starting with "+" or "00" pass; a local number such as "0612345678"
                // fails here unless leaving the field has already turned it into "+31612345678".
                if (!sleSms.Text.StartsWith("+") && !sleSms.Text.StartsWith("00"))
                {
                    proceed = false;
                    OF.InfoBox(Text, RegelneefStrings.FormSignRequestNew_SmsMoetInternationaal);
                    sleSms.Focus();
                }
            }

            // Indien sms zichtbaar, minimaal 10 tekens, 
            if (proceed && sleSms.Visible == true && sleSms.Text.Length <= 10)
            {
                // The check is length <= 10, so at least 11 characters are needed: "+3161234567"
                // (11) passes and "+316123456" (10) fails. With the field's MaxLength of 14, valid
                // input is 11 to 14 characters.
                proceed = false;
                OF.InfoBox(Text, RegelneefStrings.FormSignRequestNew_SmsNummerTeKort);
                sleSms.Focus();
            }

            // Sender email is verplicht
            if (proceed && sleSenderEmail.Text.IsNullOrWhiteSpace())
            {
                proceed = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblSenderEmail.Text));
                sleSenderEmail.Focus();
            }

            // Email moet juist opgemaakt zijn
            if (proceed && !EmailUtils.EmailIsValid(sleSenderEmail.Text))
            {
                proceed = false;
                OF.InfoBox(Text, RegelneefStrings.FormSignRequestNew_OngeldigEmailFormaat);
                sleSenderEmail.Focus();
            }

            // Email sender moet anders zijn dan receiver
            if (proceed && sleSenderEmail.Text.Equals(sleReceiverEmail.Text, StringComparison.OrdinalIgnoreCase))
            {
                proceed = false;
                OF.InfoBox(Text, RegelneefStrings.FormSignRequestNew_BeideEmailGelijk);
                sleSenderEmail.Focus();
            }

            // Sender naam is verplicht
            if (proceed && sleSenderName.Text.IsNullOrWhiteSpace())
            {
                proceed = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblSenderName.Text));
                sleSenderName.Focus();
            }


            return proceed;
        }

        /// <summary>
        /// The hourglass stays up until the awaited DoSend finishes, because the await happens
        /// inside the using block.
        /// </summary>
        private async void psbSendRequest_Click(object sender, EventArgs e)
        {
            if (DoValidate())
            {
                using (HourGlass hourGlass = new HourGlass())
                {
                    await DoSend();
                }
            }
        }

        /// <summary>
        /// On success it shows a notification, sends a "SIGNREQUEST" refresh message and closes the
        /// form. A blank upload GUID or a failed insert shows an error instead and leaves the form
        /// open, so the user can try again.
        /// </summary>
        private async Task DoSend()
        {
            var isSent = false;

            var uploadResult = await Upload();

            if (uploadResult.UploadedGuid.IsNullOrWhiteSpace())
            {
                // The byte count is added to the message to show how large the file was that could
                // not be sent.
                OF.ErrorBox(Text, RegelneefStrings.FormSignRequestNew_BestandKonNietVerzonden + $" ({uploadResult.Size} bytes)");
            }
            else
            {
                // CreateModel returns null only for a blank GUID, which the branch above has
                // already handled.
                var sign = await CreateModel(uploadResult);

                if (sign != null)
                {
                    isSent = await repo.InsertCreateModel(sign);

                    if (isSent)
                    {
                        OF.TaskbarNotifier(Text, RegelneefStrings.FormSignRequestNew_BestandVerzonden);
                        MessengerHelper.SendOurRefreshMessage("SIGNREQUEST");
                        Close();
                    }
                    else
                    {
                        OF.ErrorBox(Text, RegelneefStrings.FormSignRequestNew_KonNietVerzondenProbeerOpnieuw);
                    }
                }
            }
        }

        /// <summary>
        /// Files ending in .doc, .docx or .docm (any case) are converted to a temporary PDF first.
        /// If conversion fails, an error is shown and the original file is uploaded instead. A
        /// temporary PDF is deleted after the upload, and errors during deletion are ignored.
        /// </summary>
        private async Task<UploadResult> Upload()
        {
            var uploadResult = new UploadResult();

            string fileToSend = slbFilePath.Text;
            string? fileToDelete = null;

            uploadResult.DocNameSource = Path.GetFileName(fileToSend);
            var docExtensionSource = Path.GetExtension(fileToSend);

            if (fileToSend.EndsWith(".doc", StringComparison.InvariantCultureIgnoreCase) || fileToSend.EndsWith(".docx", StringComparison.InvariantCultureIgnoreCase) || fileToSend.EndsWith(".docm", StringComparison.InvariantCultureIgnoreCase))
            {
                var pdfFile = ConvertDocToPDF(fileToSend);

                if (!pdfFile.IsNullOrWhiteSpace())
                {
                    fileToSend = pdfFile;
                    // Swaps the source extension for ".pdf" in the reported name, so "Offer.docx"
                    // becomes "Offer.pdf".
                    uploadResult.DocNameSource = uploadResult.DocNameSource.Replace(docExtensionSource, ".pdf");
                    fileToDelete = fileToSend;
                }
                else
                {
                    OF.ErrorBox(Text, RegelneefStrings.FormSignRequestNew_KonNietNaarPdf);
                }
            }


            var bytes = System.IO.File.ReadAllBytes(fileToSend);

            // Stored as text only for the error message DoSend shows when the upload returns no
            // GUID.
            uploadResult.Size = bytes.Length.ToString();

            uploadResult.UploadedGuid = await repo.UploadBytes(bytes);

            // Only set when a converted PDF was created; the user's own file is never deleted.
            if (fileToDelete.IsNotNullOrWhiteSpace())
            {
                try { System.IO.File.Delete(fileToDelete); } catch { }
            }

            return uploadResult;
        }

        /// <summary>
        /// Returns null when the upload produced no GUID; otherwise it returns a model with exactly
        /// two signers, the sender first and then the receiver.
        /// </summary>
        private async Task<SignRequestCreateModel?> CreateModel(UploadResult uploadResult)
        {
            bool proceed = true;

            SignRequestCreateModel? sign = null;

            if (uploadResult.UploadedGuid.IsNullOrWhiteSpace())
            {
                proceed = false;
            }


            if (proceed)
            {
                // Maak een SignPDF aan
                sign = new SignRequestCreateModel();
                sign.DocUploadedGuid = uploadResult.UploadedGuid;
                sign.DocName = sleDocName.Text;
                sign.DocNameSource = uploadResult.DocNameSource;
                sign.Fromemail = sleSenderEmail.Text;
                sign.Subject = sleSubject.Text;
                sign.Message = mleMessage.Text;

                // Reference fields are sent only when SetRef or CopyFromExisting supplied a
                // non-blank ref_type.
                if (!ref_type.IsNullOrWhiteSpace())
                {
                    sign.Ref_desc = sleReceiverName.Text;
                    sign.Ref_type = ref_type;
                    sign.Ref_id = ref_id;
                }

                // Looks up the user's own branch in the branch list; if no entry matches, Fil_id
                // and Fil_desc keep their default values.
                var filiaal = (await AppClass.Instance.AppLists.GetFiliaalList()).Where(m => m.fi_id == AppClass.Instance.EigenFiliaal).SingleOrDefault();
                if (filiaal != null)
                {
                    sign.Fil_id = filiaal.fi_id;
                    sign.Fil_desc = filiaal.fi_naam;
                }

                // SignNeeded is true only for sender type 1; types 0 and 2 need no signature. The
                // sender never has a phone number.
                sign.Signers.Add(new SignRequestCreateSignerModel
                {
                    Name = sleSenderName.Text,
                    Email = sleSenderEmail.Text,
                    SignType = (int)cmbSenderSignType.EditValue!,
                    SignNeeded = cmbSenderSignType.EditValue!.Equals(1),
                    PhoneNumber = "",
                    Language = "nl"  // Voor de verzender is er geen keus
                });

                // SignNeeded is true for types 1 and 11, where a signature is placed with or
                // without SMS, and false for the approval types 2 and 12. The phone number is sent
                // only while the SMS field is visible.
                sign.Signers.Add(new SignRequestCreateSignerModel
                {
                    Name = sleReceiverName.Text,
                    Email = sleReceiverEmail.Text,
                    SignType = (int)cmbReceiverSignType.EditValue!,
                    SignNeeded = cmbReceiverSignType.EditValue!.Equals(1) || cmbReceiverSignType.EditValue!.Equals(11),
                    PhoneNumber = sleSms.Visible ? sleSms.Text : "",
                    Language = (string)cmbLanguage.EditValue!
                });


            }

            return sign;
        }

        /// <summary>
        /// Returns the path of the new PDF, or "" when conversion failed; Upload treats "" as
        /// failure.
        /// </summary>
        private string ConvertDocToPDF(string docFile)
        {
            // A fresh GUID name in the user's temp folder keeps repeated conversions from
            // overwriting each other.
            string pdfFile = Path.Combine(AppClass.Instance.TempPathUser, Guid.NewGuid().ToString() + ".pdf");
            try
            {
                var doc = new Aspose.Words.Document(docFile);
                doc.Save(pdfFile);
            }
            catch { }

            if (!System.IO.File.Exists(pdfFile))
                pdfFile = "";

            return pdfFile;
        }

        private void psbCancel_Click(object sender, EventArgs e)
        {
            // Closes only after the user confirms cancelling; false is passed as the third
            // argument to OF.YesNoBox.
            if (OF.YesNoBox(Text, SoltaZaStrings.WiltUInvoerAnnuleren, false))
            {
                Close();
            }
        }

        /// <summary>
        /// Buttons of kind Close open a file dialog and pass the chosen file through SetFile, which
        /// also fills the document name. Buttons of kind -4 open the current file with
        /// OF.LaunchFile when a path is set.
        /// </summary>
        private void slbFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
                fileDialog.Filter = SoltaZaStrings.AlleBestanden + " (*.*)|*.*";
                fileDialog.FilterIndex = 1;
                fileDialog.RestoreDirectory = true;

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    SetFile(fileDialog.FileName);
                }
            }
            else if ((int)e.Button.Kind == -4)
            {
                if (!slbFilePath.Text.IsNullOrWhiteSpace())
                {
                    OF.LaunchFile(slbFilePath.Text);
                }
            }
        }

        /// <summary>
        /// The SMS field's visibility follows the display text of the selected receiver type, not
        /// its value. When the field turns visible and is empty, and the reference type is "UZK",
        /// the handler tries to fill it from that record's contact data.
        /// </summary>
        private async void cmbReceiverSignType_EditValueChanged(object sender, EventArgs e)
        {
            // Contains is case-sensitive here, so this depends on the localized SMS suffix
            // containing "SMS" in capitals.
            bool showSms = cmbReceiverSignType.Text.Contains("SMS");

            lblSms.Visible = showSms;
            sleSms.Visible = showSms;

            if (sleSms.Visible && sleSms.Text.IsNullOrWhiteSpace())
            {
                // Probeer eerst de telnr te vinden uit UZK (dit kan wel tevoorschijn komen als contact
                if (ref_type.Equals("UZK"))
                {
                    // Requests contact info for the single referenced id; an empty or null result
                    // leaves the field empty.
                    var uzkList = await AppRoot.Get<IUzkRepo>().GetUzkContactInfoList(new List<int> { ref_id!.Value });

                    if (!uzkList.IsNullOrEmpty())
                    {
                        var uzk = uzkList.FirstOrDefault()!;

                        string telnr = "";

                        // Bepaal hoe we het in elkaar zetten, de eerste nummer wordt geprobeerd
                        // en dan de volgende etc...
                        if (uzk.uk_tel1sms && uzk.uk_telefoon1.IsNotNullOrWhiteSpace())
                            telnr = uzk.uk_telefoon1;
                        else if (uzk.uk_tel2sms && uzk.uk_telefoon2.IsNotNullOrWhiteSpace())
                            telnr = uzk.uk_telefoon2;
                        else if (uzk.uk_tel3sms && uzk.uk_telefoon3.IsNotNullOrWhiteSpace())
                            telnr = uzk.uk_telefoon3;

                        if (telnr.IsNotNullOrWhiteSpace())
                        {
                            // The number is cleaned and then normalized, so a Dutch mobile number
                            // arrives in international form.
                            sleSms.Text = SmsHelper.CleanTelNumber(telnr);
                            SmsCheck06International();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Normalizing on leave lets a typed "06" number pass the international-prefix check in
        /// DoValidate.
        /// </summary>
        private void sleSms_Leave(object sender, EventArgs e)
        {
            SmsCheck06International();
        }

        /// <summary>
        /// Cleans the field's text with SmsHelper.CleanTelNumber and rewrites the field only if the
        /// cleaned result is exactly 10 characters and starts with "06". Anything else leaves the
        /// field text as typed.
        /// </summary>
        private void SmsCheck06International()
        {
            var sms = SmsHelper.CleanTelNumber(sleSms.Text); // Maak onderliggende getallen

            // Als het 10 cijfers zijn, en ze beginnen met 06 (echt een mobiel NL nummer, geen 7070 of andere nummers)
            // voeg +31 toe, want anders werkt het met FROMSMS niet. Je moet wel de 0 weghalen, dus .Substring(1)
            if (sms.Length == 10 && sms.StartsWith("06"))
            {
                // Drops the leading 0 and adds +31: "0612345678" becomes "+31612345678", 12
                // characters, which passes both SMS checks in DoValidate.
                sleSms.Text = "+31" + sms.Substring(1);
            }
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            // HelpTopic is set in InitializeComponent to this form's help page.
            OF.ShowHelp(HelpTopic);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns alertControl1, which InitializeComponent creates with
            // that container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls from resources and wires every event handler: send,
        /// cancel, help, the file buttons, the receiver sign type change, leaving the SMS field,
        /// and OurBeforeShow. The DropDownRows values set here are replaced in BeforeShow by the
        /// list sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSignRequestNew));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            lblReceiverName = new DevExpress.XtraEditors.LabelControl();
            sleReceiverName = new DevExpress.XtraEditors.TextEdit();
            sleSenderName = new DevExpress.XtraEditors.TextEdit();
            psbSendRequest = new OurButton();
            sleReceiverEmail = new DevExpress.XtraEditors.TextEdit();
            lblReceiverEmail = new DevExpress.XtraEditors.LabelControl();
            lblDocName = new DevExpress.XtraEditors.LabelControl();
            sleDocName = new DevExpress.XtraEditors.TextEdit();
            lblFilePath = new DevExpress.XtraEditors.LabelControl();
            alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(components);
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            slbFilePath = new OurButtonEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            sleSms = new DevExpress.XtraEditors.TextEdit();
            lblSms = new DevExpress.XtraEditors.LabelControl();
            cmbReceiverSignType = new OurLookUpEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lblSenderName = new DevExpress.XtraEditors.LabelControl();
            sleSenderEmail = new DevExpress.XtraEditors.TextEdit();
            lblSenderEmail = new DevExpress.XtraEditors.LabelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            cmbLanguage = new OurLookUpEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            mleMessage = new DevExpress.XtraEditors.MemoEdit();
            lblMessage = new DevExpress.XtraEditors.LabelControl();
            sleSubject = new DevExpress.XtraEditors.TextEdit();
            lblSubject = new DevExpress.XtraEditors.LabelControl();
            psbCancel = new OurButton();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            cmbSenderSignType = new OurLookUpEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            psbHelp = new OurButton();
            ((System.ComponentModel.ISupportInitialize)sleReceiverName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleSenderName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSendRequest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleReceiverEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDocName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)slbFilePath).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbFilePath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleSms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbReceiverSignType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbReceiverSignType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleSenderEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbLanguage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbLanguage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mleMessage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleSubject.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSenderSignType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbSenderSignType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbHelp).BeginInit();
            SuspendLayout();
            // 
            // lblReceiverName
            // 
            resources.ApplyResources(lblReceiverName, "lblReceiverName");
            lblReceiverName.Name = "lblReceiverName";
            // 
            // sleReceiverName
            // 
            resources.ApplyResources(sleReceiverName, "sleReceiverName");
            sleReceiverName.Name = "sleReceiverName";
            sleReceiverName.Properties.MaxLength = 50;
            // 
            // sleSenderName
            // 
            resources.ApplyResources(sleSenderName, "sleSenderName");
            sleSenderName.Name = "sleSenderName";
            sleSenderName.Properties.MaxLength = 50;
            // 
            // psbSendRequest
            // 
            resources.ApplyResources(psbSendRequest, "psbSendRequest");
            psbSendRequest.Name = "psbSendRequest";
            psbSendRequest.Click += psbSendRequest_Click;
            // 
            // sleReceiverEmail
            // 
            resources.ApplyResources(sleReceiverEmail, "sleReceiverEmail");
            sleReceiverEmail.Name = "sleReceiverEmail";
            sleReceiverEmail.Properties.MaxLength = 50;
            // 
            // lblReceiverEmail
            // 
            resources.ApplyResources(lblReceiverEmail, "lblReceiverEmail");
            lblReceiverEmail.Name = "lblReceiverEmail";
            // 
            // lblDocName
            // 
            resources.ApplyResources(lblDocName, "lblDocName");
            lblDocName.Name = "lblDocName";
            // 
            // sleDocName
            // 
            resources.ApplyResources(sleDocName, "sleDocName");
            sleDocName.Name = "sleDocName";
            sleDocName.Properties.MaxLength = 100;
            // 
            // lblFilePath
            // 
            resources.ApplyResources(lblFilePath, "lblFilePath");
            lblFilePath.Name = "lblFilePath";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(slbFilePath);
            groupControl1.Controls.Add(lblFilePath);
            groupControl1.Controls.Add(sleDocName);
            groupControl1.Controls.Add(lblDocName);
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Name = "groupControl1";
            // 
            // slbFilePath
            // 
            slbFilePath.BindByName = true;
            slbFilePath.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(slbFilePath, "slbFilePath");
            slbFilePath.Name = "slbFilePath";
            slbFilePath.OurReadOnly = true;
            slbFilePath.Properties.AutoHeight = (bool)resources.GetObject("slbFilePath.Properties.AutoHeight");
            editorButtonImageOptions1.EnableTransparency = false;
            slbFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbFilePath.Properties.Buttons"), resources.GetString("slbFilePath.Properties.Buttons1"), (int)resources.GetObject("slbFilePath.Properties.Buttons2"), (bool)resources.GetObject("slbFilePath.Properties.Buttons3"), (bool)resources.GetObject("slbFilePath.Properties.Buttons4"), (bool)resources.GetObject("slbFilePath.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), (DevExpress.Utils.AppearanceObject)serializableAppearanceObject1, (DevExpress.Utils.AppearanceObject)serializableAppearanceObject2, (DevExpress.Utils.AppearanceObject)serializableAppearanceObject3, (DevExpress.Utils.AppearanceObject)serializableAppearanceObject4, resources.GetString("slbFilePath.Properties.Buttons6"), resources.GetObject("slbFilePath.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbFilePath.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbFilePath.Properties.Buttons9")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbFilePath.Properties.Buttons10"), resources.GetString("slbFilePath.Properties.Buttons11"), (int)resources.GetObject("slbFilePath.Properties.Buttons12"), (bool)resources.GetObject("slbFilePath.Properties.Buttons13"), (bool)resources.GetObject("slbFilePath.Properties.Buttons14"), (bool)resources.GetObject("slbFilePath.Properties.Buttons15"), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), (DevExpress.Utils.AppearanceObject)serializableAppearanceObject5, (DevExpress.Utils.AppearanceObject)serializableAppearanceObject6, (DevExpress.Utils.AppearanceObject)serializableAppearanceObject7, (DevExpress.Utils.AppearanceObject)serializableAppearanceObject8, resources.GetString("slbFilePath.Properties.Buttons16"), resources.GetObject("slbFilePath.Properties.Buttons17"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbFilePath.Properties.Buttons18"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbFilePath.Properties.Buttons19")) });
            slbFilePath.Properties.ReadOnly = true;
            slbFilePath.SelectedId = -1;
            slbFilePath.SelectedIdList = "";
            slbFilePath.ButtonClick += slbFilePath_ButtonClick;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(sleSms);
            groupControl2.Controls.Add(lblSms);
            groupControl2.Controls.Add(cmbReceiverSignType);
            groupControl2.Controls.Add(labelControl1);
            groupControl2.Controls.Add(sleReceiverEmail);
            groupControl2.Controls.Add(lblReceiverEmail);
            groupControl2.Controls.Add(sleReceiverName);
            groupControl2.Controls.Add(lblReceiverName);
            resources.ApplyResources(groupControl2, "groupControl2");
            groupControl2.Name = "groupControl2";
            // 
            // sleSms
            // 
            resources.ApplyResources(sleSms, "sleSms");
            sleSms.Name = "sleSms";
            sleSms.Properties.MaxLength = 14;
            sleSms.Leave += sleSms_Leave;
            // 
            // lblSms
            // 
            resources.ApplyResources(lblSms, "lblSms");
            lblSms.Name = "lblSms";
            // 
            // cmbReceiverSignType
            // 
            resources.ApplyResources(cmbReceiverSignType, "cmbReceiverSignType");
            cmbReceiverSignType.Name = "cmbReceiverSignType";
            cmbReceiverSignType.OurReadOnly = false;
            cmbReceiverSignType.PopupWidthSameAsControlWidth = true;
            cmbReceiverSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbReceiverSignType.Properties.Buttons")) });
            cmbReceiverSignType.Properties.DropDownRows = 3;
            cmbReceiverSignType.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbReceiverSignType.Properties.PopupWidth = 100;
            cmbReceiverSignType.Properties.ShowFooter = false;
            cmbReceiverSignType.Properties.ShowHeader = false;
            cmbReceiverSignType.EditValueChanged += cmbReceiverSignType_EditValueChanged;
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // lblSenderName
            // 
            resources.ApplyResources(lblSenderName, "lblSenderName");
            lblSenderName.Name = "lblSenderName";
            // 
            // sleSenderEmail
            // 
            resources.ApplyResources(sleSenderEmail, "sleSenderEmail");
            sleSenderEmail.Name = "sleSenderEmail";
            sleSenderEmail.Properties.MaxLength = 50;
            // 
            // lblSenderEmail
            // 
            resources.ApplyResources(lblSenderEmail, "lblSenderEmail");
            lblSenderEmail.Name = "lblSenderEmail";
            // 
            // groupControl3
            // 
            resources.ApplyResources(groupControl3, "groupControl3");
            groupControl3.Controls.Add(cmbLanguage);
            groupControl3.Controls.Add(labelControl2);
            groupControl3.Controls.Add(mleMessage);
            groupControl3.Controls.Add(lblMessage);
            groupControl3.Controls.Add(sleSubject);
            groupControl3.Controls.Add(lblSubject);
            groupControl3.Name = "groupControl3";
            // 
            // cmbLanguage
            // 
            resources.ApplyResources(cmbLanguage, "cmbLanguage");
            cmbLanguage.Name = "cmbLanguage";
            cmbLanguage.OurReadOnly = false;
            cmbLanguage.PopupWidthSameAsControlWidth = true;
            cmbLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbLanguage.Properties.Buttons")) });
            cmbLanguage.Properties.DropDownRows = 3;
            cmbLanguage.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbLanguage.Properties.PopupWidth = 100;
            cmbLanguage.Properties.ShowFooter = false;
            cmbLanguage.Properties.ShowHeader = false;
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // mleMessage
            // 
            resources.ApplyResources(mleMessage, "mleMessage");
            mleMessage.Name = "mleMessage";
            mleMessage.Properties.MaxLength = 1000;
            // 
            // lblMessage
            // 
            resources.ApplyResources(lblMessage, "lblMessage");
            lblMessage.Name = "lblMessage";
            // 
            // sleSubject
            // 
            resources.ApplyResources(sleSubject, "sleSubject");
            sleSubject.Name = "sleSubject";
            sleSubject.Properties.MaxLength = 100;
            // 
            // lblSubject
            // 
            resources.ApplyResources(lblSubject, "lblSubject");
            lblSubject.Name = "lblSubject";
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += psbCancel_Click;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(cmbSenderSignType);
            groupControl4.Controls.Add(labelControl3);
            groupControl4.Controls.Add(lblSenderName);
            groupControl4.Controls.Add(sleSenderEmail);
            groupControl4.Controls.Add(lblSenderEmail);
            groupControl4.Controls.Add(sleSenderName);
            resources.ApplyResources(groupControl4, "groupControl4");
            groupControl4.Name = "groupControl4";
            // 
            // cmbSenderSignType
            // 
            resources.ApplyResources(cmbSenderSignType, "cmbSenderSignType");
            cmbSenderSignType.Name = "cmbSenderSignType";
            cmbSenderSignType.OurReadOnly = false;
            cmbSenderSignType.PopupWidthSameAsControlWidth = true;
            cmbSenderSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbSenderSignType.Properties.Buttons")) });
            cmbSenderSignType.Properties.DropDownRows = 3;
            cmbSenderSignType.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbSenderSignType.Properties.PopupWidth = 100;
            cmbSenderSignType.Properties.ShowFooter = false;
            cmbSenderSignType.Properties.ShowHeader = false;
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // psbHelp
            // 
            resources.ApplyResources(psbHelp, "psbHelp");
            psbHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbHelp.ImageOptions.SvgImage");
            psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            psbHelp.Name = "psbHelp";
            psbHelp.Click += psbHelp_Click;
            // 
            // FormSignRequestNew
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(psbHelp);
            Controls.Add(groupControl4);
            Controls.Add(psbCancel);
            Controls.Add(groupControl3);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            Controls.Add(psbSendRequest);
            HelpTopic = "Invoeren_ondertekeningsverzoek.htm";
            Name = "FormSignRequestNew";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)sleReceiverName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleSenderName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSendRequest).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleReceiverEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleDocName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)slbFilePath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbFilePath).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)sleSms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbReceiverSignType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbReceiverSignType).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleSenderEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbLanguage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbLanguage).EndInit();
            ((System.ComponentModel.ISupportInitialize)mleMessage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleSubject.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSenderSignType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbSenderSignType).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbHelp).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Carries the upload outcome from Upload to DoSend and CreateModel; a blank UploadedGuid
        /// means the upload failed.
        /// </summary>
        private class UploadResult
        {
            public string DocNameSource { get; set; }
            public string UploadedGuid { get; set; }
            public string Size { get; set; }
        }
    }
}
