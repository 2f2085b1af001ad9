/*
 * Validates every row in mainList before import and shows the result in the grid. Lookup tables
 * and candidate matches from existing records are loaded once up front. Each row is then matched
 * by BSN or personnel number, falling back to name plus birth date, which sets its import status
 * and status text. The row's lookup names are resolved to ids, and every problem found is
 * collected in its Errors list. Because each row's ids and errors are reset first, DoValidate can
 * run again after the user edits rows. CheckDateRange and the three message builders add entries
 * to those same Errors lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraGrid;

namespace Regelneef;
public partial class FormImportUzk : FormAppBase2
{
    /// <summary>
    /// Several lookups are awaited inside the per-row loop: the branch list, each training name,
    /// the certificate list and the archive base path. Cost therefore grows with the number of rows
    /// as well as the size of the lookup lists.
    /// </summary>
    private async System.Threading.Tasks.Task DoValidate()
    {
        pnlInfo.Text = SoltaZaStrings.Valideren + "...";
        using (new HourGlass())
        {
            // The match key comes from the combo box text. For example, "BSN" becomes "BSN", which
            // ends with "SN", so BSN matching is used. "Persnr" becomes "PERSNR", which does not,
            // so personnel-number matching is used.
            bool checkOpBSN = cmbUzkImportKey.Text.ToUpper().EndsWith("SN");
            // Each lookup list is read once per validation run and then searched in memory for
            // every row.
            List<BemiddelModel> bemiddelList = await AppRoot.Get<IBemiddelRepo>().GetList();
            List<FunctieModel> functieList = await AppRoot.Get<IFunctieRepo>().GetList();
            List<LandModel> landList = await AppRoot.Get<ILandRepo>().GetList();
            List<NatioModel> natioList = await AppRoot.Get<INatioRepo>().GetList();
            List<UitleenModel> uitleenList = await AppRoot.Get<IUitleenRepo>().GetList();
            List<UzkNiveauModel> niveauList = await AppRoot.Get<IUzkNiveauRepo>().GetList();
            List<ZorgVerzModel> zorgverzList = await AppRoot.Get<IZorgVerzRepo>().GetList();
            List<UzkSimpleModel> uzkSimpleList;
            // Candidates for all rows are fetched in one call, using only rows with a non-blank
            // key. Personnel numbers are trimmed at the end here to agree with the trimmed
            // comparison made per row.
            if (checkOpBSN)
                uzkSimpleList = await repo.GetSimpleListByBSN(mainList.Where(m => m.im_sofinr.IsNullOrWhiteSpace() == false).Select(m => m.im_sofinr).ToList());
            else
                uzkSimpleList = await repo.GetSimpleListByPersNr(mainList.Where(m => m.im_persnr.IsNullOrWhiteSpace() == false).Select(m => m.im_persnr.TrimEnd()).ToList());
            // Only rows with a birth date take part in the name and birth-date query. A row
            // without one cannot get a name match, so it ends up as BetaamNieuw when its key does
            // not match.
            List<UzkSimpleModel> uzkSimpleListByNameAndBirth = await repo.GetSimpleListByNameAndBirthDate(mainList.Where(m => m.im_geboorte.HasValue).Select(m => new SimpleListByNameAndBirthDateData { achternaam = m.im_naam.TrimEnd(), geboortedatum = m.im_geboorte.Value }).ToList());
            foreach (ImportUzkModel im in mainList)
            {
                // Clearing first keeps messages from an earlier run from piling up on the same
                // row.
                im.Errors.Clear();
                // Rows already marked ObvBijgewerkt or ObvToegevoegd keep their status and
                // im_uk_id. All other rows start again from Undefined with no linked record.
                if (im.im_importstatus != ImportUzkStatusEnum.ObvBijgewerkt && im.im_importstatus != ImportUzkStatusEnum.ObvToegevoegd)
                {
                    im.im_importstatus = ImportUzkStatusEnum.Undefined;
                    im.im_uk_id = null;
                    if (checkOpBSN)
                    {
                        if (!im.im_sofinr.IsNullOrWhiteSpace())
                        {
                            // BSN is compared exactly: ordinal, case-sensitive and untrimmed. If
                            // several records share the number, the first one wins.
                            UzkSimpleModel uzkSimple = uzkSimpleList.Where(m => m.uk_sofinr.Equals(im.im_sofinr)).FirstOrDefault();
                            if (uzkSimple != null)
                            {
                                im.im_uk_id = uzkSimple.uk_id;
                                im.im_importstatus = ImportUzkStatusEnum.BSNKomtOvMetBestaande;
                            }
                        }
                    }
                    else
                    {
                        if (!im.im_persnr.IsNullOrWhiteSpace())
                        {
                            // Both sides are trimmed at the end and case is ignored, so "a12 " on
                            // the row matches "A12" on a record.
                            UzkSimpleModel uzkSimple = uzkSimpleList.Where(m => m.uk_persnr.TrimEnd().Equals(im.im_persnr.TrimEnd(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                            if (uzkSimple != null)
                            {
                                im.im_uk_id = uzkSimple.uk_id;
                                im.im_importstatus = ImportUzkStatusEnum.BSNKomtOvMetBestaande;
                            }
                        }
                    }
                    // Reached only when no key match was found, which includes rows whose key
                    // field is blank.
                    if (im.im_importstatus == ImportUzkStatusEnum.Undefined)
                    {
                        // A name and birth-date hit does not set im_uk_id. The row is left for the
                        // user to decide and is flagged with an error in the switch below.
                        UzkSimpleModel? uzkNameBirthMatch = uzkSimpleListByNameAndBirth.Where(m => m.uk_naam.TrimEnd().Equals(im.im_naam?.TrimEnd(), StringComparison.OrdinalIgnoreCase) && m.uk_geboorte.Equals(im.im_geboorte)).FirstOrDefault();
                        if (uzkNameBirthMatch != null)
                            im.im_importstatus = ImportUzkStatusEnum.BetaamMaarNaamIs;
                        else
                            im.im_importstatus = ImportUzkStatusEnum.BetaamNieuw;
                        im.im_hasnamematch = uzkNameBirthMatch != null;
                    }
                }

                // A status not listed in the switch leaves the status text empty.
                string statusOms = "";
                switch (im.im_importstatus)
                {
                    case ImportUzkStatusEnum.BSNKomtOvMetBestaande:
                    case ImportUzkStatusEnum.ObvBijgewerkt:
                        statusOms = SoltaZaStrings.Bijwerken;
                        break;
                    case ImportUzkStatusEnum.BetaamNieuw:
                    case ImportUzkStatusEnum.ObvToegevoegd:
                        statusOms = SoltaZaStrings.Toevoegen;
                        break;
                    case ImportUzkStatusEnum.BetaamMaarNaamIs:
                        statusOms = RegelneefStrings.FormImportUzk_MaakKeuze;
                        // The message is built after statusOms holds the choice text. The row
                        // keeps a level 10 error until its status is changed from
                        // BetaamMaarNaamIs.
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Status, statusOms), ms_level = 10 });
                        break;
                }
                im.im_statusoms = statusOms;

                // Each resolved id is reset before lookup, so an id from an earlier run cannot
                // survive a name that was edited or blanked. A blank name leaves the id null
                // without an error.
                im.im_fi_id = null;
                if (im.im_filiaal.IsNullOrWhiteSpace() == false)
                {
                    // The branch list comes from AppClass.Instance.AppLists and is awaited once
                    // for each row that names a branch.
                    var filiaal = (await AppClass.Instance.AppLists.GetFiliaalList()).Where(m => m.fi_naam.Equals(im.im_filiaal, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (filiaal != null)
                        im.im_fi_id = filiaal.fi_id;
                }
                // A missing or unknown branch is an error only for rows not linked to an existing
                // record. For linked rows, an unknown branch name is silently left unresolved.
                if (im.im_uk_id == null && im.im_fi_id == null)
                    im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Filiaal, im.im_filiaal), ms_level = 10 });

                im.im_la_id = null;
                if (im.im_landoms.IsNullOrWhiteSpace() == false)
                {
                    // As in the lookups that follow, the whole name is compared ordinal and
                    // case-insensitive without trimming, so "Spanje " would not match "Spanje". A
                    // non-blank name that is not found adds a level 10 error.
                    var land = landList.Where(m => m.la_naam.Equals(im.im_landoms, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (land != null)
                        im.im_la_id = land.la_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Land, im.im_landoms), ms_level = 10 });
                }

                im.im_la_idadrafw = null;
                if (im.im_landomsafw.IsNullOrWhiteSpace() == false)
                {
                    var land = landList.Where(m => m.la_naam.Equals(im.im_landomsafw, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (land != null)
                        im.im_la_idadrafw = land.la_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.LandAfw, im.im_landomsafw), ms_level = 10 });
                }

                im.im_la_idgeb = null;
                if (im.im_geboorteland.IsNullOrWhiteSpace() == false)
                {
                    var land = landList.Where(m => m.la_naam.Equals(im.im_geboorteland, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (land != null)
                        im.im_la_idgeb = land.la_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Geboorteland, im.im_geboorteland), ms_level = 10 });
                }

                im.im_na_id = null;
                if (im.im_natiooms.IsNullOrWhiteSpace() == false)
                {
                    var natio = natioList.Where(m => m.na_oms.Equals(im.im_natiooms, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (natio != null)
                        im.im_na_id = natio.na_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Nationaliteit, im.im_natiooms), ms_level = 10 });
                }

                im.im_bm_id = null;
                if (im.im_bemiddel.IsNullOrWhiteSpace() == false)
                {
                    var bemiddel = bemiddelList.Where(m => m.bm_naam.Equals(im.im_bemiddel, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (bemiddel != null)
                        im.im_bm_id = bemiddel.bm_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Bemiddelaar, im.im_bemiddel), ms_level = 10 });
                }

                im.im_ui_id = null;
                if (im.im_uitlener.IsNullOrWhiteSpace() == false)
                {
                    var uitleen = uitleenList.Where(m => m.ui_naam.Equals(im.im_uitlener, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (uitleen != null)
                        im.im_ui_id = uitleen.ui_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Uitlener, im.im_uitlener), ms_level = 10 });
                }

                im.im_un_id = null;
                if (im.im_niveau.IsNullOrWhiteSpace() == false)
                {
                    // Level is matched on its code, not on a name.
                    var niveau = niveauList.Where(m => m.un_code.Equals(im.im_niveau, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (niveau != null)
                        im.im_un_id = niveau.un_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Medewerkerniveau, im.im_niveau), ms_level = 10 });
                }

                im.im_zv_id = null;
                if (im.im_zorgverz.IsNullOrWhiteSpace() == false)
                {
                    var zorgverz = zorgverzList.Where(m => m.zv_naam.Equals(im.im_zorgverz, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (zorgverz != null)
                        im.im_zv_id = zorgverz.zv_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Verzekeraar, im.im_zorgverz), ms_level = 10 });
                }

                // A non-blank BSN for which OF.ElfProef_sofi_bnr returns false gets an
                // invalid-value error. Blank BSNs are not checked.
                if (im.im_sofinr.IsNullOrWhiteSpace() == false)
                    if (OF.ElfProef_sofi_bnr(im.im_sofinr) == false)
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OngeldigError(SoltaZaStrings.BSN, im.im_sofinr), ms_level = 10 });
                if (im.im_iban.IsNullOrWhiteSpace() == false)
                {
                    // A non-blank IBAN that IBANCheck.ISIBAN rejects adds an invalid-value error.
                    IBANCheck ibanCheck = new IBANCheck(im.im_iban);
                    if (!ibanCheck.ISIBAN())
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OngeldigError(SoltaZaStrings.IBAN, im.im_iban), ms_level = 10 });
                }
                // Only "V" or "v" makes im_man false. Any other letter, or an empty string, makes
                // it true.
                im.im_man = !im.im_geslachtchar.Equals("V", StringComparison.OrdinalIgnoreCase);
                // Four row dates go through the same 1900–2079 bounds check. Out-of-range values
                // add errors but are left unchanged.
                CheckDateRange(im, im.im_paspoortdat);
                CheckDateRange(im, im.im_verblijfsverggeldig);
                CheckDateRange(im, im.im_rbwgeldig);
                CheckDateRange(im, im.im_inschrijfdat);

                foreach (ImportUzkFunctieModel importFunc in im.Functies)
                {
                    // Function ids reset to 0 rather than null. Matching uses an
                    // invariant-culture, case-insensitive comparison, unlike the ordinal
                    // comparisons above.
                    importFunc.fu_id = 0;
                    FunctieModel functie = functieList.Where(m => m.fu_oms.Equals(importFunc.fu_oms, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                    if (functie != null)
                        importFunc.fu_id = functie.fu_id;
                    else
                        im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Functie, importFunc.fu_oms), ms_level = 10 });
                }
                // Child collection counts are stored on the row itself after each collection is
                // processed.
                im.im_functiecount = im.Functies.Count;

                if (!im.Opleidingen.IsNullOrEmpty())
                {
                    // The repository is resolved only for rows that have trainings. Each name is
                    // then looked up separately with its own awaited call.
                    IOpleidRepo opleidRepo = AppRoot.Get<IOpleidRepo>();
                    foreach (ImportUzkOpleidModel importOpleid in im.Opleidingen)
                    {
                        // A blank training name is reported as missing rather than unknown, and
                        // its id is cleared.
                        if (importOpleid.OpleidNaam.IsNullOrWhiteSpace())
                        {
                            importOpleid.OpleidId = null;
                            im.Errors.Add(new ImportUzkErrorModel { ms_msg = OntbrekendError(SoltaZaStrings.Opleiding), ms_level = 10 });
                        }
                        else
                        {
                            OpleidModel opleidFound = await opleidRepo.GetItemByName(importOpleid.OpleidNaam);
                            if (opleidFound != null)
                                importOpleid.OpleidId = opleidFound.op_id;
                            else
                            {
                                importOpleid.OpleidId = null;
                                im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Opleiding, importOpleid.OpleidNaam), ms_level = 10 });
                            }
                        }
                    }
                }
                im.im_opleidcount = im.Opleidingen.Count;
                im.im_ervaringcount = im.Ervaringen.Count;

                foreach (ImportUzkCertModel importCert in im.Certificaten)
                {
                    // Certificates that already carry a non-zero cr_id are not matched again. Only
                    // their validity date is checked.
                    if (importCert.cr_id == 0)
                    {
                        CertiModel certi = (await GetCertiList()).Where(m => m.cr_oms.Equals(importCert.cr_oms, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                        if (certi != null)
                            importCert.cr_id = certi.cr_id;
                        else
                            im.Errors.Add(new ImportUzkErrorModel { ms_msg = OnbekendError(SoltaZaStrings.Certificaat, importCert.cr_oms), ms_level = 10 });
                    }
                    // The validity date is range-checked even when the certificate was not
                    // matched.
                    CheckDateRange(im, importCert.geldigtot);
                }
                im.im_certcount = im.Certificaten.Count;

                // Folder checks apply only when ExternArchief is on and the row has files
                // attached.
                if (AppClass.Instance.ExternArchief)
                {
                    if (im.Bestanden.Count > 0)
                    {
                        // For a new row, the folder name must pass OF.FolderNameIsValid. If the
                        // branch was resolved, the folder must also not already exist under that
                        // branch's base path. Without a branch, the existence check is skipped.
                        if (im.im_uk_id == null)
                        {
                            if (OF.FolderNameIsValid(im.im_map) == false)
                                im.Errors.Add(new ImportUzkErrorModel { ms_msg = OngeldigError(SoltaZaStrings.MapNaam, im.im_map), ms_level = 10 });
                            else if (im.im_fi_id != null)
                            {
                                string basePath = (await AppClass.Instance.UzkBasePath(im.im_fi_id.Value)).AddSlash();
                                if (Directory.Exists(Path.Combine(basePath, im.im_map)))
                                    im.Errors.Add(new ImportUzkErrorModel { ms_msg = RegelneefStrings.FormImportUzk_MapNaamBestaatAl + ": " + im.im_map, ms_level = 10 });
                            }
                        }
                        else
                        {
                            // For a linked row, the existing record must already have a folder.
                            // The record is looked up in the key-match candidates. If it is not
                            // among them, no folder check is made.
                            UzkSimpleModel? uzkSimple = uzkSimpleList.Where(m => m.uk_id.Equals(im.im_uk_id)).FirstOrDefault();
                            if (uzkSimple != null)
                            {
                                if (uzkSimple.uk_map.IsNullOrWhiteSpace())
                                    im.Errors.Add(new ImportUzkErrorModel { ms_msg = RegelneefStrings.FormImportUzk_BestaandeUzkHeeftGeenMap, ms_level = 10 });
                            }
                        }
                    }
                }
            }
            // The info text is cleared only after every row has been processed. The grid and
            // summary are refreshed last so they show the final statuses and errors.
            pnlInfo.Text = "";
            RefreshGrid();
            RefreshSummary();
        }
    }

    /// <summary>
    /// The message is built as field name, space, the localised "unknown" word with its first
    /// letter lowered, a colon and the raw value. For example, field "Land" and value "Xland" gives
    /// "Land " + that word + ": Xland".
    /// </summary>
    private string OnbekendError(string fieldname, string fieldvalue)
    {
        return fieldname + " " + SoltaZaStrings.Onbekend.FirstCharToLower() + ": " + fieldvalue;
    }

    /// <summary>
    /// Has the same layout as OnbekendError, but uses the localised "invalid" word.
    /// </summary>
    private string OngeldigError(string fieldname, string fieldvalue)
    {
        return fieldname + " " + SoltaZaStrings.Ongeldig.FirstCharToLower() + ": " + fieldvalue;
    }

    /// <summary>
    /// Has no value part, because the field was empty. It is the field name followed by the
    /// localised "missing" word with its first letter lowered.
    /// </summary>
    private string OntbrekendError(string fieldname)
    {
        return fieldname + " " + SoltaZaStrings.Ontbrekend.FirstCharToLower();
    }

    /// <summary>
    /// A null date is accepted without any message. Both bounds are strict, so 1-1-1900 and
    /// 1-1-2079 pass, while 31-12-1899 fails.
    /// </summary>
    private void CheckDateRange(ImportUzkModel im, DateTime? date)
    {
        if (date != null)
        {
            // The offending date is shown in day-month-year form inside the message.
            if (date < new DateTime(1900, 1, 1) || date > new DateTime(2079, 1, 1))   // om problemen te voorkomen bij datumberekeningen
                im.Errors.Add(new ImportUzkErrorModel { ms_msg = OngeldigError(SoltaZaStrings.Datum, date.Value.ToString("dd-MM-yyyy")) });
        }
    }

    /// <summary>
    /// The grid re-reads its bound rows so the changed statuses and ids appear, and then everything
    /// is expanded.
    /// </summary>
    private void RefreshGrid()
    {
        grdMain.RefreshDataSource();
        grdMain.ExpandAll();
    }

    private void psbRead_Click(object sender, EventArgs e)
    {
        // The cursor's screen position is converted to button coordinates, so the context menu
        // opens where the click happened.
        psbRead.ContextMenu.Show(psbRead, psbRead.PointToClient(Cursor.Position));

    }
}
