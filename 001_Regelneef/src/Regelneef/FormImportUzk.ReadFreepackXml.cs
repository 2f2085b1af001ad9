/*
 * Loads worker records for the import grid from three file layouts: a semicolon-separated export
 * with fixed field positions, a comma-separated export whose columns are found by header name, and
 * an XML document deserialized into RegelneefImport. Each reader first clears GrayColumns and
 * reapplies the shading. It then appends one ImportUzkModel per record to mainList and adds the
 * grid columns its layout cannot supply to GrayColumns. Last it runs CheckFieldLengths and
 * psbValidate_Click, so the new rows are length-checked and validated. currentImportFile is set to
 * the file only when mainList holds rows afterwards. The XML reader alone grays columns based on
 * file content, by searching the raw text through CheckMissingXmlElements and ContainsXmlElement,
 * and with BetreftInschrijving set no reader fills the BSN field.
 */
using DevExpress.Data;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Regelneef
{
    public partial class FormImportUzk : FormAppBase2
    {
        /// <summary>
        /// Reads a semicolon-separated file whose first line must begin with the marker [UZK002];
        /// every later line is one record with fields at fixed positions, e.g. position 3 is the
        /// personnel number and 31 to 37 the alternative (afw) address. If the file does not exist,
        /// nothing happens at all: no rows, no shading, no validation. A record line with fewer
        /// than 38 fields, or a blank or non-numeric value at position 3, 9 or 32, raises an
        /// exception out of this method.
        /// </summary>
        public void ReadFreepack161(string fileName)
        {
            // Clearing and reapplying the shading first removes the gray marks left by a
            // previously loaded layout before the new rows arrive.
            GrayColumns.Clear();
            CheckGrayColumns();
            string[] arr;
            string caption = mniFreePack161.Text;
            int regel = 0;
            bool fileIsValid = true;
      
            FileInfo fi = new FileInfo(fileName);
            if (fi.Exists)
            {
                bool first = true;
                // The text is decoded with the platform's default encoding unless the file starts
                // with a byte order mark.
                StreamReader sr = new StreamReader(File.OpenRead(fileName), Encoding.Default);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                // Peek returns -1 at end of stream, so the loop ends after the last line. regel
                // counts physical lines including the header and is only used for the progress
                // text in pnlInfo.
                while (sr.Peek() > -1)
                {
                    if (!fileIsValid)
                    {
                        break;
                    }

                    regel++;
                    pnlInfo.Text = string.Format("{0} {1}", RegelneefStrings.FormImportKlant_InlezenRegel, regel);
                    string value = sr.ReadLine();
                    // Values are taken purely by position after splitting on ';', so every record
                    // must keep the exact field order of the export.
                    arr = Convert.ToString(value).Split(';');
                    if (first)
                    {
                        first = false;
                        // Only the first 8 characters of the first field are compared. A shorter
                        // or different first line is reported through OF.InfoBox and ends the loop
                        // with no rows added, although the column shading and validation below
                        // still run.
                        if (arr[0].Length >= 8 && arr[0].Substring(0, 8) == "[UZK002]")
                            fileIsValid = true;
                        else
                        {
                            fileIsValid = false;
                            OF.InfoBox(caption, RegelneefStrings.FormImportKlant_ImportBestandOngeldig + ": " + fileName + ".");
                            break;
                        }
                    }
                    else
                    {
                        // int.Parse drops leading zeros, e.g. '000123' becomes '123', before the
                        // value goes to OF.Left with width 10. The house numbers at positions 9
                        // and 32 are handled the same way.
                        string im_persnr = OF.Left(int.Parse(arr[3]).ToString(), 10);
                        // Text fields are right-trimmed and passed to OF.Left with the width of
                        // the matching model field. Positions 0-2, 13, 21, 26, 28-30 and 36 are
                        // not read.
                        string im_voornaam = OF.Left(arr[4].TrimEnd(), 28);
                        string im_init = OF.Left(arr[5].TrimEnd(), 10);
                        string im_tussen = OF.Left(arr[6].TrimEnd(), 5);
                        string im_naam = OF.Left(arr[7].TrimEnd(), 25);
                        string im_adres = OF.Left(arr[8].TrimEnd(), 30);
                        string im_huisnr = OF.Left(int.Parse(arr[9]).ToString(), 5);
                        string im_toev = OF.Left(arr[10].TrimEnd(), 5);
                        string im_postcode = OF.Left(arr[11].TrimEnd(), 7);
                        // Place names are upper-cased, as are the alternative place and the birth
                        // place.
                        string im_plaats = OF.Left(arr[12].TrimEnd().ToUpper(), 30);
                        string im_landoms = OF.Left(arr[14].TrimEnd(), 40);
                        string im_adresafw = OF.Left(arr[31].TrimEnd(), 30);
                        string im_huisnrafw = OF.Left(int.Parse(arr[32]).ToString(), 5);
                        string im_toevafw = OF.Left(arr[33].TrimEnd(), 5);
                        string im_postcodeafw = OF.Left(arr[34].TrimEnd(), 7);
                        string im_plaatsafw = OF.Left(arr[35].TrimEnd().ToUpper(), 30);
                        string im_landomsafw = OF.Left(arr[37].TrimEnd(), 40);
                        string im_telefoon1 = OF.Left(arr[15].TrimEnd(), 14);
                        string im_telefoon2 = OF.Left(arr[16].TrimEnd(), 14);
                        string im_telefoon3 = OF.Left(arr[17].TrimEnd(), 14);
                        string im_geslachtchar = OF.Left(arr[18].TrimEnd(), 1);
                        // Dates are expected as yyyyMMdd, e.g. '19850412', and are converted with
                        // the ToDate extension into a nullable DateTime.
                        DateTime? im_geboorte = arr[19].TrimEnd().ToDate("yyyyMMdd");
                        string im_geboorteplaats = OF.Left(arr[20].TrimEnd().ToUpper(), 30);
                        string im_natiooms = OF.Left(arr[22].TrimEnd(), 40);
                        string im_paspoort = OF.Left(arr[23].TrimEnd(), 15);
                        DateTime? im_paspoortdat = arr[24].TrimEnd().TrimEnd().ToDate("yyyyMMdd"); 
                        string im_sofinr = OF.Left(arr[25].TrimEnd(), 15);


                        // A BSN of nine zeros is treated as no number and stored as an empty
                        // string.
                        if (im_sofinr == "000000000") im_sofinr = "";
                        string im_email = OF.Left(arr[27].TrimEnd(), 50);

                        ImportUzkModel imp = new ImportUzkModel();


                        // For enrolment imports (BetreftInschrijving) the BSN stays unset on the
                        // model, and its column is grayed after reading.
                        if (!BetreftInschrijving)
                            imp.im_sofinr = im_sofinr;

                        imp.im_persnr = im_persnr;
                        imp.im_voornaam = im_voornaam;
                        imp.im_naam = im_naam;
                        imp.im_adres = im_adres;
                        imp.im_huisnr = im_huisnr;
                        imp.im_toev = im_toev;
                        imp.im_postcode = im_postcode; 

                        imp.im_plaats = im_plaats;
                        imp.im_landoms = im_landoms;
                        imp.im_adresafw = im_adresafw;
                        imp.im_huisnrafw = im_huisnrafw;
                        imp.im_toevafw = im_toevafw;
                        imp.im_postcodeafw = im_postcodeafw;
                        imp.im_plaatsafw = im_plaatsafw;
                        imp.im_landomsafw = im_landomsafw;
                        imp.im_telefoon1 = im_telefoon1;
                        imp.im_telefoon2 = im_telefoon2;
                        imp.im_telefoon3 = im_telefoon3;
                        imp.im_geboorte = im_geboorte;
                        imp.im_paspoort = im_paspoort;
                        imp.im_paspoortdat = im_paspoortdat;
                        imp.im_init = im_init;
                        imp.im_tussen = im_tussen;
                        imp.im_natiooms = im_natiooms;
                        imp.im_geslachtchar = im_geslachtchar;
                        imp.im_geboorteplaats = im_geboorteplaats;
                        imp.im_email = im_email;
                        // Every row gets the branch currently chosen in cmbImportFiliaal, not a
                        // value from the file.
                        imp.im_filiaal = cmbImportFiliaal.Text;

                        // Rows are appended. This method does not clear mainList, so anything it
                        // already held stays in front of the new rows.
                        mainList.Add(imp);
                    }
                }
                sr.Close();
                // These are the columns this layout never fills. The list differs from
                // ReadFreepack735, which reads the enrolment date but not the alternative address.
                GrayColumns.AddRange(new List<DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn>() { colim_inschrijfdat, colim_geboorteland, colim_bemiddel, colim_uitlener, colim_functiesBuffer, colim_niveau, colim_waarschuwen, colim_iban, colim_bic, colim_betalingnaam, colim_betalingplaats, colim_verblijfsverg, colim_verblijfsverggeldig, colim_rbwnr, colim_rbwgeldig, colim_rbw_a, colim_rbw_b, colim_rbw_be, colim_rbw_c, colim_rbw_ce, colim_rbw_d, colim_rbw_de, colim_rbw_t, colim_eigenvervoer, colim_zorgverz, colim_zorgpolis, colim_uurloon, colim_contactmemo });
                if (BetreftInschrijving)
                    GrayColumns.Add(colim_Sofinr);

                CheckGrayColumns();
                // currentImportFile changes only when mainList is non-empty afterwards; with an
                // empty list the previous value stays.
                if (mainList.Count > 0)
                    currentImportFile = fileName;
                // Length checks run on the complete list first. Validation is then started by
                // calling the button handler directly with a null sender and null arguments.
                CheckFieldLengths();
                psbValidate_Click(null, null);
            }
        }


        /// <summary>
        /// Reads a comma-separated export whose first line names the columns. arrMapping turns
        /// those names into field positions, so the column order in the file is free, but every
        /// listed name must be present except the two preset ones. Each later line is a record, and
        /// a record broken over several physical lines is rejoined before its fields are read.
        /// </summary>
        private void ReadFreepack735(string fileName)
        {
            GrayColumns.Clear();
            CheckGrayColumns();
            string[] arr;
            int arrCount = 0;

            int regel = 0;
            bool fileIsValid = true;
            // Each row pairs a header name with its column index stored as text, and an empty
            // second cell means the column has not been found. Row order matters because the code
            // below reads entries by row number, e.g. row 4 for the house number and row 20 for
            // the full name, so inserting a row shifts every later index.
            string[,] arrMapping =
            {
                {"Uitzendkrachtnummer", "" },
            {impField_VOORNAAM, "" },
            {xmlField_Achternaam, "" },
            {xmlField_Straat, "" },
            {xmlField_Huisnummer, "" },
            {"Postcode", "" },
            {"Plaatsnaam", "" },
            {"Landnaam", "" },
            {"Telefoonnummer", "" },
            {"Telefoonnummer (2e)", "" },
            {"Telefoonnummer (3e)", "" },
            {xmlField_Geslacht, "" },
            {xmlField_Geboortedatum, "" },
            {"Nationaliteitsomschr.", "" },
            {"Paspoortnummer", "" },
            {"Paspoort datum", "" },
            {"Sofi-nummer", "" },
            {"Fase", "" },
            {impField_TUSSEN, "XXX" },
            {impField_TOEV, "XXX" },
            {"Volledige naam uitzendkr.", "" },
            {"Email", "" },
            {"Geboorteplaats", "" },
            {"Datum inschrijving", "" },
            };

            FileInfo fi = new FileInfo(fileName);
            if (fi.Exists)
            {
                bool first = true;
                // Same decoding as ReadFreepack161: platform default encoding unless a byte order
                // mark is present.
                StreamReader sr = new StreamReader(File.OpenRead(fileName), Encoding.Default);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                while (sr.Peek() > -1)
                {
                    if (!fileIsValid)
                    {
                        break;
                    }

                    regel++;
                    pnlInfo.Text = string.Format("{0} {1}", RegelneefStrings.FormImportKlant_InlezenRegel, regel);
                    string value = sr.ReadLine();
                    arr = Convert.ToString(value).Split(',');
                    if (first)
                    {
                        first = false;
                        // The header's field count becomes the exact field count every record must
                        // reach.
                        arrCount = arr.Length;
                     

                        // arrMapping.Length counts every cell of the 24x2 array, so halving it
                        // gives the 24 rows. Header cells are trimmed and compared for exact,
                        // case-sensitive equality, and the first matching column wins.
                        for (int i = 0; i < arrMapping.Length / 2; i++)
                        {
                            string fieldMap = arrMapping[i, 0];
                            int arrPos = -1;
                            for (int j = 0; j < arr.Length; j++)
                            {
                                if (arr[j].Trim() == fieldMap)
                                {
                                    arrPos = j;
                                    break;
                                }
                            }
                            if (arrPos > -1)
                            {
                                arrMapping[i, 1] = arrPos.ToString();
                            }
                        }
                        // Any row still holding '' marks an absent column. The first such name is
                        // passed to OF.InfoBox and the file is rejected. The tussenvoegsel and
                        // toevoeging rows start as 'XXX', so their absence passes this check.
                        for (int i = 0; i < arrMapping.Length / 2; i++)
                        {
                            if (arrMapping[i, 1] == "")
                            {
                                fileIsValid = false;
                                OF.InfoBox(psbRead.Text, RegelneefStrings.FormImportKlant_ImportBestandOngeldig + ": " + fileName + ".\n" + RegelneefStrings.FormImportKlant_OntbrekendeKolom + ": '" + arrMapping[i, 0] + "'");
                                break;
                            }
                        }

                    
                    }
                    else
                    {
                        // A record with fewer fields than the header is taken to continue on the
                        // next line. Lines are concatenated without a separator and re-split until
                        // the counts match, which merges the last field of one line with the first
                        // of the next. For example, with a 30-field header, a 26-field line plus a
                        // 5-field line gives 26 + 5 - 1 = 30. Reaching end of file, or going past
                        // the count, marks the file invalid. A record that starts with too many
                        // fields also ends there, after one more line is consumed.
                        while (!(arr.Length == arrCount))
                        {
                            if (sr.Peek() == -1)
                            {
                                fileIsValid = false;
                                OF.InfoBox(psbRead.Text, RegelneefStrings.FormImportUzk_Freepack_ImportbestandStructuurNietGoed);
                                break;
                            }
                            value = value + sr.ReadLine();
                            arr = Convert.ToString(value).Split(',');
                            if (arr.Length>arrCount)
                            {
                                fileIsValid = false;
                                OF.InfoBox(psbRead.Text, RegelneefStrings.FormImportUzk_Freepack_ImportbestandStructuurNietGoed);
                                break;
                            }
                        }

                        // Only complete records become rows. After an invalid structure, the outer
                        // loop breaks on its next pass.
                        if (fileIsValid)
                        {
                            // Row 4 is the house-number column. Its value is split at the first
                            // '-', e.g. '12-A' gives number '12' and addition 'A'. Without a '-',
                            // the whole value is the number and the addition is empty.
                            string straat = arr[int.Parse(arrMapping[4, 1])];
                            string straat1;
                            string straat2;
                            int pos = -1;
                            pos = straat.IndexOf("-");
                            if (pos > -1)
                            {
                                straat1 = straat.Substring(0, pos);
                                straat2 = straat.Substring(pos + 1);
                            }
                            else
                            {
                                straat1 = straat;
                                straat2 = "";
                            }
                            string achternaam1;
                            string achternaam2;
                            // The full name, with every occurrence of the surname removed and
                            // trimmed, is split at its first space: the first part becomes the
                            // initials and the rest the tussenvoegsel. For example, full name 'P
                            // van Q' with surname 'Q' leaves 'P van', giving initials 'P' and
                            // tussenvoegsel 'van'. The model's first name comes separately from
                            // the VOORNAAM column.
                            string im_volledigenaam = arr[int.Parse(arrMapping[20, 1])];
                            string im_naam = arr[int.Parse(arrMapping[2, 1])];
                            string im_voornaam = im_volledigenaam.Replace(im_naam, "").Trim();

                            pos = im_voornaam.IndexOf(" ");
                            if (pos > -1)
                            {
                                achternaam1 = im_voornaam.Substring(0, pos);
                                achternaam2 = im_voornaam.Substring(pos + 1);
                            }
                            else
                            {
                                achternaam1 = im_voornaam;
                                achternaam2 = "";
                            }

                            ImportUzkModel imp = new ImportUzkModel();

                            // Row 16 is the BSN column; as in the other readers it is skipped for
                            // enrolment imports.
                            if (!BetreftInschrijving)
                                imp.im_sofinr = OF.Left(arr[int.Parse(arrMapping[16, 1])], 15);

                            imp.im_persnr = OF.Left(arr[int.Parse(arrMapping[0, 1])], 10);
                            imp.im_voornaam = OF.Left(arr[int.Parse(arrMapping[1, 1])], 28);
                            imp.im_naam = OF.Left(im_naam, 25);
                            imp.im_adres = OF.Left(arr[int.Parse(arrMapping[3, 1])], 30);
                            imp.im_huisnr = OF.Left(straat1, 5);
                            imp.im_toev = OF.Left(straat2, 5);
                            imp.im_postcode = OF.Left(arr[int.Parse(arrMapping[5, 1])], 7);
                            // Here the place name is upper-cased after OF.Left, the reverse of the
                            // order used in ReadFreepack161.
                            imp.im_plaats = OF.Left(arr[int.Parse(arrMapping[6, 1])], 30).ToUpper();
                            imp.im_landoms = OF.Left(arr[int.Parse(arrMapping[7, 1])], 40);

                            imp.im_telefoon1 = OF.Left(arr[int.Parse(arrMapping[8, 1])], 14);
                            imp.im_telefoon2 = OF.Left(arr[int.Parse(arrMapping[9, 1])], 14);
                            imp.im_telefoon3 = OF.Left(arr[int.Parse(arrMapping[10, 1])], 14);
                            imp.im_geslachtchar = OF.Left(arr[int.Parse(arrMapping[11, 1])], 1);
                            imp.im_geboorte = AppFunctions.FullDateStringToDate(arr[int.Parse(arrMapping[12, 1])]);
                            imp.im_natiooms = OF.Left(arr[int.Parse(arrMapping[13, 1])], 40);
                            imp.im_paspoort = OF.Left(arr[int.Parse(arrMapping[14, 1])], 15);
                            imp.im_paspoortdat = AppFunctions.FullDateStringToDate(arr[int.Parse(arrMapping[15, 1])]);
                            imp.im_init = OF.Left(achternaam1, 10);
                            imp.im_tussen = OF.Left(achternaam2, 5);
                            imp.im_email = OF.Left(arr[int.Parse(arrMapping[21, 1])], 50);
                            imp.im_geboorteplaats = OF.Left(arr[int.Parse(arrMapping[22, 1])], 30);
                            // Unlike the fixed layout, this one fills im_inschrijfdat, from the
                            // 'Datum inschrijving' column, through the same date conversion as
                            // birth and passport dates.
                            imp.im_inschrijfdat = AppFunctions.FullDateStringToDate(arr[int.Parse(arrMapping[23, 1])]);

                            imp.im_filiaal = cmbImportFiliaal.Text;
                            mainList.Add(imp);
                        }
                    }
                }
                sr.Close();
                // The alternative address columns are grayed here because this layout has no such
                // fields, while the enrolment date stays active.
                GrayColumns.AddRange(new List<DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn>() { colim_geboorteland, colim_bemiddel, colim_uitlener, colim_functiesBuffer, colim_niveau, colim_waarschuwen, colim_adresafw, colim_huisnrafw, colim_toevafw, colim_postcodeafw, colim_plaatsafw, colim_landomsafw, colim_iban, colim_bic, colim_betalingnaam, colim_betalingplaats, colim_verblijfsverg, colim_verblijfsverggeldig, colim_rbwnr, colim_rbwgeldig, colim_rbw_a, colim_rbw_b, colim_rbw_be, colim_rbw_c, colim_rbw_ce, colim_rbw_d, colim_rbw_de, colim_rbw_t, colim_eigenvervoer, colim_zorgverz, colim_zorgpolis, colim_uurloon, colim_contactmemo });
                if (BetreftInschrijving)
                    GrayColumns.Add(colim_Sofinr);
                CheckGrayColumns();
                if (mainList.Count > 0)
                    currentImportFile = fileName;
                CheckFieldLengths();
                psbValidate_Click(null, null);
            }
        }

        /// <summary>
        /// Deserializes the whole file into RegelneefImport, then rereads the same stream as raw
        /// text so CheckMissingXmlElements can gray columns for elements that occur nowhere in the
        /// file. Each RegelneefImportUitzendkracht becomes one ImportUzkModel with its documents,
        /// certificates and functions attached. Three-character country and nationality values are
        /// looked up through landRepo, awaited per record, so callers must await this method before
        /// mainList is complete. If the file does not exist, nothing happens.
        /// </summary>
        public async Task ReadRegelneefXml(string fileName)
        {
            GrayColumns.Clear();
            CheckGrayColumns();
            string caption = mnuRegelneefXmlv2.Text;
            int counter = 0;
            bool fileIsValid = true;

            string xmlString = "";

            FileInfo fi = new FileInfo(fileName);
            if (fi.Exists)
            {
                RegelneefShared.RegelneefImport import = null;

                // Open het bestand om te lezen
                try
                {
                    // The stream is read twice: XmlSerializer consumes it, then Position is reset
                    // to 0 so the StreamReader gets the full text. Resetting after the reader is
                    // created still works because the reader has not buffered anything yet.
                    using (FileStream stream = File.OpenRead(fileName))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(RegelneefShared.RegelneefImport));
                        import = serializer.Deserialize(stream) as RegelneefShared.RegelneefImport;
                    
                        StreamReader reader = new StreamReader(stream);
                        stream.Position = 0;
                        xmlString = reader.ReadToEnd();
                        reader.Close();

                    }
                }
                catch (Exception ex)
                {
                    // Any exception while opening, deserializing or rereading ends up here. No
                    // rows are added and the message goes to OF.InfoBox under the menu caption.
                    // The length check and validation below still run.
                    fileIsValid = false;
                    OF.InfoBox(caption, SoltaZa.SoltaZaStrings.BestandKonNietIngelezen + "\n\n" + ex.Message);
                }

                if (fileIsValid)
                {
                    // Gray marks depend on which element names occur anywhere in the raw XML. The
                    // text is then dropped, so it is not kept alive across the awaits in the loop.
                    CheckMissingXmlElements(xmlString);
                    xmlString = "";

                    foreach (RegelneefShared.RegelneefImportUitzendkracht importUzk in import.UitzendkrachtList)
                    {
                        // Importbestand
                        counter += 1;
                        pnlInfo.Text = string.Format("{0} {1}", RegelneefStrings.FormImportKlant_InlezenRegel, counter);

                        // Naar import list
                        ImportUzkModel model = new ImportUzkModel();

                        if (!BetreftInschrijving)
                            model.im_sofinr = OF.Left(importUzk.BSN, 15);

                        model.im_persnr = OF.Left(importUzk.Personeelsnummer, 10);
                        model.im_geslachtchar = OF.Left(importUzk.Geslacht, 1);
                        model.im_voornaam = OF.Left(importUzk.Roepnaam, 28);
                        model.im_init = OF.Left(importUzk.Voorletters, 10);
                        // Widths differ from the CSV layouts, e.g. 7 for tussenvoegsel, 35 for
                        // surname, 60 for street and 8 for postcode.
                        model.im_tussen = OF.Left(importUzk.Tussenvoegsel, 7);
                        model.im_naam = OF.Left(importUzk.Achternaam, 35);
                        model.im_adres = OF.Left(importUzk.Straat, 60);
                        model.im_huisnr = OF.Left(OF.ConvertToInt32(importUzk.Huisnummer).ToString(), 5);
                        model.im_toev = OF.Left(importUzk.Toevoeging, 5);
                        model.im_postcode = OF.Left(importUzk.Postcode, 8);
                        model.im_plaats = OF.Left(importUzk.Plaats, 30).ToUpper();
                        model.im_telefoon1 = OF.Left(importUzk.Telefoon, 14);
                        model.im_telefoon2 = OF.Left(importUzk.Telefoon2, 14);
                        model.im_telefoon3 = OF.Left(importUzk.Telefoon3, 14);
                        model.im_email = OF.Left(importUzk.Email, 50);
                        model.im_inschrijfdat = importUzk.Inschrijfdatum;
                        model.im_uitlener = OF.Left(importUzk.Uitlener, 50);
                        // Line feeds in the contact text become CR LF pairs, e.g. 'a\nb' becomes
                        // 'a\r\nb', after width 5000 has been applied.
                        model.im_contactmemo = OF.Left(importUzk.Contact, 5000).Replace("\n", "\r\n");
                        model.im_geboorte = importUzk.Geboortedatum;
                        model.im_geboorteplaats = OF.Left(importUzk.Geboorteplaats, 30).ToUpper();
                        model.im_geboorteland = OF.Left(importUzk.Geboorteland,40).ToUpper();
                        model.im_paspoort = OF.Left(importUzk.IDnr, 15);
                        model.im_paspoortdat = importUzk.IDGeldig;
                        model.im_verblijfsverg = OF.Left(importUzk.VerblijfNr,15);
                        model.im_verblijfsverggeldig = importUzk.VerblijfGeldig;
                        model.im_filiaal = cmbImportFiliaal.Text;

                        // opzoeken Land naam
                        string landnaam = OF.Left(importUzk.Land, 40).ToUpper();
                        // A country value of exactly three characters is treated as an ISO 3166
                        // code and replaced by the description from landRepo. Any other length is
                        // kept as given after upper-casing.
                        if (landnaam.Length == 3)
                            landnaam = await landRepo.GetLandOmsByCode_Iso3166(landnaam);

                        model.im_landoms = landnaam;

                        // opzoeken nationaliteit
                        string nationaliteit = OF.Left(importUzk.Nationaliteit, 20);
                        // Nationality passes OF.Left with 20 before the length test. A
                        // three-character result is looked up like the country, and the
                        // description goes through OF.Left with 40.
                        if(nationaliteit.Length == 3)
                            nationaliteit = OF.Left(await landRepo.GetLandOmsByCode_Iso3166(nationaliteit),40);

                        model.im_natiooms = nationaliteit;

                        model.im_rbw_a = OF.Left(importUzk.Rijbewijs_A, 1);
                        model.im_rbw_b = OF.Left(importUzk.Rijbewijs_B, 1);
                        model.im_rbw_be = OF.Left(importUzk.Rijbewijs_BE, 1);
                        model.im_rbw_c = OF.Left(importUzk.Rijbewijs_C, 1);
                        model.im_rbw_ce = OF.Left(importUzk.Rijbewijs_CE, 1);
                        model.im_rbw_d = OF.Left(importUzk.Rijbewijs_D, 1);
                        model.im_rbw_de = OF.Left(importUzk.Rijbewijs_DE, 1);
                        model.im_rbw_t = OF.Left(importUzk.Rijbewijs_T, 1);
                        model.im_eigenvervoer = OF.Left(importUzk.Eigenvervoer, 1);



                        // Bestanden niet bewaren bij inschrijfformulieren
                        int fileCount = importUzk.BestandList.Count;
                        // For enrolment forms, only documents whose name contains '_NODOCIMAGE' or
                        // 'ZONDERKOPIEDOCUMENT' (case-sensitive) are counted. Every other document
                        // is renamed 'NEGEER' on the deserialized object, which is how the copy
                        // loop below skips it, so this marking must come first. Example: three
                        // documents of which one is named 'x_NODOCIMAGE' give fileCount 1.
                        if (BetreftInschrijving)
                        {
                            fileCount = 0;
                            foreach (RegelneefShared.RegelneefImportUitzendkrachtBestand importUzkBestand in importUzk.BestandList)
                            {
                                if (importUzkBestand.Naam.Contains("_NODOCIMAGE") || importUzkBestand.Naam.Contains("ZONDERKOPIEDOCUMENT"))
                                    fileCount++;
                                else
                                    importUzkBestand.Naam = "NEGEER";
                            }
                        }
                        model.im_filecount = fileCount;

                        // im_map is only set when at least one document will be attached, and is
                        // built by NameUtils.NaamInit from surname, initials and tussenvoegsel.
                        if (fileCount > 0)
                            model.im_map = SoltaZa.NameUtils.NaamInit(model.im_naam, model.im_init, model.im_tussen);

                        // The model is added to mainList before its document, certificate and
                        // function lists are filled; those lists are filled in place afterwards.
                        mainList.Add(model);

                        // bestanden binnehalen
                        if (fileCount > 0)
                        {
                            // Documents are copied in their original order. naamdef starts out
                            // equal to the document name.
                            foreach (RegelneefShared.RegelneefImportUitzendkrachtBestand importUzkBestand in importUzk.BestandList)
                            {
                                if (importUzkBestand.Naam != "NEGEER")
                                {
                                    ImportUzkBestandModel bestand = new ImportUzkBestandModel();
                                    bestand.naam = importUzkBestand.Naam;
                                    bestand.naamdef = bestand.naam;
                                    bestand.content = importUzkBestand.Content;
                                    bestand.doctype = importUzkBestand.DocType;
                                    bestand.docsubtype = importUzkBestand.DocSubType;
                                    model.Bestanden.Add(bestand);
                                }
                            }

                        }


                        // Certificaten
                        foreach (RegelneefShared.RegelneefImportUitzendkrachtCertificaat importUzkCert in importUzk.CertificaatList)
                        {
                            // Certificates and functions are copied for every record, enrolment
                            // forms included.
                            ImportUzkCertModel cert = new ImportUzkCertModel();
                            cert.cr_oms = importUzkCert.Naam;
                            cert.nr = importUzkCert.Nr;
                            cert.geldigtot = importUzkCert.Geldigtot;
                            model.Certificaten.Add(cert);
                        }
                        // Functies
                        foreach (RegelneefShared.RegelneefImportUitzendkrachtFunctie importUzkFunctie in importUzk.FunctieList)
                        {
                            ImportUzkFunctieModel func = new ImportUzkFunctieModel();
                            func.fu_oms = importUzkFunctie.Naam;
                            model.Functies.Add(func);
                        }
                    }
                    // This runs only in the valid branch: after an unreadable file, neither the
                    // BSN column nor the final CheckGrayColumns call is applied.
                    if (BetreftInschrijving)
                        GrayColumns.Add(colim_Sofinr);
                    CheckGrayColumns();
                }
                // As in the CSV readers, the current file is recorded only when mainList holds
                // rows. CheckFieldLengths and validation run even when reading failed.
                if (mainList.Count > 0)
                    currentImportFile = fileName;
                CheckFieldLengths();
                psbValidate_Click(null, null);
               
            }
        }
        /// <summary>
        /// Grays a fixed set of columns the XML layout never fills, then grays each further column
        /// whose element name occurs nowhere in the raw text. One record carrying an element is
        /// enough to keep its column active for all rows. Columns are only added here; the reader
        /// clears GrayColumns beforehand.
        /// </summary>
        private void CheckMissingXmlElements(string xmlString)
        {
            GrayColumns.AddRange(new List<DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn>() { colim_niveau, colim_waarschuwen, colim_bemiddel, colim_adresafw, colim_huisnrafw, colim_toevafw, colim_postcodeafw, colim_plaatsafw, colim_landomsafw, colim_iban, colim_bic, colim_betalingnaam, colim_betalingplaats, colim_rbwnr, colim_rbwgeldig, colim_zorgverz, colim_zorgpolis,colim_uurloon});

            if (!ContainsXmlElement(xmlString, xmlField_Roepnaam))
                GrayColumns.Add(colim_Voornaam);

            if (!ContainsXmlElement(xmlString, xmlField_Geslacht))
                GrayColumns.Add(colim_geslachtchar);

            if (!ContainsXmlElement(xmlString, xmlField_Voorletters))
                GrayColumns.Add(colim_init);

            if (!ContainsXmlElement(xmlString, xmlField_Tussenvoegsel))
                GrayColumns.Add(colim_tussen);

            if (!ContainsXmlElement(xmlString, xmlField_Achternaam))
                GrayColumns.Add(colim_Naam);

            if (!ContainsXmlElement(xmlString, xmlField_Straat))
                GrayColumns.Add(colim_adres);

            if (!ContainsXmlElement(xmlString, xmlField_Huisnummer))
                GrayColumns.Add(colim_huisnr);

            if (!ContainsXmlElement(xmlString, xmlField_Toevoeging))
                GrayColumns.Add(colim_toev);

            // Some element names are literals and others come from xmlField_ constants; both are
            // matched the same way.
            if (!ContainsXmlElement(xmlString, "Postcode"))
                GrayColumns.Add(colim_postcode);

            if (!ContainsXmlElement(xmlString, "Plaats"))
                GrayColumns.Add(colim_plaats);

            if (!ContainsXmlElement(xmlString, "Email"))
                GrayColumns.Add(colim_email);

            if (!ContainsXmlElement(xmlString, xmlField_Telefoon))
                GrayColumns.Add(colim_Telefoon1);

            if (!ContainsXmlElement(xmlString, xmlField_Nationaliteit))
                GrayColumns.Add(colim_natiooms);

            if (!ContainsXmlElement(xmlString, xmlField_Geboortedatum))
                GrayColumns.Add(colim_Geboorte);

            if (!ContainsXmlElement(xmlString, xmlField_Inschrijfdatum))
                GrayColumns.Add(colim_inschrijfdat);

            if (!ContainsXmlElement(xmlString, "BSN"))
                GrayColumns.Add(colim_Sofinr);

            if (!ContainsXmlElement(xmlString, xmlField_Personeelsnummer))
                GrayColumns.Add(colim_Persnr);

            if (!ContainsXmlElement(xmlString, xmlField_Land))
                GrayColumns.Add(colim_landoms);

            if (!ContainsXmlElement(xmlString, "Geboorteplaats"))
                GrayColumns.Add(colim_geboorteplaats);

            if (!ContainsXmlElement(xmlString, "Geboorteland"))
                GrayColumns.Add(colim_geboorteland);
            if (!ContainsXmlElement(xmlString, "Telefoon2"))
                GrayColumns.Add(colim_Telefoon2);
            if (!ContainsXmlElement(xmlString, "Telefoon3"))
                GrayColumns.Add(colim_Telefoon3);



            if (!ContainsXmlElement(xmlString, xmlField_IdentNr))
                GrayColumns.Add(colim_Paspoort);

            if (!ContainsXmlElement(xmlString, xmlField_IdentGeldig))
                GrayColumns.Add(colim_PaspoortDat);

            if (!ContainsXmlElement(xmlString, xmlField_VerblijfNr))
                GrayColumns.Add(colim_verblijfsverg);

            if (!ContainsXmlElement(xmlString, xmlField_VerblijfGeldig))
                GrayColumns.Add(colim_verblijfsverggeldig);

            if (!ContainsXmlElement(xmlString, xmlField_Rijbewijs_A))
                GrayColumns.Add(colim_rbw_a);
            if (!ContainsXmlElement(xmlString, xmlField_Rijbewijs_B))
                GrayColumns.Add(colim_rbw_b);
            if (!ContainsXmlElement(xmlString, xmlField_Rijbewijs_BE))
                GrayColumns.Add(colim_rbw_be);
            if (!ContainsXmlElement(xmlString, xmlField_Rijbewijs_C))
                GrayColumns.Add(colim_rbw_c);
            if (!ContainsXmlElement(xmlString, xmlField_Rijbewijs_CE))
                GrayColumns.Add(colim_rbw_ce);
            if (!ContainsXmlElement(xmlString, xmlField_Rijbewijs_D))
                GrayColumns.Add(colim_rbw_d);
            if (!ContainsXmlElement(xmlString, xmlField_Rijbewijs_DE))
                GrayColumns.Add(colim_rbw_de);
            if (!ContainsXmlElement(xmlString, xmlField_Rijbewijs_T))
                GrayColumns.Add(colim_rbw_t);
            if (!ContainsXmlElement(xmlString, xmlField_Eigenvervoer))
                GrayColumns.Add(colim_eigenvervoer);
            // 'Functie' and 'Uitlener' gray the function and lender columns when no element with
            // that name exists.
            if (!ContainsXmlElement(xmlString, "Functie"))
                GrayColumns.Add(colim_functiesBuffer);
            if (!ContainsXmlElement(xmlString, "Uitlener"))
                GrayColumns.Add(colim_uitlener);
            if (!ContainsXmlElement(xmlString, xmlField_Contact))
                GrayColumns.Add(colim_contactmemo);

        }
        /// <summary>
        /// Looks for '&lt;' followed by the name as an ordinal, case-sensitive substring. An
        /// element whose name only starts with elementName therefore also counts, and an empty or
        /// self-closing element counts as present. For example, searching 'BSN' finds '&lt;BSN&gt;'
        /// and '&lt;BSN/&gt;' but not '&lt;bsn&gt;'.
        /// </summary>
        private bool ContainsXmlElement(string xmlString, string elementName)
        {
            return xmlString.Contains("<" + elementName);
        }
    }

}
