/*
 * Runs the final step of the import form. Once validation reports no errors and the user confirms,
 * it writes the grid rows in mainList to the repository. Rows that already carry an im_uk_id are
 * updated first, and rows without one are inserted, which gives them an id. Every row that has an
 * id then gets its certificates, files, trainings and experiences inserted. Afterwards a result
 * message is shown, with an offer to open the record when exactly one was touched. Finally the
 * import file can be deleted, the grid is cleared, and the form may close.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraReports.UI;
using Syncfusion.XlsIO;
using Syncfusion.Pdf;
using DevExpress.XtraCharts;
using System.IO;
using CsvHelper;

namespace Regelneef
{
    public partial class FormImportUzk : FormAppBase2
    {
        /// <summary>
        /// Id of the most recent row that DoUpdate counted as changed. The click handler only reads
        /// it when exactly one row was updated and none inserted, so at that point it names that
        /// single updated record.
        /// </summary>
        private int lastUpdatedImportUkId;

        /// <summary>
        /// Each step below depends on proceed still being true, so a refusal at any point skips all
        /// later work and the method ends without a result message.
        /// </summary>
        private async void psbImport_Click(object sender, EventArgs e)
        {
            bool proceed = true;
            // An empty grid skips validation as well, so no message appears at all.
            if (RecordCount == 0) proceed = false;

            if (proceed)
            {
                await DoValidate(); // also gets the importSummary

                // Any validation error blocks the import completely; the user must fix the rows
                // and click again.
                if (this.importSummary.ErrorCount > 0)
                {
                    OF.InfoBox(psbImport.Text, RegelneefStrings.FormImportKlant_ErZijnNogProblemenEerstOplossen);
                    proceed = false;
                }
                else
                {
                    // The confirmation lists only the non-zero counts. For example, 3 inserts and
                    // 0 updates produce one count line and then the continue question.
                    var msg = $"{RegelneefStrings.FormImportKlant_GegevensWordenNuDefVerwerkt}\n\n";
                    if (this.importSummary.InsertCount > 0)
                        msg += $"{RegelneefStrings.FormImportUzk_AantalNieuweUzk}: {this.importSummary.InsertCount}\n";
                    if (this.importSummary.UpdateCount > 0)
                        msg += $"{RegelneefStrings.FormImportUzk_AantalBijwerkUzk}: {this.importSummary.UpdateCount} ({RegelneefStrings.FormImportKlant_GegevensWordenOverschreven})\n";

                    msg += $"\n{SoltaZaStrings.Doorgaan}?";
                    proceed = OF.YesNoWarningBox(psbImport.Text, msg, true);
                }
            }

            // These counts stay 0 unless the import runs; the result branches below choose their
            // message from them.
            int updCount = 0;
            int insCount = 0;

            if (proceed)
            {
                // The overlay blocks the form while the repository calls run; the finally block
                // closes it even if a call throws.
                var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // Updates must run before inserts. DoInsert assigns im_uk_id to each new row,
                    // so running it first would make DoUpdate update those freshly inserted rows a
                    // second time.
                    updCount = await DoUpdate();
                    insCount = await DoInsert();

                    // certificaten importeren. Moet na de insert
                    foreach (var importUzk in mainList.Where(m => m.im_uk_id.HasValue && m.Certificaten.Count > 0))
                    {
                        foreach (var importCert in importUzk.Certificaten)
                        {
                            var cert = new UzkCertiModel();
                            cert.uc_uk_id = importUzk.im_uk_id.Value;
                            cert.uc_cr_id = importCert.cr_id;
                            cert.uc_nr = importCert.nr.Trim().Right(30); // als met vaste spaties gevuld. Kolom dus 30 lang
                            cert.uc_geldigtot = importCert.geldigtot;
            
                            await repo.InsertUzkCertiWithChecks(cert);
                        }
                    }

                    // ImportFiles also only considers rows that have an id, so it runs after the
                    // insert for the same reason.
                    await ImportFiles();

                    foreach (var importUzk in mainList.Where(m => m.im_uk_id.HasValue && m.Opleidingen.Count > 0))
                    {
                        // The order counter restarts at 0 for each record, so three trainings get
                        // uo_order 0, 1 and 2 in import-list order.
                        int opleidOrder = 0;
                        foreach (var importOpleid in importUzk.Opleidingen)
                        {
                            // The maximum lengths are looked up from the model type by property
                            // name and passed to Left for each field.
                            int lenInstituut = typeof(UzkOpleidModel).GetMaxLength("uo_instituut");
                            int lenPeriode = typeof(UzkOpleidModel).GetMaxLength("uo_periode");

                            var newOpleid = new UzkOpleidModel
                            {
                                uo_uk_id = importUzk.im_uk_id.Value,
                                uo_instituut = importOpleid.Instituut.Left(lenInstituut),
                                uo_op_id = importOpleid.OpleidId,
                                uo_periode = importOpleid.Periode.Left(lenPeriode),
                                uo_voltooid = importOpleid.Voltooid,
                                uo_order = opleidOrder++
                            };
                            // Trainings are inserted without any lookup of rows that already exist
                            // for this record, and that applies to updated records as well as new
                            // ones.
                            await repo.InsertUzkOpleid(newOpleid);
                        }
                    }

                    foreach (var importUzk in mainList.Where(m => m.im_uk_id.HasValue && m.Ervaringen.Count > 0))
                    {
                        // Like the training order, the experience order starts at 0 for each
                        // record and follows the list order.
                        int ervaringOrder = 0;
                        foreach (var importErvaring in importUzk.Ervaringen)
                        {
                            int lenAltfunctie = typeof(UzkErvaringModel).GetMaxLength("ue_altfunctie");
                            int lenBedrijf = typeof(UzkErvaringModel).GetMaxLength("ue_bedrijf");
                            int lenPeriode = typeof(UzkErvaringModel).GetMaxLength("ue_periode");
                            int lenPlaats = typeof(UzkErvaringModel).GetMaxLength("ue_plaats");
                            int lenWerk = typeof(UzkErvaringModel).GetMaxLength("ue_werk");

                            var newErvaring = new UzkErvaringModel
                            {
                                ue_uk_id = importUzk.im_uk_id.Value,
                                ue_altfunctie = importErvaring.Functie.Left(lenAltfunctie),
                                ue_bedrijf = importErvaring.Bedrijf.Left(lenBedrijf),
                                ue_periode = importErvaring.Periode.Left(lenPeriode),
                                ue_plaats = importErvaring.Plaats.Left(lenPlaats),
                                ue_werk = importErvaring.Werkzaamheden.Left(lenWerk),
                                ue_order = ervaringOrder++
                            };

                            // As with trainings, each experience is inserted as a new row for the
                            // record, whether that record was just inserted or only updated.
                            await repo.InsertUzkErvaring(newErvaring);
                        }
                    }
                }
                finally
                {
                    // If a step in the try block throws, the exception leaves the method after
                    // this line, so no result message, file deletion or grid clearing takes place.
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                }

                var caption = SoltaZaStrings.Resultaat;
                // Example: one update and no inserts offers to open that record, using
                // lastUpdatedImportUkId. Two or more updates only show the update count. Mixed
                // results, or 0 and 0 when nothing changed, fall through to the final branch,
                // which shows both counts.
                if (updCount == 1 && insCount == 0)
                {
                    if (OF.YesNoBox(caption, RegelneefStrings.FormImportUzk_BijgewerkteUzkOpenen, true))
                        await FormUzkEdit.StartForm(this.lastUpdatedImportUkId, this.CurrentScreen);
                }
                else if (updCount > 1 && insCount == 0)
                {
                    OF.InfoBox(caption, $"{RegelneefStrings.FormImportKlant_AantalBijgewerkt}: {updCount}");
                }
                else if (updCount == 0 && insCount > 1)
                {
                    OF.InfoBox(caption, $"{RegelneefStrings.FormImportKlant_AantalToeg}: {insCount}");
                }
                else if (updCount == 0 && insCount == 1)
                {
                    // With exactly one insert, the single row with im_isinserted set is the new
                    // record, and its im_uk_id was filled in by DoInsert.
                    if (OF.YesNoBox(caption, RegelneefStrings.FormImportUzk_DirectNieuweUzkOpenen, true))
                        await FormUzkEdit.StartForm(mainList.First(m => m.im_isinserted == true).im_uk_id.Value, this.CurrentScreen);
                }
                else
                {
                    OF.InfoBox(caption, $"{RegelneefStrings.FormImportKlant_AantalBijgewerkt}: {updCount}\n{RegelneefStrings.FormImportKlant_AantalToeg}: {insCount}");
                }

                // The file is handled before mainList is cleared, and the return value decides
                // whether the form closes once the grid is emptied.
                var doCloseAfterImport = await DeleteImportFile();
                mainList.Clear();
                grdMain.RefreshDataSource();
                // The selected import key is stored in the user preferences only after a completed
                // import, not when the user cancels.
                AppClass.Instance.UserPreferences.FormImportUzk_KeyIndex = cmbUzkImportKey.SelectedIndex;
                if (doCloseAfterImport)
                    this.Close();
            }
        }

        /// <summary>
        /// Returns whether the form should close after the import. It is true by default, including
        /// when the delete checkbox is off. It only becomes false when a document record was
        /// removed and the refreshed inbox still holds files, for example 3 files before and 2
        /// after.
        /// </summary>
        private async Task<bool> DeleteImportFile()
        {
            var doCloseAfterImport = true;
            if (chbImportUzkDeleteFile.Checked)
            {
                // The file is deleted only when a path is set and the file is still on disk;
                // otherwise the default result true is returned.
                if (this.currentImportFile.Length > 0 && File.Exists(this.currentImportFile))
                {
                    try
                    {
                        File.Delete(this.currentImportFile);
                        // The local file is deleted first. A linked document record is then
                        // removed through the document repository, and a regel-transport entry, if
                        // one is set, through the diversen repository. Both can be set, and both
                        // are then processed.
                        if (this.currentDocModel != null)
                        {
                            var docRepo = AppRoot.Get<IDocRepo>();
                            if (await docRepo.DeleteDoc(this.currentDocModel.do_id))
                            {
                                OF.TaskbarNotifier(SoltaZaStrings.Importbestand, SoltaZaStrings.BestandIsVerwijderd);
                                // The model is cleared only when the repository reports success,
                                // so a failed DeleteDoc leaves currentDocModel set.
                                this.currentDocModel = null;
                            }

                            // import_files file
                            await docRepo.SendImportFilesNotify(1); // aantal bestanden is altijd 1.
                            await RefreshImportInboxCount();
                            doCloseAfterImport = this.importInboxCount == 0;
                        }
                        if (this.currentRegelTransModel != null)
                        {
                            var divRepo = AppRoot.Get<IDiversenRepo>();
                            if (await divRepo.RegelTransDeleteFile(this.currentRegelTransModel))
                            {
                                OF.TaskbarNotifier(mniRegelTransport.Text, SoltaZaStrings.BestandIsVerwijderd);
                                this.currentRegelTransModel = null;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any exception from the file or repository calls is shown to the user
                        // instead of being thrown. The method then returns the flag as it stood,
                        // which is still true if the failure came before the inbox check.
                        var msg = string.Format(SoltaZaStrings.VerwijderenBestandGafMelding_0, exc.Message);
                        OF.InfoBox(chbImportUzkDeleteFile.Text, msg);
                    }
                }
            }

            return doCloseAfterImport;
        }

        /// <summary>
        /// Inserts one record for each grid row without an id and returns how many inserts
        /// succeeded. New records take defaults from the application settings and the current user,
        /// and their other fields come straight from the grid row.
        /// </summary>
        private async Task<int> DoInsert()
        {
            int insCount = 0;
            // The filter is evaluated as the loop runs, and only the current row gets an id
            // assigned while it runs, so no row is visited twice.
            foreach (var importUzk in mainList.Where(m => m.im_uk_id.HasValue == false))
            {
                // All seven day flags get the inverse of se_uzkbesperdag. When that setting is
                // true they are all false; when it is false they are all true.
                var uzk = new UzkModel
                {
                    uk_us_idins = AppClass.Instance.UserId,
                    uk_eigenschappen = AppClass.Instance.AppSet.se_uzkeigenschaptemplate,
                    uk_hefkortinglb = AppClass.Instance.AppSet.se_hefkortinglb,
                    uk_besperdag = AppClass.Instance.AppSet.se_uzkbesperdag,
                    uk_rb_id = AppClass.Instance.AppSet.se_uzkResBetaling,
                    uk_besma = !AppClass.Instance.AppSet.se_uzkbesperdag,
                    uk_besdi = !AppClass.Instance.AppSet.se_uzkbesperdag,
                    uk_beswo = !AppClass.Instance.AppSet.se_uzkbesperdag,
                    uk_besdo = !AppClass.Instance.AppSet.se_uzkbesperdag,
                    uk_besvr = !AppClass.Instance.AppSet.se_uzkbesperdag,
                    uk_besza = !AppClass.Instance.AppSet.se_uzkbesperdag,
                    uk_beszo = !AppClass.Instance.AppSet.se_uzkbesperdag,

                    uk_id_id = 1, // altijd M
                    uk_bb_id = 1,

                    // items in grid
                    uk_sofinr = importUzk.im_sofinr,
                    uk_persnr = importUzk.im_persnr,
                    uk_voornaam = importUzk.im_voornaam,
                    uk_naam = importUzk.im_naam,
                    uk_adres = importUzk.im_adres,
                    uk_postcode = importUzk.im_postcode,
                    uk_plaats = importUzk.im_plaats,
                    uk_telefoon1 = importUzk.im_telefoon1,
                    uk_telefoon2 = importUzk.im_telefoon2,
                    uk_telefoon3 = importUzk.im_telefoon3,
                    uk_geboorte = importUzk.im_geboorte,
                    uk_paspoort = importUzk.im_paspoort,
                    uk_tussen = importUzk.im_tussen,
                    uk_huisnr = importUzk.im_huisnr,
                    uk_toev = importUzk.im_toev,
                    uk_na_id = importUzk.im_na_id,      // this assumes that nation and non-nation have the same ids
                    uk_la_idadr = importUzk.im_la_id,
                    uk_la_idgeb = importUzk.im_la_idgeb,
                    uk_man = importUzk.im_man.Value,
                    uk_init = importUzk.im_init,
                    uk_fi_id = importUzk.im_fi_id,
                    uk_paspoortgeldig = importUzk.im_paspoortdat,
                    uk_email = importUzk.im_email,
                    uk_geboorteplaats = importUzk.im_geboorteplaats,
                    uk_inschrijfdat = importUzk.im_inschrijfdat,
                    uk_bm_id = importUzk.im_bm_id,
                    uk_ui_id = importUzk.im_ui_id,
                    uk_un_id = importUzk.im_un_id,
                    uk_waarschuwen = importUzk.im_waarschuwen,
                    uk_adresafw = importUzk.im_adresafw,
                    uk_huisnrafw = importUzk.im_huisnrafw,
                    uk_toevafw = importUzk.im_toevafw,
                    uk_postcodeafw = importUzk.im_postcodeafw,
                    uk_plaatsafw = importUzk.im_plaatsafw,
                    uk_la_idadrafw = importUzk.im_la_idadrafw,
                    uk_reknr = importUzk.im_iban,
                    uk_bg_id = importUzk.im_iban.IsNullOrWhiteSpace() ? null : (int?) (5),      // 5 = niet ING SEPA
                    uk_bic = importUzk.im_bic,
                    uk_betnaam = importUzk.im_betalingnaam,
                    uk_betplaats = importUzk.im_betalingplaats,
                    uk_verblijfsverg = importUzk.im_verblijfsverg,
                    uk_verblijfsverggeldig = importUzk.im_verblijfsverggeldig,
                    uk_rbwnr = importUzk.im_rbwnr,
                    uk_rbwgeldig = importUzk.im_rbwgeldig,
                    uk_zv_id = importUzk.im_zv_id,
                    uk_zorgpolis = importUzk.im_zorgpolis,
                    uk_uurloon = importUzk.im_uurloon,
                    uk_rbw_a = importUzk.im_rbw_a.StringToBool(),
                    uk_rbw_b = importUzk.im_rbw_b.StringToBool(),
                    uk_rbw_be = importUzk.im_rbw_be.StringToBool(),
                    uk_rbw_c = importUzk.im_rbw_c.StringToBool(),
                    uk_rbw_ce = importUzk.im_rbw_ce.StringToBool(),
                    uk_rbw_d = importUzk.im_rbw_d.StringToBool(),
                    uk_rbw_de = importUzk.im_rbw_de.StringToBool(),
                    uk_rbw_t = importUzk.im_rbw_t.StringToBool(),
                    uk_eigenvervoer = importUzk.im_eigenvervoer.StringToBool()
                };

                // A result of -1 or lower counts as a failed insert. That row is not counted, gets
                // no id, and so is skipped by the certificate, file, training and experience
                // steps.
                var uk_idNew = await repo.Insert(uzk);
                if (uk_idNew > -1)
                {
                    // notify we processed this one
                    insCount++;
                    importUzk.im_uk_id = uk_idNew;  // for cert
                    importUzk.im_isinserted = true; // for grid

                    // functies
                    foreach (var fu_id in importUzk.Functies.Select(m => m.fu_id).Distinct())
                    {
                        var uzkFunctie = new UzkFunctieModel
                        {
                            uf_uk_id = uk_idNew,
                            uf_fu_id = fu_id
                        };

                        await repo.InsertUzkFunctie(uzkFunctie);
                    }

                    // contactmemo
                    if (importUzk.im_contactmemo.IsNullOrWhiteSpace() == false)
                    {
                        var uzkOpmerk = new UzkOpmerkModel
                        {
                            uo_uk_id = uk_idNew,
                            uo_opm = importUzk.im_contactmemo,
                            uo_datum = DateTime.Now,
                            uo_us_id = AppClass.Instance.UserId
                        };

                        await repo.InsertUzkOpmerk(uzkOpmerk);
                    }
                }
            }

            return insCount;
        }

        /// <summary>
        /// Updates each grid row that has an id and returns how many records changed. Only columns
        /// for which IsGrayColumn is false are assigned, and missing functions and a contact memo
        /// are added as well. A row counts once, however many of these steps changed it.
        /// </summary>
        private async Task<int> DoUpdate()
        {
            int updCount = 0;
            foreach (var importUzk in mainList.Where(m => m.im_uk_id.HasValue))
            {
                // The model starts with only its id set. It is wrapped in an EditController before
                // any field is assigned, and the object passed to Update is taken back from the
                // controller rather than from uzk.
                var uzk = new UzkModel { uk_id = importUzk.im_uk_id.Value };
                var editController = new EditController(uzk);
                if (!IsGrayColumn(colim_Persnr))
                    uzk.uk_persnr = importUzk.im_persnr;
                if (!IsGrayColumn(colim_Sofinr))
                    uzk.uk_sofinr = importUzk.im_sofinr;
                if (!IsGrayColumn(colim_Voornaam))
                    uzk.uk_voornaam = importUzk.im_voornaam;
                if (!IsGrayColumn(colim_Naam))
                    uzk.uk_naam = importUzk.im_naam;
                if (!IsGrayColumn(colim_adres))
                    uzk.uk_adres = importUzk.im_adres;
                if (!IsGrayColumn(colim_postcode))
                    uzk.uk_postcode = importUzk.im_postcode;
                if (!IsGrayColumn(colim_plaats))
                    uzk.uk_plaats = importUzk.im_plaats;
                if (!IsGrayColumn(colim_Telefoon1))
                    uzk.uk_telefoon1 = importUzk.im_telefoon1;
                if (!IsGrayColumn(colim_Telefoon2))
                    uzk.uk_telefoon2 = importUzk.im_telefoon2;
                if (!IsGrayColumn(colim_Telefoon3))
                    uzk.uk_telefoon3 = importUzk.im_telefoon3;
                if (!IsGrayColumn(colim_Geboorte))
                    uzk.uk_geboorte = importUzk.im_geboorte;
                if (!IsGrayColumn(colim_Paspoort))
                    uzk.uk_paspoort = importUzk.im_paspoort;
                if (!IsGrayColumn(colim_PaspoortDat))
                    uzk.uk_paspoortgeldig = importUzk.im_paspoortdat;
                if (!IsGrayColumn(colim_verblijfsverg))
                    uzk.uk_verblijfsverg = importUzk.im_verblijfsverg;
                if (!IsGrayColumn(colim_verblijfsverggeldig))
                    uzk.uk_verblijfsverggeldig = importUzk.im_verblijfsverggeldig;
                if (!IsGrayColumn(colim_rbwnr))
                    uzk.uk_rbwnr = importUzk.im_rbwnr;
                if (!IsGrayColumn(colim_rbwgeldig))
                    uzk.uk_rbwgeldig = importUzk.im_rbwgeldig;
                if (!IsGrayColumn(colim_tussen))
                    uzk.uk_tussen = importUzk.im_tussen;
                if (!IsGrayColumn(colim_huisnr))
                    uzk.uk_huisnr = importUzk.im_huisnr;
                if (!IsGrayColumn(colim_toev))
                    uzk.uk_toev = importUzk.im_toev;
                if (!IsGrayColumn(colim_natiooms))
                    uzk.uk_na_id = importUzk.im_na_id; // this assumes that nation and non-nation have the same ids
                if (!IsGrayColumn(colim_landoms))
                    uzk.uk_la_idadr = importUzk.im_la_id;
                if (!IsGrayColumn(colim_geboorteland))
                    uzk.uk_la_idgeb = importUzk.im_la_idgeb;
                if (!IsGrayColumn(colim_geslachtchar))
                    uzk.uk_man = importUzk.im_man.Value;
                if (!IsGrayColumn(colim_init))
                    uzk.uk_init = importUzk.im_init;
                if (!IsGrayColumn(colim_email))
                    uzk.uk_email = importUzk.im_email;
                if (!IsGrayColumn(colim_geboorteplaats))
                    uzk.uk_geboorteplaats = importUzk.im_geboorteplaats;
                if (!IsGrayColumn(colim_inschrijfdat))
                    uzk.uk_inschrijfdat = importUzk.im_inschrijfdat;
                if (!IsGrayColumn(colim_bemiddel))
                    uzk.uk_bm_id = importUzk.im_bm_id;
                if (!IsGrayColumn(colim_uitlener))
                    uzk.uk_ui_id = importUzk.im_ui_id;
                if (!IsGrayColumn(colim_niveau))
                    uzk.uk_un_id = importUzk.im_un_id;
                if (!IsGrayColumn(colim_zorgverz))
                    uzk.uk_zv_id = importUzk.im_zv_id;
                if (!IsGrayColumn(colim_zorgpolis))
                    uzk.uk_zorgpolis = importUzk.im_zorgpolis;
                if (!IsGrayColumn(colim_uurloon))
                    uzk.uk_uurloon = importUzk.im_uurloon;
                if (!IsGrayColumn(colim_waarschuwen))
                    uzk.uk_waarschuwen = importUzk.im_waarschuwen;
                if (!IsGrayColumn(colim_adresafw))
                    uzk.uk_adresafw = importUzk.im_adresafw;
                if (!IsGrayColumn(colim_huisnrafw))
                    uzk.uk_huisnrafw = importUzk.im_huisnrafw;
                if (!IsGrayColumn(colim_toevafw))
                    uzk.uk_toevafw = importUzk.im_toevafw;
                if (!IsGrayColumn(colim_postcodeafw))
                    uzk.uk_postcodeafw = importUzk.im_postcodeafw;
                if (!IsGrayColumn(colim_plaatsafw))
                    uzk.uk_plaatsafw = importUzk.im_plaatsafw;
                if (!IsGrayColumn(colim_landomsafw))
                    uzk.uk_la_idadrafw = importUzk.im_la_idadrafw;
                // A blank IBAN still overwrites uk_reknr, but uk_bg_id is only set to 5 when the
                // IBAN is not blank.
                if (!IsGrayColumn(colim_iban))
                {
                    uzk.uk_reknr = importUzk.im_iban;
                    if (importUzk.im_iban.IsNullOrWhiteSpace() == false)
                        uzk.uk_bg_id = 5; // niet ING SEPA
                }
                if (!IsGrayColumn(colim_bic))
                    uzk.uk_bic = importUzk.im_bic;
                if (!IsGrayColumn(colim_betalingnaam))
                    uzk.uk_betnaam = importUzk.im_betalingnaam;
                if (!IsGrayColumn(colim_betalingplaats))
                    uzk.uk_betplaats = importUzk.im_betalingplaats;
                if (!IsGrayColumn(colim_rbw_a))
                    uzk.uk_rbw_a = importUzk.im_rbw_a.StringToBool();
                if (!IsGrayColumn(colim_rbw_b))
                    uzk.uk_rbw_b = importUzk.im_rbw_b.StringToBool();
                if (!IsGrayColumn(colim_rbw_be))
                    uzk.uk_rbw_be = importUzk.im_rbw_be.StringToBool();
                if (!IsGrayColumn(colim_rbw_c))
                    uzk.uk_rbw_c = importUzk.im_rbw_c.StringToBool();
                if (!IsGrayColumn(colim_rbw_ce))
                    uzk.uk_rbw_ce = importUzk.im_rbw_ce.StringToBool();
                if (!IsGrayColumn(colim_rbw_d))
                    uzk.uk_rbw_d = importUzk.im_rbw_d.StringToBool();
                if (!IsGrayColumn(colim_rbw_de))
                    uzk.uk_rbw_de = importUzk.im_rbw_de.StringToBool();
                if (!IsGrayColumn(colim_rbw_t))
                    uzk.uk_rbw_t = importUzk.im_rbw_t.StringToBool();
                if (!IsGrayColumn(colim_eigenvervoer))
                    uzk.uk_eigenvervoer = importUzk.im_eigenvervoer.StringToBool();
                
                // The result of Update is the starting value of updated; the function and memo
                // steps below can only switch it to true.
                var updated = await repo.Update((UzkModel)editController.EditObject);

                // functies
                if (importUzk.Functies.Count > 0)
                {
                    // insert missing functions
                    var uzkFunctieDBList = await repo.GetUzkFunctieList(importUzk.im_uk_id.Value);
                    foreach (var importUzkFunc in importUzk.Functies)
                    {
                        if (!uzkFunctieDBList.Any(m => m.uf_fu_id.Equals(importUzkFunc.fu_id)))
                        {
                            // bestaat nog niet
                            var uzkFunctie = new UzkFunctieModel
                            {
                                uf_uk_id = importUzk.im_uk_id.Value,
                                uf_fu_id = importUzkFunc.fu_id
                            };

                            await repo.InsertUzkFunctie(uzkFunctie);
                            updated = true;
                            uzkFunctieDBList.Add(uzkFunctie);
                        }
                    }
                }

                // contactmemo
                if (importUzk.im_contactmemo.IsNullOrWhiteSpace() == false)
                {
                    var uzkOpmerk = new UzkOpmerkModel
                    {
                        uo_uk_id = importUzk.im_uk_id.Value,
                        uo_opm = importUzk.im_contactmemo,
                        uo_datum = DateTime.Now,
                        uo_us_id = AppClass.Instance.UserId
                    };
                    await repo.InsertUzkOpmerk(uzkOpmerk);
                    updated = true;
                }

                // Rows with no field change, no new function and no memo are left out of the count
                // and do not change lastUpdatedImportUkId.
                if (updated)
                {
                    updCount++;
                    this.lastUpdatedImportUkId = importUzk.im_uk_id.Value;
                }

            }

            return updCount;
        }

        /// <summary>
        /// Imports files only when at least one row with an id has files. RegelneefArchief takes
        /// precedence. The external archive is used only when ExternArchief and se_useuzkmap are
        /// both set, and when neither applies, nothing happens.
        /// </summary>
        private async Task ImportFiles()
        {
            if (mainList.Exists(m => m.im_uk_id.HasValue && m.Bestanden.Count > 0))
            {
                if (AppClass.Instance.RegelneefArchief)
                {
                    await ImportFilesRegelArchief();
                }
                else if (AppClass.Instance.ExternArchief && AppClass.Instance.AppSet.se_useuzkmap)
                {
                    await ImportFilesExternArchief();
                }
            }
        }
    }
}
