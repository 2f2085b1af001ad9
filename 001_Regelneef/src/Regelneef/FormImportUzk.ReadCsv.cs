/*
 * Loads candidate records into the import grid from a semicolon-separated file or from one
 * already-parsed record, and also holds the form's fields, constructor and message handling.
 * ReadCsv reads the whole file into string arrays with ReadCSV and matches each header cell to an
 * ImportField. It then walks the data rows, writing each mapped cell into the shared ImportFields
 * set and handing that set to AddRecordToMainList once per row. ReadParsedUzk builds a single
 * ImportUzkModel directly from a ParsedUzkModel. Both paths first reset GrayColumns, then call
 * CheckFieldLengths and psbValidate_Click once all records are in mainList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using SoltaZa;
using WelveVio;
using Ninject;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using System.Globalization;
using CsvHelper;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using DallanoShared = RegelneefShared;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;

namespace Regelneef
{
    public partial class FormImportUzk : FormAppBase2
    {
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private WelveVio.OurButton psbRead;
        private System.Windows.Forms.StatusBar statusBar;
        private WelveVio.OurButton psbValidate;
        private BandedGridColumn colim_Sofinr;
        private BandedGridColumn colim_Persnr;
        private BandedGridColumn colim_Voornaam;
        private BandedGridColumn colim_init;
        private BandedGridColumn colim_tussen;
        private BandedGridColumn colim_Naam;
        private BandedGridColumn colim_geslachtchar;
        private BandedGridColumn colim_adres;
        private BandedGridColumn colim_huisnr;
        private BandedGridColumn colim_toev;
        private BandedGridColumn colim_postcode;
        private BandedGridColumn colim_plaats;
        private BandedGridColumn colim_Telefoon1;
        private BandedGridColumn colim_Telefoon2;
        private BandedGridColumn colim_Telefoon3;
        private BandedGridColumn colim_Geboorte;
        private BandedGridColumn colim_Paspoort;
        private BandedGridColumn colim_PaspoortDat;
        private BandedGridColumn colim_landoms;
        private BandedGridColumn colim_natiooms;
        private BandedGridView grvMain;
        private WelveVio.OurCheckBox chbShowErrors;
        private BandedGridColumn colim_filiaal;
        private WelveVio.OurButton psbImport;
        private BandedGridColumn colim_statusoms;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbEdit;
        private System.Windows.Forms.StatusBarPanel pnlInfo;
        private System.Windows.Forms.StatusBarPanel pnlSummary;
        private System.Windows.Forms.ContextMenu mnuReadFile;
        private System.Windows.Forms.MenuItem mniFreePack161;
        private BandedGridColumn colim_geboorteplaats;
        private BandedGridColumn colim_email;
        private System.Windows.Forms.MenuItem mniFreePack735;
        private DevExpress.XtraEditors.LabelControl label1;
        private WelveVio.OurComboBoxEdit cmbUzkImportKey;
        private BandedGridColumn colim_inschrijfdat;
        private DevExpress.XtraEditors.LabelControl lblEmptyColumnWarning;
        private System.Windows.Forms.MenuItem mnuRegelneefXmlv2;
        private BandedGridColumn colim_filecount;
        private DevExpress.XtraEditors.LabelControl label2;
        private WelveVio.OurCheckBox chbImportUzkDeleteFile;
        private WelveVio.OurLookUpEdit cmbImportFiliaal;
        private System.Windows.Forms.MenuItem mniExcel;
        private BandedGridColumn colim_geboorteland;
        private BandedGridColumn colim_uitlener;
        private BandedGridColumn colim_certcount;
        private BandedGridColumn colim_functiesBuffer;
        private WelveVio.OurCheckBox chbBetreftInschrijving;
        private DevExpress.XtraGrid.Views.Grid.GridView grvErrors;
        private GridColumn colms_msg;
        private BandedGridColumn colim_niveau;
        private BandedGridColumn colim_waarschuwen;
        private BandedGridColumn colim_adresafw;
        private BandedGridColumn colim_huisnrafw;
        private BandedGridColumn colim_toevafw;
        private BandedGridColumn colim_postcodeafw;
        private BandedGridColumn colim_plaatsafw;
        private BandedGridColumn colim_landomsafw;
        private BandedGridColumn colim_iban;
        private BandedGridColumn colim_bic;
        private BandedGridColumn colim_betalingnaam;
        private BandedGridColumn colim_betalingplaats;
        private BandedGridColumn colim_verblijfsverg;
        private BandedGridColumn colim_verblijfsverggeldig;
        private BandedGridColumn colim_rbwnr;
        private BandedGridColumn colim_rbwgeldig;
        private BandedGridColumn colim_zorgverz;
        private BandedGridColumn colim_zorgpolis;
        private BandedGridColumn colim_uurloon;
        private BandedGridColumn colim_contactmemo;
        private BandedGridColumn colim_bemiddel;
        private BandedGridColumn colim_rbw_a;
        private BandedGridColumn colim_rbw_b;
        private BandedGridColumn colim_rbw_be;
        private BandedGridColumn colim_rbw_c;
        private BandedGridColumn colim_rbw_ce;
        private BandedGridColumn colim_rbw_d;
        private BandedGridColumn colim_rbw_de;
        private BandedGridColumn colim_eigenvervoer;
        private BandedGridColumn colim_rbw_t;
        private System.Windows.Forms.MenuItem mniCsv;
        private WelveVio.OurButton psbHelp;
        private System.Windows.Forms.MenuItem mniRegelTransport;
        private WelveVio.OurButton psbImportInbox;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mniImportFilesApi;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private BandedGridColumn colim_functiecount;
        private BandedGridColumn colim_opleidcount;
        private BandedGridColumn colim_ervaringcount;

        /// <summary>
        /// Set back to null whenever a refresh message with token "CERTI" reaches
        /// HandleRefreshMessage.
        /// </summary>
        private List<CertiModel> _certiList = null;

        #region Member vars
        /// <summary>
        /// Header names in the file are matched against these field names through
        /// ImportFields.FindColumnName, so a header must match one of them to be read.
        /// </summary>
        const string impField_SOFINR = "BSN";
        const string impField_PERSNR = "Persnr";
        const string impField_FILECOUNT = "Filecount";
        const string impField_FILIAAL = "Filiaal";
        const string impField_VOORNAAM = "Voornaam";
        const string impField_GESLACHTCHAR = "Geslachtchar";
        const string impField_INIT = "Init";
        const string impField_TUSSEN = "Tussen";
        const string impField_NAAM = "Naam";
        const string impField_ADRES = "Adres";
        const string impField_HUISNR = "Huisnr";
        const string impField_TOEV = "Toev";
        const string impField_POSTCODE = "Postcode";
        const string impField_PLAATS = "Plaats";
        const string impField_NATIOOMS = "Natiooms";
        const string impField_LANDOMS = "Landoms";
        const string impField_INSCHRIJFDAT = "Inschrijfdat";
        const string impField_GEBOORTE = "Geboorte";
        const string impField_GEBOORTEPLAATS = "Geboorteplaats";
        const string impField_GEBOORTELAND = "Geboorteland";
        const string impField_TELEFOON1 = "Telefoon1";
        const string impField_TELEFOON2 = "Telefoon2";
        const string impField_TELEFOON3 = "Telefoon3";
        const string impField_EMAIL = "Email";
        const string impField_PASPOORT = "Paspoort";
        const string impField_PASPOORTDAT = "PaspoortDat";
        const string impField_BEMIDDEL = "Bemiddelaar";
        const string impField_UITLENER = "Uitlener";
        const string impField_FUNCTIE = "Functie";
        const string impField_FUNCTIE2 = "Functie2";
        const string impField_FUNCTIE3 = "Functie3";
        const string impField_FUNCTIE4 = "Functie4";
        const string impField_FUNCTIE5 = "Functie5";
        const string impField_NIVEAU = "Niveau";
        const string impField_WAARSCHUWEN = "Waarschuwen";
        const string impField_STRAATAFW = "StraatAfw";
        const string impField_HUISNRAFW = "HuisnrAfw";
        const string impField_TOEVAFW = "ToevAfw";
        const string impField_POSTCODEAFW = "PostcodeAfw";
        const string impField_PLAATSAFW = "PlaatsAfw";
        const string impField_LANDAFW = "LandAfw";
        const string impField_IBAN = "IBAN";
        const string impField_BIC = "BIC";
        const string impField_BETALINGNAAM = "BetalingNaam";
        const string impField_BETALINGPLAATS = "BetalingPlaats";
        const string impField_VERBLIJFSVERG = "Verblijfsverg";
        const string impField_VERBLIJFSVERGGELDIG = "VerblijfsvergGeldig";
        const string impField_RBWNR = "RbwNr";
        const string impField_RBWGELDIG = "RbwGeldig";
        const string impField_RBW_A = "RBW_A";
        const string impField_RBW_B = "RBW_B";
        const string impField_RBW_BE = "RBW_BE";
        const string impField_RBW_C = "RBW_C";
        const string impField_RBW_CE = "RBW_CE";
        const string impField_RBW_D = "RBW_D";
        const string impField_RBW_DE = "RBW_DE";
        const string impField_RBW_T = "RBW_T";
        const string impField_EIGENVERVOER = "EIGENVERVOER";
        const string impField_ZORGVERZ = "ZorgVerz";
        const string impField_ZORGPOLIS = "ZorgPolis";
        const string impField_UURLOON = "Uurloon";
        const string impField_CONTACTMEMO = "ContactMemo";
        /// <summary>
        /// Fields whose names end in one of these two suffixes are treated as certificate fields:
        /// the " nr" one is read as text and the " geldigtot" one as a date.
        /// </summary>
        const string certNrPostfix = " nr";
        const string certGeldigPostfix = " geldigtot";

        // velden voor XML2-bestanden:
        const string xmlField_Roepnaam = "Roepnaam";
        const string xmlField_Geslacht = "Geslacht";
        const string xmlField_Voorletters = "Voorletters";
        const string xmlField_Tussenvoegsel = "Tussenvoegsel";
        const string xmlField_Achternaam = "Achternaam";
        const string xmlField_Straat = "Straat";
        const string xmlField_Huisnummer = "Huisnummer";
        const string xmlField_Toevoeging = "Toevoeging";
        const string xmlField_Postcode = "Postcode";
        const string xmlField_Plaats = "Plaats";
        const string xmlField_Email = "Email";
        const string xmlField_Telefoon = "Telefoon";
        const string xmlField_Telefoon2 = "Telefoon2";
        const string xmlField_Telefoon3 = "Telefoon3";
        const string xmlField_Nationaliteit = "Nationaliteit";
        const string xmlField_Geboortedatum = "Geboortedatum";
        const string xmlField_Rijbewijs_A = "Rijbewijs_A";
        const string xmlField_Rijbewijs_B = "Rijbewijs_B";
        const string xmlField_Rijbewijs_BE = "Rijbewijs_BE";
        const string xmlField_Rijbewijs_C = "Rijbewijs_C";
        const string xmlField_Rijbewijs_CE = "Rijbewijs_CE";
        const string xmlField_Rijbewijs_D = "Rijbewijs_D";
        const string xmlField_Rijbewijs_DE = "Rijbewijs_DE";
        const string xmlField_Rijbewijs_T = "Rijbewijs_T";
        const string xmlField_Eigenvervoer = "Eigenvervoer";
        const string xmlField_Beschikbaar = "Beschikbaar";
        const string xmlField_Inschrijfdatum = "Inschrijfdatum";
        const string xmlField_Sofinummer = "BSN";
        const string xmlField_Personeelsnummer = "Personeelsnummer";
        const string xmlField_Land = "Land";
        const string xmlField_Geboorteplaats = "Geboorteplaats";
        const string xmlField_Geboorteland = "Geboorteland";
        const string xmlField_Paspoort = "Paspoort";
        const string xmlField_PaspoortGeldig = "Paspoortgeldig";
        const string xmlField_IdentType = "IDType";
        const string xmlField_IdentNr = "IDnr";
        const string xmlField_IdentGeldig = "IDGeldig";
        const string xmlField_VerblijfNr = "VerblijfNr";
        const string xmlField_VerblijfGeldig = "VerblijfGeldig";
        const string xmlField_RijbewijsNr = "RijbewijsNr";
        const string xmlField_RijbewijsGeldig = "RijbewijsGeldig";
        const string xmlField_Functie = "Functie";
        const string xmlField_Uitlener = "Uitlener";
        const string xmlField_Contact = "Contact";

        /// <summary>
        /// Holds one ImportUzkModel per imported record; ReadParsedUzk adds to it directly, and
        /// ReadCsv fills it through AddRecordToMainList.
        /// </summary>
        List<DallanoShared.ImportUzkModel> mainList;

        IUzkRepo repo;
        #endregion

        /// <summary>
        /// Stops with an info box when the file cannot be read, when no header matches, or when
        /// there is no column for the last name (Naam). Otherwise every data row is imported, and
        /// unmatched header names are reported only afterwards, so they never block the import.
        /// </summary>
        public async Task ReadCsv(string fileName)
        {
            bool proceed = true;
            ImportFields impFields = null;
            List<string[]> csvList = null;
            string unmatchedColumns = "";
            string zieHelp = DallanoStrings.FormImportKlant_ZieHelp;

            try
            {
                // Any exception from opening or parsing the file, including a CsvHelper error, is
                // caught below and shown to the user together with the file name.
                csvList = ReadCSV(fileName);
            }
            catch (Exception ex)
            {
                OF.InfoBox(this.Text, string.Format(SoltaZaStrings.BijOpenenVan_0_TradFout_1_Op, fileName, ex.Message));
                proceed = false;
            }

            if (proceed)
            {
                // Grayed columns from an earlier import are cleared before this file's columns are
                // matched.
                GrayColumns.Clear();
                CheckGrayColumns();
                string caption = this.mniExcel.Text;

                impFields = await CreateImportFields();
                string importFiliaal = "";
                if (cmbImportFiliaal.EditValue != null)
                    importFiliaal = cmbImportFiliaal.EditValue.ToString();

                // Runs before any header name is matched against the fields.
                SetSupportedExcelColumnNames(impFields);

                int colNr = 0;
                // ReadCSV always puts the header first, so row 0 exists and its length gives the
                // number of columns to scan.
                int colNrMax = csvList[0].Length;

                while (colNr < colNrMax)
                {  // read all columnnames in the CSV and try to match them with impFields:
                    string colNameInFile = csvList[0][colNr].Trim();
                    if (colNameInFile.Length > 0)
                    {
                        // When two headers match the same field, the later column overwrites
                        // ColumnPos and wins; for example, two Naam columns at positions 2 and 5
                        // leave ColumnPos at 5.
                        int fieldPos = impFields.FindColumnName(colNameInFile);
                        if (fieldPos > -1)
                            impFields[fieldPos].ColumnPos = colNr;
                        else
                        {
                            unmatchedColumns = unmatchedColumns + "\n" + colNameInFile; // add unmatched columnname for User-feedback
                        }
                    }
                    colNr++;
                }


                // The last-name check is separate, so a file whose other columns match but which
                // has no Naam column is still refused.
                if (!impFields.HasMatchingColumns)
                {
                    OF.InfoBox(Text, DallanoStrings.FormImportKlant_BevatGeenHerkendeKolommen + "\n" + zieHelp);
                    proceed = false;
                }
                else if (impFields[impField_NAAM].ColumnPos == -1)
                {
                    OF.InfoBox(Text, DallanoStrings.FormImportUzk_Excel_GeenColVoorAchternaam + "\n" + zieHelp);
                    proceed = false;
                }

            }

            if (proceed)
            {
                // Every field without a matching column and with a grid column is grayed, so the
                // user can see which columns the file did not supply.
                foreach (var impf in impFields.Fields.Where(m => m.ColumnPos == -1))
                    if (impf.GridColumn != null)
                        GrayColumns.Add(impf.GridColumn);
                CheckGrayColumns();

                // The query is turned into a list with ToList before any removal, so Fields is not
                // changed while it is being enumerated. Only certificate fields with no column in
                // this file are removed.
                foreach (var impFieldCert in impFields.Fields.Where(m =>
                    (m.FieldName.EndsWith(certNrPostfix) || m.FieldName.EndsWith(certGeldigPostfix)) &&
                    m.ColumnPos == -1).ToList())
                {
                    impFields.Fields.Remove(impFieldCert);
                }


                // transfer data:
                using (var h = new HourGlass())
                {
                    
                    // Each group decides how a cell is converted: plain text, a date through
                    // ImportCsvDate, a decimal through ToDecimal, or job-function text.
                    string[] impFieldNamesNormal = GetExcelImpFieldNamesNormal();
                    string[] impFieldNamesDate = GetExcelImpFieldNamesDate();
                    string[] impFieldNamesDecimal = GetExcelImpFieldNamesDecimal();
                    string[] impFieldNamesFunctie = GetExcelImpFieldNamesFunctie();

                    // Row 0 is the header, so data runs from index 1 to Count - 1. A file with a
                    // header and two rows gives lastRow = 2 and reads rows 1 and 2, while a
                    // header-only file imports nothing.
                    int lastRow = csvList.Count - 1;
                    int rowCounter = 1;
                    while (rowCounter <= lastRow)
                    {
                        // The same ImportFields object is reused for every row. Only fields with a
                        // column are written, and ReadCSV pads short rows to the header length, so
                        // every ColumnPos is a valid index into the row.
                        foreach (string fieldName in impFieldNamesNormal)
                        {
                            var importField = impFields[fieldName];
                            if (importField.ColumnPos > -1)
                                importField.StringValue = csvList[rowCounter][importField.ColumnPos];
                        }
                        {
                            // Filiaal is handled on its own. Without a Filiaal column, every row
                            // takes the branch shown in cmbImportFiliaal instead of keeping the
                            // previous row's value.
                            var importField = impFields[impField_FILIAAL];
                            if (importField.ColumnPos > -1)
                                importField.StringValue = csvList[rowCounter][importField.ColumnPos];
                            else
                                importField.StringValue = cmbImportFiliaal.Text;
                        }


                        foreach (string fieldName in impFieldNamesDate)
                        {
                            // ImportCsvDate first resets the value to MinValue, so a blank or
                            // unparsable date cell never keeps the date from the previous row.
                            var importField = impFields[fieldName];
                            if (importField.ColumnPos > -1)
                                ImportCsvDate(csvList[rowCounter][importField.ColumnPos], importField);
                        }

                        foreach (string fieldName in impFieldNamesDecimal)
                        {
                            var importField = impFields[fieldName];
                            if (importField.ColumnPos > -1)
                                importField.DecimalValue = csvList[rowCounter][importField.ColumnPos].ToDecimal();
                        }

                        foreach (string fieldName in impFieldNamesFunctie)
                        {
                            var importField = impFields[fieldName];
                            if (importField.ColumnPos > -1)
                                importField.StringValue = csvList[rowCounter][importField.ColumnPos];
                        }

                        // Scans every matched field but acts only on certificate fields,
                        // recognised by their name suffix.
                        foreach (var importFieldCert in impFields.Fields.Where(m => m.ColumnPos > -1))
                        {
                            if (importFieldCert.FieldName.EndsWith(certNrPostfix))
                                importFieldCert.StringValue = csvList[rowCounter][importFieldCert.ColumnPos];
                            else if (importFieldCert.FieldName.EndsWith(certGeldigPostfix))
                                ImportCsvDate(csvList[rowCounter][importFieldCert.ColumnPos], importFieldCert);

                        }

                        // Awaited once per row while impFields still holds this row's values; the
                        // next pass overwrites them.
                        await AddRecordToMainList(impFields);

                        rowCounter++;
                    }

                }

                // Length checks and validation run once for the whole batch, not per row.
                CheckFieldLengths();
                psbValidate_Click(null, null);
                if (unmatchedColumns.Length > 0)
                {
                    // The unmatched header names collected during matching are listed one per line
                    // under the help hint.
                    string msg = DallanoStrings.FormImportKlant_NietAlleKolHerkend + " " + zieHelp;
                    msg = msg + "\n\n" + DallanoStrings.FormImportKlant_NietGelezenZijn + ":\n";
                    msg = msg + unmatchedColumns;
                    OF.InfoBox(DallanoStrings.FormImportKlant_NietGelezenKolommen, msg);
                }

            }
        }

        /// <summary>
        /// Returns the header as the first array and then one array per record. Short records are
        /// padded with empty strings to the header's length, while longer ones are kept as they
        /// are. Exceptions are not caught here and reach the caller.
        /// </summary>
        private List<string[]> ReadCSV(string file)
        {
            List<string[]> result = new List<string[]>();

            // changed encoding to default cause otherwise will not work with texteditor papyrus:
            using (StreamReader sr = new StreamReader(file, System.Text.Encoding.Default))
            {
                using (CsvHelper.CsvReader reader = new CsvReader(sr, System.Globalization.CultureInfo.InvariantCulture))
                {
                    // Cells are split on semicolons, and parsing uses the invariant culture.
                    reader.Configuration.Delimiter = ";";
                    sr.BaseStream.Position = 0;
                    // The first Read loads the first line, and ReadHeader then makes it the
                    // header, so HeaderRecord becomes result[0].
                    reader.Read();
                    reader.ReadHeader();
                    result.Add(reader.Context.HeaderRecord);
                    while (reader.Read())
                    {
                        // Rows shorter than the header are padded with empty cells.
                        string[] record = reader.Context.Record;
                        // Example: with a 5-column header and a row of 3 cells, two empty strings
                        // are appended to give 5 cells.
                        int headerLength = result[0].Length;
                        if (record.Length < headerLength)
                            record = record.Concat(Enumerable.Repeat("", headerLength - record.Length)).ToArray();
                        result.Add(record);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the parsed date, or DateTime.MinValue, into importField.DateTimeValue. MinValue
        /// stands for "no date" for a blank cell, an unparsable cell, a field without a column, and
        /// the value 31-12-1899.
        /// </summary>
        private void ImportCsvDate(string dateString, ImportField importField)
        {
            // The value is reset first because the same ImportField is reused for every CSV row.
            importField.DateTimeValue = DateTime.MinValue;
            if (importField.ColumnPos > -1)
            {
                if (StringExtensions.IsNullOrWhiteSpace(dateString) == false)
                {
                    DateTime imDat = OF.ParseDateString_DD_MM_YYYY(dateString);
                    // A parse result of MinValue counts as a failure and leaves the field at
                    // MinValue; a successful result keeps only its date part.
                    if (imDat != DateTime.MinValue)
                        importField.DateTimeValue = imDat.Date;
                }

                // A cell that parses to 31-12-1899 ends up as MinValue, exactly like a blank cell.
                if (importField.DateTimeValue.Year == 1899 && importField.DateTimeValue.Month == 12 && importField.DateTimeValue.Day == 31)
                {
                    importField.DateTimeValue = DateTime.MinValue;
                }

            }
        }
        /// <summary>
        /// Adds exactly one record per call, made from an already-parsed model, without touching
        /// earlier records in mainList. Text values pass through OF.Left with the maximum lengths
        /// given here, and plaats, geboorteplaats and landoms are also upper-cased.
        /// </summary>
        public void ReadParsedUzk(ParsedUzkModel parsedModel)
        {
            // Clearing and applying the gray columns first resets the grid's look.
            // CheckMissingParsedUzkElements then adds the columns that this path never fills.
            GrayColumns.Clear();
            CheckGrayColumns();
            CheckMissingParsedUzkElements();

            ImportUzkModel imModel = new ImportUzkModel();

            imModel.im_geslachtchar = OF.Left(parsedModel.Geslacht, 1);
            imModel.im_voornaam = OF.Left(parsedModel.Roepnaam, 28);
            imModel.im_init = OF.Left(parsedModel.Initialen, 10);
            imModel.im_tussen = OF.Left(parsedModel.Tussenvoegsel, 7); 
            imModel.im_naam = OF.Left(parsedModel.Achternaam, 35);
            // The whole street value goes into im_adres, which is why house number and suffix are
            // set to empty strings below.
            imModel.im_adres = OF.Left(parsedModel.Straat, 60);
            imModel.im_huisnr = "";
            imModel.im_toev = "";
            imModel.im_postcode = OF.Left(parsedModel.Postcode, 8);
            imModel.im_plaats = OF.Left(parsedModel.Plaats, 30).ToUpper();
            imModel.im_telefoon1 = OF.Left(parsedModel.Telefoon1, 14);
            imModel.im_telefoon2 = OF.Left(parsedModel.Telefoon2, 14);
            imModel.im_telefoon3 = OF.Left(parsedModel.Telefoon3, 14);
            imModel.im_email = OF.Left(parsedModel.Email, 50);
            imModel.im_geboorte = parsedModel.Geboortedatum;
            imModel.im_geboorteplaats = OF.Left(parsedModel.Geboorteplaats, 30).ToUpper();
            imModel.im_landoms = OF.Left(parsedModel.Land, 40).ToUpper() ;
            // The nationality is copied without OF.Left, unlike the other text fields.
            imModel.im_natiooms = parsedModel.Nationaliteit;
            // The branch comes from the form's combo text, not from the parsed model.
            imModel.im_filiaal = this.cmbImportFiliaal.Text;
            // The model is added to mainList before its education, experience and file lists are
            // filled; the entries added below land on this same object.
            mainList.Add(imModel);

            foreach (ParsedUzkOpleidModel parsedOpleid in parsedModel.OpleidingList)
            {
                ImportUzkOpleidModel imOpl = new ImportUzkOpleidModel();
                imOpl.OpleidNaam = parsedOpleid.OpleidNaam;
                imOpl.Instituut = parsedOpleid.Instituut;
                imOpl.Periode = parsedOpleid.Periode;
                imOpl.Voltooid = parsedOpleid.Voltooid;
                imModel.Opleidingen.Add(imOpl);
            }

            foreach (ParsedUzkErvaringModel parsedErv in parsedModel.ErvaringList)
            {
                ImportUzkErvaringModel imErv = new ImportUzkErvaringModel();
                imErv.Bedrijf = parsedErv.Bedrijf;
                imErv.Plaats = parsedErv.Plaats;
                imErv.Periode = parsedErv.Periode;
                imErv.Functie = parsedErv.Functie;
                imErv.Werkzaamheden = parsedErv.Werkzaamheden;
                imModel.Ervaringen.Add(imErv);
            }

            // A CV file is attached only when a file name is present. The name is used for both
            // naam and naamdef, and the bytes become the content.
            if (parsedModel.CvFileName.IsNotNullOrWhiteSpace())
            {
                imModel.Bestanden.Add(new ImportUzkBestandModel() { naam = parsedModel.CvFileName, naamdef = parsedModel.CvFileName, content = parsedModel.CvFileBytes });
                // The file count is taken from Bestanden after the CV has been added, and im_map
                // is then derived from the last name, initials and tussenvoegsel.
                imModel.im_filecount = imModel.Bestanden.Count;
                if (imModel.im_filecount > 0)
                    imModel.im_map = NameUtils.NaamInit(imModel.im_naam, imModel.im_init, imModel.im_tussen);
            }
            // The single new record is length-checked and validated as soon as it is added.
            CheckFieldLengths();
            psbValidate_Click(null, null);



        }

        /// <summary>
        /// Adds to GrayColumns the grid columns that ReadParsedUzk never fills. The list only grows
        /// here, so it relies on the caller clearing GrayColumns beforehand.
        /// </summary>
        private void CheckMissingParsedUzkElements()
        {
            GrayColumns.AddRange(new List<BandedGridColumn>()
            {
                colim_uitlener,
                colim_niveau,
                colim_waarschuwen,
                colim_bemiddel,
                colim_adresafw,
                colim_huisnrafw,
                colim_toevafw,
                colim_postcodeafw,
                colim_plaatsafw,
                colim_landomsafw,
                colim_iban,
                colim_bic,
                colim_betalingnaam,
                colim_betalingplaats,
                colim_verblijfsverg,
                colim_verblijfsverggeldig,
                colim_rbwnr,
                colim_rbwgeldig,
                colim_zorgverz,
                colim_zorgpolis,
                colim_uurloon,
                colim_contactmemo,
                colim_inschrijfdat,
                colim_Sofinr,
                colim_Persnr,
                colim_geboorteland,
                colim_rbw_a,
                colim_rbw_b,
                colim_rbw_be,
                colim_rbw_c,
                colim_rbw_ce,
                colim_rbw_d,
                colim_rbw_de,
                colim_rbw_t,
                colim_eigenvervoer,
                colim_functiesBuffer,
                colim_Paspoort,
                colim_PaspoortDat
            });
        }

        #region Prop's

        /// <summary>
        /// Reads and writes the check state of chbBetreftInschrijving directly, so the checkbox is
        /// the only place this flag is stored.
        /// </summary>
        private bool BetreftInschrijving
        {
            get
            {
                return chbBetreftInschrijving.Checked;
            }
            set
            {
                chbBetreftInschrijving.Checked = value;
            }
        }

        #endregion Prop's
        /// <summary>
        /// Grid columns for which the current source supplies no data; each import clears the list
        /// and then refills it.
        /// </summary>
        List<BandedGridColumn> GrayColumns = new List<BandedGridColumn>();
        ImportSummary importSummary = new ImportSummary();
        DallanoShared.RegelTransModel currentRegelTransModel = null;
        DallanoShared.DocModel currentDocModel = null;

        /// <summary>
        /// Updated from refresh messages with token "IMPORTFILES" and shown as the text of
        /// psbImportInbox.
        /// </summary>
        int importInboxCount = 0;
        string currentImportFile = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Resolved from AppRoot once, when the form is created.
        /// </summary>
        private ILandRepo landRepo = AppRoot.Get<ILandRepo>();
        /// <summary>
        /// Sets up the main grid and the error grid, then registers for refresh messages with token
        /// "CERTI". Dispose removes that registration.
        /// </summary>
        public FormImportUzk()
        {
            InitializeComponent();
            mainList = new List<DallanoShared.ImportUzkModel>();
            // The repository is resolved once per form instance through AppRoot.
            repo = AppRoot.Get<IUzkRepo>();

            grdMain.ShowOnlyPredefinedDetails = true;
            AppClass.Instance.SetGridDefaults(grvMain);
            // Grouping and column moving are turned off on the main grid.
            grvMain.OptionsCustomization.AllowGroup = false;
            grvMain.OptionsCustomization.AllowColumnMoving = false;


            AppClass.Instance.SetGridDefaults(grvErrors);
            grvErrors.OptionsView.ShowColumnHeaders = false;
            grvErrors.OptionsBehavior.Editable = false;
            grvErrors.OptionsView.RowAutoHeight = false;
            grvErrors.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            grvErrors.OptionsView.ShowIndicator = false;
            grvErrors.OptionsView.ShowVerticalLines = DefaultBoolean.True;
            // Gives a selected row in grvErrors the same look as a normal row while the grid has
            // no focus.
            grvErrors.Appearance.HideSelectionRow.Assign(grvErrors.PaintAppearance.Row);

            GridViewForSelection = grvMain;

            UserPermString = "FORMIMPORTUZK";

            Messenger.Default.Register<WelveVio.OurRefreshMessage>(this, "CERTI", HandleRefreshMessage);
        }

        /// <summary>
        /// The token picks the action. "IMPORTFILES" with a type-1 ImportFilesNotifyModel updates
        /// the inbox count shown on psbImportInbox; "CERTI" sets _certiList back to null. Messages
        /// of any other type or token are ignored.
        /// </summary>
        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("IMPORTFILES"))
            {
                if (msg.Info is ImportFilesNotifyModel)
                {
                    ImportFilesNotifyModel info = (ImportFilesNotifyModel)msg.Info;
                    if (info.Type == 1)
                    {
                        importInboxCount = info.FileCount;
                        psbImportInbox.Text = string.Format("{0}", importInboxCount);
                    }
                }
            }
            else if (msg.Token.Equals("CERTI"))
            {
                _certiList = null;
            }
        }

        /// <summary>
        /// The messenger registration made in the constructor is removed inside the check for a
        /// non-null components container, before the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    Messenger.Default.Unregister(this);
                }
            }
            base.Dispose(disposing);
        }
    }
}
