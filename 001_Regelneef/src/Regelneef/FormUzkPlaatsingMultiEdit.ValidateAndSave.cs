/*
 * Validates and saves a set of placement rows edited together in one form. DoValidate works on a
 * copy of plaatsing in which each column marked to change, but without per-row values, gets the
 * single value from MainDataTable row 0. It then checks every row and writes findings to
 * plaatsingmsg: date order, work-letter dates, day-planning errors, wage levels, required fields,
 * percentage amounts, candidate status and function-group consistency. DoSave writes each
 * plaatsing row through repo and moves day-planning entries to the new ids on insert. It then
 * saves the percentage and wage-component tabs only for a single row, saves the day planning and
 * broadcasts a refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormUzkPlaatsingMultiEdit : FormAppBase
    {
        /// <summary>
        /// Returns false only when a required-field test fails; errors and warnings added through
        /// NewPlaatsingMsg do not change the result and show up only in ErrorCount and
        /// WarningCount.
        /// </summary>
        async Task<bool> DoValidate()
        {
            bool isValid = true;

            // Clearing first makes the counts at the end reflect this run alone, so repeated
            // validation does not pile up old messages.
            plaatsingmsg.Rows.Clear();

            // The HourGlass is disposed when the block ends, including when an awaited call
            // throws.
            using (new HourGlass())
            {
                // The shared values filled in below are written into plaatsingCopy, so validation
                // sees the edited state without changing the rows in plaatsing.
                var plaatsingCopy = plaatsing.Copy();
                foreach (var plCol in plaatsingColumnList.Where(m => m.WillChange))
                {
                    // Columns with per-row edits keep their own values. Otherwise one common value
                    // is pushed into every row; for example, a new pl_eind entered once is copied
                    // into all rows before the date checks read it.
                    if (!plCol.HasChangedRowValues)
                    {
                        foreach (DataRow drPlaatsingCopy in plaatsingCopy.Rows)
                            drPlaatsingCopy[plCol.FieldName] = MainDataTable.Rows[0][plCol.FieldName];
                    }
                }

                var pl_startWillChange = FieldWillChange("pl_start");
                var pl_eindWillChange = FieldWillChange("pl_eind");
                // Day-planning validation is forced when either date changes, because the planning
                // must be rechecked against the new period.
                var forceDagPlanningValidation = pl_startWillChange || pl_eindWillChange;
                await ctrlDagPlanning.DoValidate(forceDagPlanningValidation);
                // A candidate id is added once per row, so two rows for the same candidate put the
                // same id in the list twice.
                var uzkIds = new List<int>();
                foreach (DataRow drPlaatsingCopy in plaatsingCopy.Rows)
                {
                    uzkIds.Add((int)drPlaatsingCopy["pl_uk_id"]);
                }
                // Auto and accommodation use is only checked when the end date changes and the
                // matching application setting is on; the same condition gates the warnings
                // further down.
                var checkAutoGebruik = pl_eindWillChange && AppClass.Instance.AppSet.se_plautocheck;
                var checkAccomGebruik = pl_eindWillChange && AppClass.Instance.AppSet.se_placcomcheck;
                // One repository call fetches validation data for all candidates instead of one
                // call per row.
                var validationList = await repo.GetUzkPlaatsingValidModel(uzkIds, checkAutoGebruik, checkAccomGebruik);
                // The required-field list is fetched once and applied to every row in the switch
                // below.
                var reqFieldList = await AppRoot.Get<IDiversenRepo>().GetReqFieldSimple(3);
                foreach (DataRow drPlaatsingCopy in plaatsingCopy.Rows)
                {
                    var pl_id = (int)drPlaatsingCopy["pl_id"];
                    var uk_id = (int)drPlaatsingCopy["pl_uk_id"];
                    // -1 stands in for an empty pl_kl_id, so without a customer every voorstel
                    // whose kl_id differs from -1 is reported further down.
                    int kl_id = -1;
                    if (drPlaatsingCopy["pl_kl_id"] != DBNull.Value)
                        kl_id = (int)drPlaatsingCopy["pl_kl_id"];
                    // SingleOrDefault gives null when the candidate has no model, which skips the
                    // candidate checks, and throws if the list holds two models with the same
                    // uk_id.
                    var uzkValidation = validationList.Where(m => m.uk_id == uk_id).SingleOrDefault();

                    #region Dates

                    // This flag guards the later casts of pl_start and pl_eind, which would fail
                    // on DBNull.
                    bool dateColumnsAreOk = true;
                    if (drPlaatsingCopy["pl_start"] == DBNull.Value)
                    {
                        dateColumnsAreOk = false;
                        NewPlaatsingMsg(pl_id, FieldRequiredMsg(txtPl_start.Text), C.Error);
                    }
                    // Example: pl_eind 01-03-2024 with pl_start 15-03-2024 gives an error naming
                    // both dates in dd-MM-yyyy form.
                    if (drPlaatsingCopy["pl_eind"] != DBNull.Value &&
                        drPlaatsingCopy["pl_start"] != DBNull.Value &&
                        (DateTime)drPlaatsingCopy["pl_eind"] < (DateTime)drPlaatsingCopy["pl_start"])
                    {
                        dateColumnsAreOk = false;
                        var msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_Einddat_0_MagNietVoorStartdat_1_Liggen;
                        msg = string.Format(msg, ((DateTime)drPlaatsingCopy["pl_eind"]).ToString("dd-MM-yyyy"), ((DateTime)drPlaatsingCopy["pl_start"]).ToString("dd-MM-yyyy"));
                        NewPlaatsingMsg(pl_id, msg, C.Error);

                    }
                    // Only edits of an existing placement that touch a date are checked against
                    // existing work letters; inserts have none to conflict with.
                    if (dateColumnsAreOk && mutMode == FormUzkPlaatsingMultiEdit_MutMode.Edit && (pl_startWillChange || pl_eindWillChange))
                    {
                        var date1 = (DateTime)drPlaatsingCopy["pl_start"];
                        // An empty pl_eind counts as an open period, so DateTime.MaxValue is sent
                        // as the upper bound.
                        DateTime date2 = DateTime.MaxValue;
                        if (drPlaatsingCopy["pl_eind"] != DBNull.Value)
                            date2 = (DateTime)drPlaatsingCopy["pl_eind"];
                        var crit = new CheckWerkbriefBuitenPlaatsingPeriodeCiteria { Pl_id = pl_id, Date1 = date1, Date2 = date2 };
                        var result = await repo.CheckWerkbriefBuitenPlaatsingPeriode(crit);
                        // A null result means there is nothing to report; each non-null date adds
                        // its own error, so both can appear.
                        if (result != null)
                        {
                            if (result.WerkbriefDatumOudst != null)
                            {
                                string msg = string.Format(RegelneefStrings.FormUzkPlaatsingMultiEdit_DatumAanvangNaWerkbrief_0, result.WerkbriefDatumOudst.SafeDateString("dd-MM-yyyy"));
                                NewPlaatsingMsg(pl_id, msg, C.Error);
                            }
                            if (result.WerkbriefDatumNieuwst != null)
                            {
                                string msg = string.Format(RegelneefStrings.FormUzkPlaatsingMultiEdit_DatumEindVoorWerkbrief_0, result.WerkbriefDatumNieuwst.SafeDateString("dd-MM-yyyy"));
                                NewPlaatsingMsg(pl_id, msg, C.Error);
                            }
                        }
                    }

                    // Day-planning errors are matched to this row by pl_id and copied with their
                    // own level; they are skipped when the dates themselves are already wrong.
                    if (dateColumnsAreOk)
                    {
                        foreach (var dagplanningPlaatsing in ctrlDagPlanning.PlaatsingList.Where(m => m.pl_id.Equals(pl_id) && !m.Errors.IsNullOrEmpty()))
                        {
                            foreach (var error in dagplanningPlaatsing.Errors)
                                NewPlaatsingMsg(pl_id, error.ms_msg, error.ms_level);
                        }
                    }

                    #endregion

                    // A gross hourly wage below pl_uurlooncao is only a warning, so it never
                    // blocks the return value.
                    if (OF.ConvertToDecimal(drPlaatsingCopy["pl_uurloon"]) < OF.ConvertToDecimal(drPlaatsingCopy["pl_uurlooncao"]))
                    {
                        dateColumnsAreOk = false;
                        NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_BrutoloonLagerDanCaoLoon, C.Warning);
                    }

                    // Each required-field code names a column and the control caption used in the
                    // message. The &= keeps a single failure sticky across all rows while still
                    // running every later test, because the right side is always evaluated.
                    foreach (var rf in reqFieldList)
                    {
                        switch (rf.rf_field)
                        {
                            case "PL_EIND":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_EIND", txtPl_eind.Text, true);
                                break;
                            case "KL_NAAM":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_KL_ID", txtKl_naam.Text, true);
                                break;
                            case "AV_OMS":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_AV_ID", txtAv_oms.Text, true);
                                break;
                            case "PL_ORDERNR":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_ORDERNR", txtPl_ordernr.Text, true);
                                break;
                            case "PL_CONTACTPERSOON":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_CONTACTPERSOON", txtPl_contactpersoon.Text, true);
                                break;
                            case "PL_LOCATIE":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_LOCATIE", txtPl_locatie.Text, true);
                                break;
                            case "FU_OMS":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_FU_ID", txtFu_oms.Text, true);
                                break;
                            case "PL_WERK":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_WERK", txtPl_werk.Text, true);
                                break;
                            case "PL_WERKTIJDEN":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_WERKTIJDEN", txtPl_werktijden.Text, true);
                                break;
                            case "PL_OPMERK":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_OPMERK", txtPl_opmerk.Text, true);
                                break;
                            case "PL_EVALUATIE":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_EVALUATIE", txtPl_evaluatie.Text, true);
                                break;
                            case "PL_FT_ID":
                                // With se_isnbbu set, the FT and function-group requirements are
                                // skipped, matching the ABU check further down that only runs when
                                // it is off.
                                if (AppClass.Instance.AppSet.se_isnbbu) break;
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_FT_ID", lblPl_ft_id.Text, true);
                                break;
                            case "PL_FUNCTIEGROEP_ABC":
                                if (AppClass.Instance.AppSet.se_isnbbu) break;

                                // Levels A, B and C are tested in that order and stop at the first
                                // failure, all reported under the same label.
                                var abcValid = CustomReqField_DecimalTest(drPlaatsingCopy, "PL_FUNCTIEGROEP_A", lblPl_functiegroep_abc.Text, true);
                                if (abcValid)
                                    abcValid = CustomReqField_DecimalTest(drPlaatsingCopy, "PL_FUNCTIEGROEP_B", lblPl_functiegroep_abc.Text, true);

                                if (abcValid)
                                    abcValid = CustomReqField_DecimalTest(drPlaatsingCopy, "PL_FUNCTIEGROEP_C", lblPl_functiegroep_abc.Text, true);

                                isValid &= abcValid;
                                break;
                            case "PL_FUNCTIEGROEP":
                                if (AppClass.Instance.AppSet.se_isnbbu) break;

                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_FUNCTIEGROEP", lblPl_functiegroep.Text, true);
                                break;
                            case "PL_PERIODIEK":
                                if (AppClass.Instance.AppSet.se_isnbbu) break;

                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_PERIODIEK", lblPl_periodiek.Text, true);
                                break;
                            case "BM_NAAM":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_BM_ID", txtBm_naam.Text, true);
                                break;
                            case "UI_NAAM":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_UI_ID", txtUi_naam.Text, true);
                                break;
                            case "PL_UURLOON":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_UURLOON", txtPl_uurloon.Text, true);
                                break;
                            case "PL_TOESLAGLOON":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_TOESLAGLOON", txtPl_toeslagloon.Text, true);
                                break;
                            case "PL_NETTOVERG":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_NETTOVERG", txtPl_nettoverg.Text, true);
                                break;
                            case "PL_KOSTPRIJS":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_KOSTPRIJS", txtPl_kostprijs.Text, true);
                                break;
                            case "PL_TARIEF":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_TARIEF", txtPl_tarief.Text, true);
                                break;
                            case "BT_OMS":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_BT_ID", txtBt_oms.Text, true);
                                break;
                            case "BV_OMS":
                                isValid &= CustomReqField_TextTest(drPlaatsingCopy, "PL_BV_ID", txtBv_oms.Text, true);
                                break;
                            case "PL_EIGTRANS":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_EIGTRANS", txtPl_eigtrans.Text, true);
                                break;
                            case "PL_EIGACCOM":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_EIGACCOM", txtPl_eigaccom.Text, true);
                                break;
                            case "PL_EIGPBM":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_EIGPBM", txtPl_eigpbm.Text, true);
                                break;
                            case "PL_AFSTANDWOONWERK":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_AFSTANDWOONWERK", txtPl_afstandwoonwerk.Text, true);
                                break;
                            case "PL_KMVERG":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_KMVERG", txtPl_kmverg.Text, true);
                                break;
                            case "PL_REISURENVERG":
                                isValid &= CustomReqField_DecimalTest(drPlaatsingCopy, "PL_REISURENVERG", txtPl_reisurenverg.Text, true);
                                break;
                            // An empty pl_start is already reported in the dates region, so it is
                            // not tested again here.
                            case "PL_START":
                                break;
                            // Unknown codes are ignored in production and only shown as an info
                            // box on a development PC.
                            default:
                                if (AppClass.Instance.RunningOnDevPC)
                                    OF.InfoBox("Reqfield debug info", "Unhandled ReqField code: " + rf.rf_field);
                                break;
                        }
                    }
                    // Both percentage controls hold form-level data, not per-row data, so a
                    // missing amount adds the same error once for every row.
                    if (tabPerc.PageEnabled)
                    {
                        if (ctrlPlaatsingPercOverwerk.BevatLegeBedragen)
                        {
                            NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_NietAllePercOverwerkHebbenBedrag, C.Error);
                        }
                        if (ctrlPlaatsingPercToeslag.BevatLegeBedragen)
                        {
                            NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_NietAllePercToeslagHebbenBedrag, C.Error);
                        }
                    }
                    if (uzkValidation != null)
                    {
                        // These warnings only make sense when the end date changes, which is also
                        // the only case in which the repository was asked to check them.
                        if (pl_eindWillChange)
                        {
                            if (uzkValidation.HeeftAutoGebruik) NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkNogAuto, C.Warning);
                            if (uzkValidation.HeeftAccomGebruik) NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkNogAccom, C.Warning);
                        }
                        if (uzkValidation.Inschrijver) NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkNogInschrijver, C.Warning);
                        if (uzkValidation.Slapend) NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkNogSlapend, C.Warning);
                        // A blocked candidate is an error in insert mode but only a warning when
                        // an existing placement is edited.
                        if (uzkValidation.Geblokkeerd)
                        {
                            int msgLevel = C.Error;
                            if (IsEditMode) msgLevel = C.Warning;
                            NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkNogBlok, msgLevel);
                        }
                        if (!uzkValidation.IdChecked) NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_IdNogNietChecked, C.Warning);
                        // Expired id, expired KvK and a missing KvK date are only warned about
                        // when creating new placements.
                        if (uzkValidation.IdVerlopen)
                        {
                            if (IsInsertMode) NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_IdVerlopen, C.Warning);
                        }
                        if (uzkValidation.KvkVerlopen)
                        {
                            if (IsInsertMode) NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_KvkVerlopen, C.Warning);
                        }
                        if (uzkValidation.KvkGeenDatum)
                        {
                            if (IsInsertMode) NewPlaatsingMsg(pl_id, RegelneefStrings.FormUzkPlaatsingMultiEdit_KvkGeenDatum, C.Warning);
                        }
                        if (uzkValidation.HeeftVoorstel)
                        {
                            var msgBase = RegelneefStrings.FormUzkPlaatsingMultiEdit_HeeftActieveStatus_0_BijAanvraagAndereKlant_1;
                            // Voorstellen for the row's own customer are skipped; for example,
                            // with kl_id 12, a voorstel for kl_id 12 is silent and one for kl_id
                            // 30 adds a warning naming its status and customer.
                            foreach (var voorstel in uzkValidation.Voorstellen.Where(m => m.kl_id != kl_id))
                            {
                                string msg = string.Format(msgBase, voorstel.Status, voorstel.Klantnaam);
                                NewPlaatsingMsg(pl_id, msg, C.Warning);
                            }
                        }
                    }
                    // The function-group levels and the group are read with OF.ConvertToInt32, and
                    // the check is skipped entirely when se_isnbbu is set.
                    if (!AppClass.Instance.AppSet.se_isnbbu)
                    {
                        var groepA = OF.ConvertToInt32(drPlaatsingCopy["pl_functiegroep_a"]);
                        var groepB = OF.ConvertToInt32(drPlaatsingCopy["pl_functiegroep_b"]);
                        var groepC = OF.ConvertToInt32(drPlaatsingCopy["pl_functiegroep_c"]);
                        var groep = OF.ConvertToInt32(drPlaatsingCopy["pl_functiegroep"]);
                        var isValidAbu = true;

                        // When all four values are zero, nothing was filled in and no check is
                        // made.
                        if (groepA + groepB + groepC + groep > 0)
                        {
                            var abuGroep = new AbuFunctieGroep(groepA, groepB, groepC);
                            if (!abuGroep.ValuesAreValid)
                            {
                                isValidAbu = false;
                                var msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_AbcNiveausNietVolgensRegels;
                                NewPlaatsingMsg(pl_id, msg, C.Error);
                            }

                            // The group is only compared when the levels pass, since the
                            // calculated group depends on valid levels.
                            if (isValidAbu)
                            {
                                var calculatedGroep = abuGroep.CalculatedGroep;
                                // Example: groep 5 with a calculated group of 6 adds an error
                                // saying 5 does not fit the levels and that it should be 6; with a
                                // calculated group of 0 that second part is left out.
                                if (groep != calculatedGroep)
                                {
                                    var msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_Groep_0_NietOkMetNiveaus;
                                    msg = string.Format(msg, groep);
                                    if (calculatedGroep > 0)
                                        msg += " " + string.Format(RegelneefStrings.FormUzkPlaatsingMultiEdit_FunctieGroepZou_0_MoetenZijn, calculatedGroep);

                                    NewPlaatsingMsg(pl_id, msg, C.Error);
                                }
                            }

                        }
                    }
                }

                ExpandAll();

                // Only messages at C.Error and C.Warning levels are counted; any other level adds
                // to neither count.
                var errCount = 0;
                var warCount = 0;
                foreach (DataRow dr in plaatsingmsg.Rows)
                {
                    switch ((int)dr["pm_level"])
                    {
                        case C.Error: errCount++; break;
                        case C.Warning: warCount++; break;
                    }
                }
                ErrorCount = errCount;
                WarningCount = warCount;
            }
            return isValid;
        }

        /// <summary>
        /// Iterates the real plaatsing rows, not the validation copy. A null model from
        /// GetPlaatsingModelForSave skips that row, and repository exceptions propagate to the
        /// caller, so the method only ever returns true.
        /// </summary>
        async Task<bool> DoSave()
        {
            foreach (DataRow drPlaatsing in plaatsing.Rows)
            {
                // In insert mode the row's existing pl_id is the key that day-planning entries use
                // until the database assigns the real id.
                var pl_idOld = -1;
                if (IsInsertMode) pl_idOld = (int)drPlaatsing["pl_id"];
                var model = await GetPlaatsingModelForSave(drPlaatsing);
                if (model != null)
                {
                    if (IsInsertMode)
                    {
                        // The new id goes back into the row and into the matching day-planning
                        // entries. For example, entries keyed to 7 become 1234 when Insert returns
                        // 1234, so later saves and plaatsing.Rows[0] use the real id.
                        var pl_idNew = await repo.Insert(model);
                        drPlaatsing["pl_id"] = pl_idNew;
                        foreach (var dagplanningPlaatsing in ctrlDagPlanning.PlaatsingList.Where(m => m.pl_id.Equals(pl_idOld)))
                            dagplanningPlaatsing.pl_id = pl_idNew;
                    }
                    else
                    {
                        await repo.Update(model);
                    }
                }
            }
            await CheckSelectieFunctie();
            if (tabPerc.PageEnabled)
            {
                // Percentages are only saved when exactly one row is edited, because the controls
                // hold one set of values that is tied to a single pl_id.
                if (plaatsing.Rows.Count == 1)
                {
                    if (ctrlPlaatsingPercOverwerk.IsChanged || ctrlPlaatsingPercToeslag.IsChanged)
                    {
                        int pl_id = (int)plaatsing.Rows[0]["pl_id"];
                        await SavePlaatsingPerc(pl_id);
                    }
                }
            }
            // Wage components follow the same single-row rule and are only saved when
            // plaatsinglooncomp has rows.
            if (tabLoonComp.PageEnabled)
                if (plaatsinglooncomp.Rows.Count > 0)
                {
                    if (plaatsing.Rows.Count == 1)
                    {
                        int pl_id = (int)plaatsing.Rows[0]["pl_id"];
                        await SavePlaatsingLoonComp(pl_id);
                    }
                }

            // In insert mode the day planning is always saved, since its entries were just moved
            // to new ids even if the control reports no changes.
            if (ctrlDagPlanning.IsChanged || IsInsertMode)
                await ctrlDagPlanning.DoSave();

            // The flag and the PLAATSING refresh message are set only after every save step above
            // has finished without throwing.
            changesAreSaved = true;
            MessengerHelper.SendOurRefreshMessage("PLAATSING");
            return true;
        }
    }
}
