/*
 * Builds the set of import fields used to read a spreadsheet row and turns one filled-in set into
 * an ImportUzkModel in mainList. CreateImportFields registers the fixed person fields, each tied
 * to a grid column, then five function slots and the certificate number and date fields taken from
 * GetCertiList. AddRecordToMainList reads those same fields by name, collects non-blank function
 * values, and maps certificate columns back to certificates by stripping the postfixes. It then
 * merges each certificate's number and date into one entry. Both methods build or match names from
 * GetCertiList's trimmed cr_oms, so the two must agree for certificates to be found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;

using DevExpress.XtraEditors;
using RegelneefShared;
using Newtonsoft.Json;
using WelveVio;
using Syncfusion.XlsIO;
using DevExpress.XtraPrinting;
using SoltaZa;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using System.ServiceModel;
using System.Net.NetworkInformation;
using CsvHelper;
using Aspose.Words.Tables;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.IO.Compression;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using ICSharpCode.SharpZipLib.Zip;

namespace Regelneef
{
    public partial class FormImportUzk : FormAppBase2
    {
        /// <summary>
        /// Expects impFields to be a set built by CreateImportFields with its values already filled
        /// from one source row. Every key read here must also have been registered there.
        /// </summary>
        private async Task AddRecordToMainList(ImportFields impFields)
        {
            // Maak een lege pers rij aan
            var model = new RegelneefShared.ImportUzkModel();

            // Bij Inschrijving het SofiNr in de hele list leeg maken, staat er vaak NL+ IBAN in
            if (!BetreftInschrijving) model.im_sofinr = impFields["BSN"].StringValue;

            // Keys are either impField_ constants or literal strings such as "Postcode", and each
            // must equal a name added in CreateImportFields. Text fields use StringValue, date
            // fields use DateTimeValueNullable, and the hourly wage uses DecimalValue.
            model.im_persnr = impFields[impField_PERSNR].StringValue;
            model.im_voornaam = impFields[impField_VOORNAAM].StringValue;
            model.im_naam = impFields[impField_NAAM].StringValue;
            model.im_adres = impFields[impField_ADRES].StringValue;
            model.im_postcode = impFields["Postcode"].StringValue;
            model.im_plaats = impFields["Plaats"].StringValue;
            model.im_telefoon1 = impFields[impField_TELEFOON1].StringValue;
            model.im_telefoon2 = impFields["Telefoon2"].StringValue;
            model.im_telefoon3 = impFields["Telefoon3"].StringValue;
            model.im_geboorte = impFields[impField_GEBOORTE].DateTimeValueNullable;
            model.im_paspoort = impFields["Paspoort"].StringValue;
            model.im_paspoortdat = impFields[impField_PASPOORTDAT].DateTimeValueNullable;
            model.im_huisnr = impFields[impField_HUISNR].StringValue;
            model.im_toev = impFields[impField_TOEV].StringValue;
            model.im_init = impFields[impField_INIT].StringValue;
            model.im_tussen = impFields[impField_TUSSEN].StringValue;
            model.im_natiooms = impFields[impField_NATIOOMS].StringValue;
            model.im_landoms = impFields[impField_LANDOMS].StringValue;
            // Only the first character of the gender cell is kept.
            model.im_geslachtchar = impFields[impField_GESLACHTCHAR].StringValue.Left(1);
            model.im_geboorteplaats = impFields["Geboorteplaats"].StringValue;
            model.im_geboorteland = impFields["Geboorteland"].StringValue;
            model.im_email = impFields["Email"].StringValue;
            model.im_inschrijfdat = impFields[impField_INSCHRIJFDAT].DateTimeValueNullable;
            model.im_filiaal = impFields[impField_FILIAAL].StringValue;
            model.im_bemiddel = impFields[impField_BEMIDDEL].StringValue;
            model.im_uitlener = impFields["Uitlener"].StringValue;
            model.im_niveau = impFields[impField_NIVEAU].StringValue;
            model.im_waarschuwen = impFields[impField_WAARSCHUWEN].StringValue;
            model.im_adresafw = impFields[impField_STRAATAFW].StringValue;
            model.im_huisnrafw = impFields[impField_HUISNRAFW].StringValue;
            model.im_toevafw = impFields[impField_TOEVAFW].StringValue;
            model.im_postcodeafw = impFields[impField_POSTCODEAFW].StringValue;
            model.im_plaatsafw = impFields[impField_PLAATSAFW].StringValue;
            model.im_landomsafw = impFields[impField_LANDAFW].StringValue;
            model.im_iban = impFields[impField_IBAN].StringValue;
            model.im_bic = impFields[impField_BIC].StringValue;
            model.im_betalingnaam = impFields[impField_BETALINGNAAM].StringValue;
            model.im_betalingplaats = impFields[impField_BETALINGPLAATS].StringValue;
            model.im_verblijfsverg = impFields[impField_VERBLIJFSVERG].StringValue;
            model.im_verblijfsverggeldig = impFields[impField_VERBLIJFSVERGGELDIG].DateTimeValueNullable;
            model.im_rbwnr = impFields[impField_RBWNR].StringValue;
            model.im_rbwgeldig = impFields[impField_RBWGELDIG].DateTimeValueNullable;
            model.im_rbw_a = impFields[impField_RBW_A].StringValue;
            model.im_rbw_b = impFields[impField_RBW_B].StringValue;
            model.im_rbw_be = impFields[impField_RBW_BE].StringValue;
            model.im_rbw_c = impFields[impField_RBW_C].StringValue;
            model.im_rbw_ce = impFields[impField_RBW_CE].StringValue;
            model.im_rbw_d = impFields[impField_RBW_D].StringValue;
            model.im_rbw_de = impFields[impField_RBW_DE].StringValue;
            model.im_rbw_t = impFields[impField_RBW_T].StringValue;
            model.im_eigenvervoer = impFields[impField_EIGENVERVOER].StringValue;
            model.im_zorgverz = impFields[impField_ZORGVERZ].StringValue;
            model.im_zorgpolis = impFields[impField_ZORGPOLIS].StringValue;
            model.im_uurloon = impFields[impField_UURLOON].DecimalValue;
            // Bare "\n" line breaks in the memo become "\r\n", the Windows line ending.
            model.im_contactmemo = impFields[impField_CONTACTMEMO].StringValue.Replace("\n", "\r\n");

            // The model is added to mainList here, before its Functies and Certificaten are filled
            // in below.
            mainList.Add(model);
            // Functies toevoegen
            foreach (var importFieldCert in impFields.Fields.Where(m => m.FieldName.StartsWith("Functie", StringComparison.CurrentCultureIgnoreCase) && m.ColumnPos > -1))
            {
                // Only fields whose name starts with "Functie" (any case) and that are mapped to a
                // source column (ColumnPos > -1) are read. Blank or whitespace cells are skipped,
                // so no empty function rows are created.
                if (importFieldCert.StringValue.IsNotNullOrWhiteSpace())
                {

                    // Each non-blank cell becomes its own function entry, and equal values from
                    // different columns are not combined.
                    var func = new RegelneefShared.ImportUzkFunctieModel { fu_oms = importFieldCert.StringValue };
                    model.Functies.Add(func);
                }
            }

            // Certificaten toevoegen
            foreach (var importFieldCert in impFields.Fields.Where(m => (m.FieldName.EndsWith(certNrPostfix) || m.FieldName.EndsWith(certGeldigPostfix)) && m.ColumnPos > -1))
            {
                // Every mapped certificate number or date column yields a separate record at
                // first. colnaam still holds the full field name, postfix included, and is cleaned
                // up further down.
                var cert = new RegelneefShared.ImportUzkCertModel();
                cert.colnaam = importFieldCert.FieldName;
                if (importFieldCert.FieldName.EndsWith(certNrPostfix))
                {
                    cert.nr = importFieldCert.StringValue;
                    cert.geldigtot = null;
                }
                else
                {
                    // A date column carries no number, and a number column (above) carries no
                    // date. The merge step below relies on this to tell them apart.
                    cert.nr = "";
                    cert.geldigtot = importFieldCert.DateTimeValueNullable;
                }


                // A record is kept only when its cell held a non-blank number or a date.
                if (cert.nr.IsNotNullOrWhiteSpace() || cert.geldigtot != null) model.Certificaten.Add(cert);
            }

            // When no certificate cell had data, the whole matching and merging step is skipped.
            if (model.Certificaten.Count > 0)
            {
                foreach (var certificaat in model.Certificaten)
                {
                    // Removing both postfixes turns the field name back into the certificate
                    // description, so the number and the date column of one certificate end up
                    // with the same colnaam.
                    certificaat.colnaam = certificaat.colnaam.Replace(certNrPostfix, "");
                    certificaat.colnaam = certificaat.colnaam.Replace(certGeldigPostfix, "");
                    // The certificate list is awaited again for every certificate record in this
                    // loop.
                    var certiList = await this.GetCertiList();
                    // The match ignores case but is otherwise exact. Column names were built from
                    // cr_oms after TrimEnd, so cr_oms is trimmed the same way before it is compared
                    // here.
                    var certi = certiList.Where(m => m.cr_oms.TrimEnd().Equals(certificaat.colnaam, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    // When no certificate matches, cr_id and cr_oms keep the values the record was
                    // created with.
                    if (certi != null)
                    {
                        certificaat.cr_id = certi.cr_id;
                        certificaat.cr_oms = certi.cr_oms;
                    }
                }

                // Drops every record whose cr_id is 0, which covers the records that found no
                // match above.
                model.Certificaten.RemoveAll(m => m.cr_id == 0);

                // defList gets one entry per distinct colnaam, and that entry collects the number
                // and date from all records of that certificate.
                var defList = new List<RegelneefShared.ImportUzkCertModel>();

                // Maak een lijst met certificaten zodat er informatie samengevoegd kan worden
                foreach (var oudCertificaat in model.Certificaten)
                {
                    // Grouping uses exact, case-sensitive equality on the stripped colnaam. For
                    // example, a number record with nr "123" and a date record with a date, both
                    // with colnaam "VCA", end up as one VCA entry holding both values.
                    var defCertificaat = defList.Where(m => m.colnaam == oudCertificaat.colnaam).FirstOrDefault();
                    if (defCertificaat==null)
                    {
                        defCertificaat = new RegelneefShared.ImportUzkCertModel();
                        defCertificaat.colnaam = oudCertificaat.colnaam;
                        defCertificaat.cr_id = oudCertificaat.cr_id;
                        defCertificaat.cr_oms = oudCertificaat.cr_oms;
                        defList.Add(defCertificaat);
                    }

                    // Only non-blank numbers and non-null dates are copied, so merging a date
                    // record never wipes out a number that was already set. If two records carry a
                    // value for the same part, the later one in Fields order wins.
                    if (!oudCertificaat.nr.IsNullOrWhiteSpace()) defCertificaat.nr = oudCertificaat.nr;
                    if (oudCertificaat.geldigtot != null) defCertificaat.geldigtot = oudCertificaat.geldigtot;
                }

                // De lijst met certificaten voor deze werknemer vervangen door de definitieve lijst.
                model.Certificaten.Clear();
                // After this, the model holds at most one certificate per distinct colnaam, each
                // with whichever parts were present.
                model.Certificaten.AddRange(defList);
            }

        }

        /// <summary>
        /// Builds a fresh field set for the import. The names used here are the same keys
        /// AddRecordToMainList reads, and each grid column passed in links a field to a column of
        /// the banded grid.
        /// </summary>
        private async Task<ImportFields> CreateImportFields()
        {
            var impFields = new ImportFields();
            // "BSN" is registered here even when BetreftInschrijving is set; AddRecordToMainList
            // just doesn't copy it into the model in that case.
            impFields.Add(new ImportField("BSN", colim_Sofinr));
            impFields.Add(new ImportField(impField_PERSNR, colim_Persnr));
            impFields.Add(new ImportField(impField_FILIAAL, colim_filiaal));
            impFields.Add(new ImportField(impField_VOORNAAM, colim_Voornaam));
            impFields.Add(new ImportField(impField_GESLACHTCHAR, colim_geslachtchar));
            impFields.Add(new ImportField(impField_INIT, colim_init));
            impFields.Add(new ImportField(impField_TUSSEN, colim_tussen));
            impFields.Add(new ImportField(impField_NAAM, colim_Naam));
            impFields.Add(new ImportField(impField_ADRES, colim_adres));
            impFields.Add(new ImportField(impField_HUISNR, colim_huisnr));
            impFields.Add(new ImportField(impField_TOEV, colim_toev));
            impFields.Add(new ImportField("Postcode", colim_postcode));
            impFields.Add(new ImportField("Plaats", colim_plaats));
            impFields.Add(new ImportField(impField_NATIOOMS, colim_natiooms));
            impFields.Add(new ImportField(impField_LANDOMS, colim_landoms));
            impFields.Add(new ImportField(impField_INSCHRIJFDAT, colim_inschrijfdat));
            impFields.Add(new ImportField(impField_GEBOORTE, colim_Geboorte));
            impFields.Add(new ImportField("Geboorteplaats", colim_geboorteplaats));
            impFields.Add(new ImportField("Geboorteland", colim_geboorteland));
            impFields.Add(new ImportField(impField_TELEFOON1, colim_Telefoon1));
            impFields.Add(new ImportField("Telefoon2", colim_Telefoon2));
            impFields.Add(new ImportField("Telefoon3", colim_Telefoon3));
            impFields.Add(new ImportField("Email", colim_email));
            impFields.Add(new ImportField("Paspoort", colim_Paspoort));
            impFields.Add(new ImportField(impField_PASPOORTDAT, colim_PaspoortDat));
            impFields.Add(new ImportField(impField_BEMIDDEL, colim_bemiddel));
            impFields.Add(new ImportField("Uitlener", colim_uitlener));
            impFields.Add(new ImportField(impField_NIVEAU, colim_niveau));
            impFields.Add(new ImportField(impField_WAARSCHUWEN, colim_waarschuwen));
            impFields.Add(new ImportField(impField_STRAATAFW, colim_adresafw));
            impFields.Add(new ImportField(impField_HUISNRAFW, colim_huisnrafw));
            impFields.Add(new ImportField(impField_TOEVAFW, colim_toevafw));
            impFields.Add(new ImportField(impField_POSTCODEAFW, colim_postcodeafw));
            impFields.Add(new ImportField(impField_PLAATSAFW, colim_plaatsafw));
            impFields.Add(new ImportField(impField_LANDAFW, colim_landomsafw));
            impFields.Add(new ImportField(impField_IBAN, colim_iban));
            impFields.Add(new ImportField(impField_BIC, colim_bic));
            impFields.Add(new ImportField(impField_BETALINGNAAM, colim_betalingnaam));
            impFields.Add(new ImportField(impField_BETALINGPLAATS, colim_betalingplaats));
            impFields.Add(new ImportField(impField_VERBLIJFSVERG, colim_verblijfsverg));
            impFields.Add(new ImportField(impField_VERBLIJFSVERGGELDIG, colim_verblijfsverggeldig));
            impFields.Add(new ImportField(impField_RBWNR, colim_rbwnr));
            impFields.Add(new ImportField(impField_RBWGELDIG, colim_rbwgeldig));
            impFields.Add(new ImportField(impField_RBW_A, colim_rbw_a));
            impFields.Add(new ImportField(impField_RBW_B, colim_rbw_b));
            impFields.Add(new ImportField(impField_RBW_BE, colim_rbw_be));
            impFields.Add(new ImportField(impField_RBW_C, colim_rbw_c));
            impFields.Add(new ImportField(impField_RBW_CE, colim_rbw_ce));
            impFields.Add(new ImportField(impField_RBW_D, colim_rbw_d));
            impFields.Add(new ImportField(impField_RBW_DE, colim_rbw_de));
            impFields.Add(new ImportField(impField_RBW_T, colim_rbw_t));
            impFields.Add(new ImportField(impField_EIGENVERVOER, colim_eigenvervoer));
            impFields.Add(new ImportField(impField_ZORGVERZ, colim_zorgverz));
            impFields.Add(new ImportField(impField_ZORGPOLIS, colim_zorgpolis));
            impFields.Add(new ImportField(impField_UURLOON, colim_uurloon));
            impFields.Add(new ImportField(impField_CONTACTMEMO, colim_contactmemo));

            // Alle functie velden
            impFields.Add(new ImportField("Functie", (BandedGridColumn)null));
            // Function and certificate fields get a null grid column, because AddRecordToMainList
            // reads them from Fields filtered on ColumnPos rather than through the grid.
            impFields.Add(new ImportField(impField_FUNCTIE2, (BandedGridColumn)null));
            impFields.Add(new ImportField(impField_FUNCTIE3, (BandedGridColumn)null));
            impFields.Add(new ImportField(impField_FUNCTIE4, (BandedGridColumn)null));
            impFields.Add(new ImportField(impField_FUNCTIE5, (BandedGridColumn)null));

            // Alle certificaat velden
            foreach (var certi in await this.GetCertiList())
            {
                // The field name is the description with trailing spaces removed plus a postfix,
                // which is the same trimming used when matching back. A certificate gets a field
                // only for each active part, so one with only cr_geldigtot_active set produces
                // just a date field.
                if (certi.cr_nr_active) impFields.Add(new ImportField(certi.cr_oms.TrimEnd() + certNrPostfix , (BandedGridColumn)null));
                if (certi.cr_geldigtot_active) impFields.Add(new ImportField(certi.cr_oms.TrimEnd() + certGeldigPostfix, (BandedGridColumn)null));
            }

            // The returned set holds the fixed fields first, then the function slots, then the
            // certificate fields in GetCertiList order.
            return impFields;
        }
    }
}
