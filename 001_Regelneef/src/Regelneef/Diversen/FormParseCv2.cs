/*
 * Lets the user pick a CV file, sends its bytes to the parsing service through
 * diversenRepo.ParseCv, and turns the returned JSON into a Textkernel ParseResumeResponse. It then
 * copies that data into a ParsedUzkModel, whose fields the editors show. A single status field,
 * changed only through SetStatus, controls which buttons are enabled and whether closing asks for
 * confirmation. OurBeforeShow must run before a file is opened, because it creates the model that
 * OpenFile and ClearAll write into. After a successful import the caller reads the result through
 * ParsedModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using Textkernel.Tx.Models;
using Textkernel.Tx.Models.API.Parsing;
using Textkernel.Tx.Models.Resume;
using Textkernel.Tx.Models.Resume.ContactInfo;

namespace Regelneef.Diversen
{
    public partial class FormParseCv2 : FormAppBase2
    {
        /// <summary>
        /// Resolved once in the constructor; ParseCv is the only call made on it here.
        /// </summary>
        private IDiversenRepo diversenRepo;
        /// <summary>
        /// Created fresh on every OurBeforeShow and null before that, so ParsedModel returns null
        /// if the form was never shown.
        /// </summary>
        private ParsedUzkModel model;
        /// <summary>
        /// Drives button enablement and close confirmation; see SetStatus for the state each value
        /// gives.
        /// </summary>
        private ParseCvStatus status = ParseCvStatus.Initial;

        public FormParseCv2()
        {
            InitializeComponent();
            diversenRepo = AppRoot.Get<IDiversenRepo>();
        }

        private void FormParseCv2_Load(object sender, EventArgs e)
        {
        }

        // -------------------------------------------------------------------------- //
        // FormParseCv_OurBeforeShow
        // -------------------------------------------------------------------------- //
        private async Task FormParseCv_OurBeforeShow(object sender, EventArgs e)
        {
            // A new model per show means parse results from an earlier showing never leak into
            // this one.
            model = new ParsedUzkModel();
            EditController = new EditController(model);

            // The blank first entry lets gender stay unset; the codes "m" and "v" are the same
            // ones ResumeResponseToParsedUzkModel writes into Geslacht.
            List<GeslachtCodeModel> geslachtList = new()
            {
                new("", ""),
                new(SoltaZaStrings.Man, "m"),
                new(SoltaZaStrings.Vrouw, "v"),
            };

            cmbGeslacht.Properties.DataSource = geslachtList;
            cmbGeslacht.Properties.ValueMember = "Code";
            cmbGeslacht.Properties.DisplayMember = "Naam";
            // OnPropertyChanged pushes a new selection into model.Geslacht at once, not only when
            // the editor loses focus.
            cmbGeslacht.DataBindings.Add("EditValue", model, "Geslacht", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbGeslacht.AddLookUpColumnInfo();
            // Overrides the designer's value of 2 so all three rows, including the blank one, fit
            // in the dropdown.
            cmbGeslacht.Properties.DropDownRows = geslachtList.Count;

            // Resets status to Initial, which enables the open button and disables import.
            ClearAll();
        }

        /// <summary>
        /// Meaningful to the caller only after psbToImport_Click has set SelectionIsMade and closed
        /// the form.
        /// </summary>
        public ParsedUzkModel ParsedModel
        {
            get { return model; }
        }

        // -------------------------------------------------------------------------- //
        // psbOpenFile_Click
        // -------------------------------------------------------------------------- //
        private async void psbOpenFile_Click(object sender, EventArgs e)
        {
            // Only one parse per showing of the form: after a parse the status is no longer
            // Initial.
            if (status == ParseCvStatus.Initial)
                await OpenFile();
        }


        // -------------------------------------------------------------------------- //
        // CancelRow
        // -------------------------------------------------------------------------- //
        protected override async Task<bool> CancelRow()
        {
            // Always reports false; the one-millisecond delay only gives the async method
            // something to await.
            await Task.Delay(1);

            return false;
        }

        // -------------------------------------------------------------------------- //
        // OpenFile
        // -------------------------------------------------------------------------- //
        private async Task OpenFile()
        {
            // Stays empty when the dialog is cancelled, so the whitespace check below skips all
            // parsing.
            string cvFile = "";

            var dlg = new XtraOpenFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Title = RegelneefStrings.FormParseCv_OpenCvBestand;

            if (dlg.ShowDialog() == DialogResult.OK)
                cvFile = dlg.FileName;

            if (cvFile.IsNotNullOrWhiteSpace())
            {
                ParseCvRequestModel r = new();
                // Today's date with the time part stripped.
                r.FileDate = DateTime.Now.Date;
                r.FileBytes = FileUtils.FileToByteArray(cvFile);
                r.FileName = Path.GetFileName(cvFile);

                // On a developer PC the DocGuid comes from Left(36) of the file name instead of a
                // new GUID; 36 is the length of Guid.ToString().
                if (AppClass.Instance.RunningOnDevPC)
                    r.DocGuid = r.FileName.Left(36);
                else
                    r.DocGuid = Guid.NewGuid().ToString();

                // The overlay blocks the form during the await; the finally closes it even if
                // ParseCv throws, and the exception then leaves this method.
                var overlayHandle = ShowOverlay();
                ParseCvResultModel result;
                try
                {
                    result = await diversenRepo.ParseCv(r);
                }
                finally
                {
                    CloseOverlay(overlayHandle);
                }

                // A null result ends the method silently: no message is shown and the status stays
                // Initial.
                if (result != null)
                {
                    // Present JSON counts as success; otherwise the service's Error text is shown
                    // below the standard message, separated by a blank line.
                    if (result.ParseResumeResponseJson != null)
                    {
                        ParseResumeResponse prr = JsonConvert.DeserializeObject<ParseResumeResponse>(result.ParseResumeResponseJson);
                        ResumeResponseToParsedUzkModel(prr);

                        model.CvFileName = r.FileName;
                        model.CvFileBytes = r.FileBytes;

                        // Parsed is set first; DoValidate then raises it to Validated only if the
                        // last-name editor has text.
                        SetStatus(ParseCvStatus.Parsed);
                        DoValidate();
                        groupResult.Text = RegelneefStrings.FormParseCv_Inleesresultaat + " - " + r.FileName;
                    }
                    else
                    {
                        string msg = RegelneefStrings.FormParseCv_BestandFout + "\r\n\r\n" + result.Error;
                        OF.ErrorBox(Text, msg);
                    }
                }
            }
        }

        // -------------------------------------------------------------------------- //
        // ShowOverlay
        // -------------------------------------------------------------------------- //
        private IOverlaySplashScreenHandle ShowOverlay()
        {
            return SplashScreenManager.ShowOverlayForm(this);
        }

        // -------------------------------------------------------------------------- //
        // CloseOverlay
        // -------------------------------------------------------------------------- //
        private void CloseOverlay(IOverlaySplashScreenHandle handle)
        {
            // Guards against a null handle so the close call is skipped.
            if (handle != null)
                SplashScreenManager.CloseOverlayForm(handle);
        }

        // -------------------------------------------------------------------------- //
        // ClearAll
        // -------------------------------------------------------------------------- //
        private void ClearAll()
        {
            // Runs on each show, before any file is opened.
            SetStatus(ParseCvStatus.Initial);

            groupResult.Text = RegelneefStrings.FormParseCv_Inleesresultaat;
            model.Clear();
        }

        // -------------------------------------------------------------------------- //
        // ResumeResponseToParsedUzkModel
        // -------------------------------------------------------------------------- //
        private void ResumeResponseToParsedUzkModel(ParseResumeResponse response)
        {
            // Value, ResumeData and ContactInformation are dereferenced without null checks; only
            // the sub-objects below are checked.
            ParsedResume parsedResume = response.Value.ResumeData;

            var candidateName = parsedResume.ContactInformation.CandidateName;
            if (candidateName != null)
            {
                model.Roepnaam = candidateName?.GivenName;
                // Middle and family names are joined and trimmed, e.g. "van" and "Dijk" give "van
                // Dijk", while a null middle name gives " Dijk", trimmed to "Dijk".
                model.Achternaam = (candidateName?.MiddleName + " " + candidateName?.FamilyName).Trim();
            }

            var personalAttributes = parsedResume.PersonalAttributes;
            if (personalAttributes != null)
            {
                if (personalAttributes.Gender != null)
                {
                    // Case-sensitive prefix test: a gender starting with "M" maps to "m" and one
                    // starting with "F" maps to "v"; any other value leaves Geslacht unchanged.
                    if (personalAttributes.Gender.StartsWith("M"))
                        model.Geslacht = "m";
                    else if (personalAttributes.Gender.StartsWith("F"))
                        model.Geslacht = "v";
                }

                model.Geboortedatum = personalAttributes.DateOfBirth?.Date;
                model.Geboorteplaats = personalAttributes.Birthplace;
                model.Nationaliteit = personalAttributes.Nationality;
            }

            var contactInformation = parsedResume.ContactInformation;
            // Only the first e-mail address is kept; the result is null when the list is null or
            // empty.
            model.Email = contactInformation.EmailAddresses?.FirstOrDefault();

            var telefoons = contactInformation.Telephones;
            if (telefoons != null)
            {
                // At most three numbers are taken, in list order; any beyond the third are
                // ignored, and an empty list sets none.
                if (telefoons.Count == 1)
                    model.Telefoon1 = telefoons.First().Raw.CleanTelNumber();
                else if (telefoons.Count == 2)
                {
                    model.Telefoon1 = telefoons[0].Raw.CleanTelNumber();
                    model.Telefoon2 = telefoons[1].Raw.CleanTelNumber();
                }
                else if (telefoons.Count >= 3)
                {
                    model.Telefoon1 = telefoons[0].Raw.CleanTelNumber();
                    model.Telefoon2 = telefoons[1].Raw.CleanTelNumber();
                    model.Telefoon3 = telefoons[2].Raw.CleanTelNumber();
                }
            }

            var location = contactInformation.Location;
            if (location != null)
            {
                // Street lines are joined with single spaces, e.g. ["Main 1", "Apt 2"] gives "Main
                // 1 Apt 2"; a null list gives an empty string.
                model.Straat = string.Join(" ", location?.StreetAddressLines ?? new List<string>());
                model.Postcode = location.PostalCode;
                model.Plaats = location.Municipality;
                // Stores the country code as the parser returns it, not a country name.
                model.Land = location.CountryCode;
            }

            if (contactInformation.WebAddresses != null)
            {
                // Takes the first address whose Type matches exactly, case included; the result is
                // null when none matches.
                model.LinkedIn = contactInformation.WebAddresses.Where(m => m.Type == "LinkedIn")?.FirstOrDefault()?.Address;
                model.FaceBook = contactInformation.WebAddresses.Where(m => m.Type == "Facebook")?.FirstOrDefault()?.Address;
            }

            // Opleidingen
            parsedResume.Education?.EducationDetails?.ForEach(edu =>
            {
                ParsedUzkOpleidModel item = new();
                item.OpleidNaam = edu.Degree?.Name?.Raw;
                item.Instituut = edu.SchoolName?.Normalized;
                // Builds a range such as "2010-09 - 2014" or "2018 - current" from the date helper
                // below.
                item.Periode = GetTxDateAsString(edu.StartDate) + " - " + GetTxDateAsString(edu.EndDate);
                if (edu.Graduated != null)
                    item.Voltooid = edu.Graduated.Value;

                // Entries are appended, so the list holds only this parse because ClearAll emptied
                // the model on show.
                model.OpleidingList.Add(item);
            });

            // Werkervaring
            parsedResume.EmploymentHistory?.Positions?.ForEach(position =>
            {
                ParsedUzkErvaringModel item = new();
                item.Bedrijf = position.Employer?.Name?.Normalized;
                item.Plaats = position.Employer?.Location?.Municipality;
                item.Periode = GetTxDateAsString(position.StartDate) + " - " + GetTxDateAsString(position.EndDate);
                item.Functie = position.JobTitle?.Normalized;
                // Converts bare line feeds to CRLF so the line breaks show in Windows text
                // controls.
                item.Werkzaamheden = position.Description?.Replace("\n", "\r\n");

                model.ErvaringList.Add(item);
            });

            // The count editors have BindByName off and are read-only, so they are filled directly
            // here.
            sleOpleidCount.Text = model.OpleidingList.Count().ToString();
            sleErvaringCount.Text = model.ErvaringList.Count().ToString();
        }

        /// <summary>
        /// A null date gives "", a current date gives "current", and any other date is formatted
        /// from the parts found: month and day are added only when found, and a day only alongside
        /// a month, e.g. 2015-03 without a day gives "2015-03" and a year alone gives "2015".
        /// </summary>
        private string GetTxDateAsString(TxDate date)
        {
            if (date == null)
                return "";
            else if (date.IsCurrentDate)
                return "current";
            else
            {
                string dateFormat = "yyyy";
                if (date.FoundMonth)
                {
                    dateFormat += "-MM";
                    if (date.FoundDay)
                        dateFormat += "-dd";
                }

                return date.Date.ToString(dateFormat);
            }
        }

        private class Address
        {
            public string? Street { get; set; }
            public string? HouseNumber { get; set; }
            public string? Extension { get; set; }
        }

        // -------------------------------------------------------------------------- //
        // psbToImport_Click
        // -------------------------------------------------------------------------- //
        private void psbToImport_Click(object sender, EventArgs e)
        {
            // UsedForImport is set before Close so that FormClosing does not ask for confirmation.
            if (DoValidate())
            {
                SelectionIsMade = true;
                SetStatus(ParseCvStatus.UsedForImport);
                Close();
            }
        }

        // -------------------------------------------------------------------------- //
        // psbClose_Click
        // -------------------------------------------------------------------------- //
        private void psbClose_Click(object sender, EventArgs e)
        {
            // Closing while the status is Parsed or Validated asks the user to confirm in
            // FormClosing.
            Close();
        }

        // -------------------------------------------------------------------------- //
        // DoValidate
        // -------------------------------------------------------------------------- //
        private bool DoValidate()
        {
            // Check of verplichte velden zijn ingevuld
            bool b = true;

            // The last name is the only required field, and it is checked on the editor's text,
            // not on the model.
            if (sleAchternaam.Text.IsNullOrWhiteSpace())
                b = false;

            if (b)
                SetStatus(ParseCvStatus.Validated);
            else
                SetStatus(ParseCvStatus.Parsed);

            return b;
        }

        // -------------------------------------------------------------------------- //
        // SetStatus
        // -------------------------------------------------------------------------- //
        private void SetStatus(ParseCvStatus status)
        {
            this.status = status;

            // Initial enables only Open; Parsed enables neither button; Validated and
            // UsedForImport enable only Import.
            switch (status)
            {
                case ParseCvStatus.Initial:
                    psbOpenFile.Enabled = true;
                    psbToImport.Enabled = false;
                    break;

                case ParseCvStatus.Parsed:
                    psbOpenFile.Enabled = false;
                    psbToImport.Enabled = false;
                    break;

                case ParseCvStatus.Validated:
                    psbOpenFile.Enabled = false;
                    psbToImport.Enabled = true;
                    break;

                // Same buttons as Validated; the difference shows in FormClosing, which does not
                // prompt for this status.
                case ParseCvStatus.UsedForImport:
                    psbOpenFile.Enabled = false;
                    psbToImport.Enabled = true;
                    break;
            }
        }

        // -------------------------------------------------------------------------- //
        // FormParseCv_FormClosing
        // -------------------------------------------------------------------------- //
        private void FormParseCv_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (status == ParseCvStatus.Parsed || status == ParseCvStatus.Validated)
            {
                // The close is cancelled when YesNoBox returns false, keeping an unimported parse
                // result open.
                e.Cancel = !OF.YesNoBox(SoltaZaStrings.Sluiten, RegelneefStrings.FormParseCv_SluitenDoorgaan);
            }
        }

        /// <summary>
        /// Runs from Initial through Parsed, then Validated, then UsedForImport; DoValidate can
        /// move the status back from Validated to Parsed.
        /// </summary>
        private enum ParseCvStatus
        {
            Initial,
            Parsed,
            Validated,
            UsedForImport
        }

        // -------------------------------------------------------------------------- //
        // psbHelp_Click
        // -------------------------------------------------------------------------- //

        private void psbHelp_Click(object sender, EventArgs e)
        {
            // HelpTopic is set in InitializeComponent.
            OF.ShowHelp(HelpTopic);
        }
    }
}
