/*
 * Builds what gets saved when several placement rows are edited at once. Row 0 of MainDataTable
 * holds the values typed once for all rows, and plaatsingColumnList marks which fields will
 * change. For each selected placement, GetPlaatsingModelForSave copies only the marked fields onto
 * a new model (insert) or onto the stored model (edit), where PropertyChanged records every
 * property that gets assigned. Other routines build the percentage and wage-component child lists,
 * colour fields whose values differ across the selected rows, react to edits in the editing row,
 * and add a second MainDataTable row that mirrors the first. FieldWillChange is the gate that all
 * of these share.
 */
using DevExpress.XtraEditors;

using DevExpress.XtraTab;

using Newtonsoft.Json.Linq;

using RegelneefShared;

using WelveVio;

using SoltaZa;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormUzkPlaatsingMultiEdit : FormAppBase
    {
        /// <summary>
        /// Returns the model for one placement. drPlaatsing supplies the id and the per-row
        /// fallbacks, and MainDataTable.Rows[0] supplies the shared edited values. If the
        /// repository returns null, every assignment is skipped and null is returned.
        /// </summary>
        private async Task<PlaatsingModel> GetPlaatsingModelForSave(DataRow drPlaatsing)
        {
            // Every marked field is read from this one row, so all selected placements receive the
            // same value for it.
            DataRow drMain = MainDataTable.Rows[0];

            PlaatsingModel model;
            if (IsInsertMode)
            {
                model = new PlaatsingModel();
            }
            else
            {
                // Outside insert mode the stored model is loaded by pl_id, so fields not assigned
                // below keep their stored values.
                model = await repo.GetItem((int)drPlaatsing["pl_id"]);
                // Tracking is attached after loading and before any assignment, so
                // ChangedProperties holds only the properties set below. The set is not created
                // when the mode is neither insert nor edit.
                if (model != null && IsEditMode)
                {
                    model.ChangedProperties = new HashSet<string>();
                    model.PropertyChanged += PropertyChanged;
                }
            }

            if (model != null)
            {
                // Only new placements take the unit id from their own row; loaded models keep
                // theirs.
                if (IsInsertMode) model.pl_uk_id = drPlaatsing.GetValue<int>("pl_uk_id").Value;

                string fieldName = "pl_start";
                // Each field below follows this pattern: it is assigned only when its column is
                // marked, and otherwise the model keeps its loaded or constructed value.
                if (FieldWillChange(fieldName)) model.pl_start = drMain.GetValue<DateTime>(fieldName);

                fieldName = "pl_eind";
                if (FieldWillChange(fieldName)) model.pl_eind = drMain.GetValue<DateTime>(fieldName);

                fieldName = "pl_kl_id";
                if (FieldWillChange(fieldName)) model.pl_kl_id = drMain.GetValue<int>(fieldName).Value;

                fieldName = "pl_ordernr";
                if (FieldWillChange(fieldName)) model.pl_ordernr = drMain.GetText(fieldName);

                fieldName = "pl_contactpersoon";
                if (FieldWillChange(fieldName)) model.pl_contactpersoon = drMain.GetText(fieldName);

                fieldName = "pl_locatie";
                if (FieldWillChange(fieldName)) model.pl_locatie = drMain.GetText(fieldName);

                fieldName = "pl_werk";
                if (FieldWillChange(fieldName)) model.pl_werk = drMain.GetText(fieldName);

                fieldName = "pl_werktijden";
                if (FieldWillChange(fieldName)) model.pl_werktijden = drMain.GetText(fieldName);

                fieldName = "pl_evaluatie";
                if (FieldWillChange(fieldName)) model.pl_evaluatie = drMain.GetText(fieldName);

                fieldName = "pl_opmerk";
                if (FieldWillChange(fieldName)) model.pl_opmerk = drMain.GetText(fieldName);

                fieldName = "pl_bt_id";
                if (FieldWillChange(fieldName)) model.pl_bt_id = drMain.GetValue<int>(fieldName);

                fieldName = "pl_ca_id";
                if (FieldWillChange(fieldName)) model.pl_ca_id = drMain.GetValue<int>(fieldName);

                fieldName = "pl_fu_id";
                // When the function is marked, both the id and its description come from the
                // editing row.
                if (FieldWillChange(fieldName))
                {
                    model.pl_fu_id = drMain.GetValue<int>(fieldName).Value;
                    model.fu_oms = drMain.GetText("fu_oms");
                }
                else if (AppClass.Instance.AppSet.se_plaatsenmetuzkfunctie)
                {
                    if (IsInsertMode)
                    {
                        model.pl_fu_id = drPlaatsing.GetValue<int>(fieldName).Value;
                        model.fu_oms = drPlaatsing.GetText("fu_oms");
                    }
                }

                // Here and for bm, bv, zzp and the CAO ids, an unmarked field falls back to the
                // placement's own row only on insert, so each new placement keeps its own value.
                fieldName = "pl_ui_id";
                if (FieldWillChange(fieldName)) model.pl_ui_id = drMain.GetValue<int>(fieldName);
                else if (IsInsertMode) model.pl_ui_id = drPlaatsing.GetValue<int>(fieldName);

                fieldName = "pl_bm_id";
                if (FieldWillChange(fieldName)) model.pl_bm_id = drMain.GetValue<int>(fieldName);
                else if (IsInsertMode) model.pl_bm_id = drPlaatsing.GetValue<int>(fieldName);

                fieldName = "pl_bv_id";
                if (FieldWillChange(fieldName)) model.pl_bv_id = drMain.GetValue<int>(fieldName);
                else if (IsInsertMode) model.pl_bv_id = drPlaatsing.GetValue<int>(fieldName);

                fieldName = "pl_zzp";
                // The direct cast requires a non-null boolean in the editing row; DBNull would
                // fail the cast.
                if (FieldWillChange(fieldName)) model.pl_zzp = (bool)drMain[fieldName];
                else if (IsInsertMode) model.pl_zzp = drPlaatsing.GetValue<bool>(fieldName).Value;

                fieldName = "pl_av_id";
                if (FieldWillChange(fieldName)) model.pl_av_id = drMain.GetValue<int>(fieldName);

                // Unlike the other fields, pl_uurloon is assigned in every case. Example: if the
                // field is marked but chbUurloonPerRegel is checked, the placement's own row value
                // is used, in both insert and edit mode.
                fieldName = "pl_uurloon";
                //als het veld wijzigt en chbUurloonPerRegel.Checked = false, wordt de waarde uit de main tabel gebruikt, anders uit de plaatsing tabel
                if (FieldWillChange(fieldName) && !chbUurloonPerRegel.Checked) model.pl_uurloon = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();
                else model.pl_uurloon = drPlaatsing[fieldName].Coalesce(0.0).ConvertToDecimal();

                // The amounts read MainDataTable.Rows[0], which is the same row as drMain.
                fieldName = "pl_toeslagloon";
                if (FieldWillChange(fieldName)) model.pl_toeslagloon = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();
                else if (IsInsertMode) model.pl_toeslagloon = drPlaatsing[fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_nettoverg";
                if (FieldWillChange(fieldName)) model.pl_nettoverg = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();
                else if (IsInsertMode) model.pl_nettoverg = drPlaatsing[fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_kostprijs";
                if (FieldWillChange(fieldName)) model.pl_kostprijs = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();
                else if (IsInsertMode) model.pl_kostprijs = drPlaatsing[fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_fee";
                if (FieldWillChange(fieldName)) model.pl_fee = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();
                else if (IsInsertMode) model.pl_fee = drPlaatsing[fieldName].Coalesce(0.0).ConvertToDecimal();

                // Tariff and the personal contribution parts have no insert fallback, so a new
                // placement receives them only when they are marked.
                fieldName = "pl_tarief";
                if (FieldWillChange(fieldName)) model.pl_tarief = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_eigtrans";
                if (FieldWillChange(fieldName)) model.pl_eigtrans = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_eigaccom";
                if (FieldWillChange(fieldName)) model.pl_eigaccom = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_eigpbm";
                if (FieldWillChange(fieldName)) model.pl_eigpbm = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                // The total is saved only when its own column is marked; it is not recomputed from
                // the three parts here.
                fieldName = "pl_eigenbijdrage";
                if (FieldWillChange(fieldName)) model.pl_eigenbijdrage = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_opdrachttek";
                if (FieldWillChange(fieldName)) model.pl_opdrachttek = (bool)drMain[fieldName];

                fieldName = "pl_uitzendbevesttek";
                if (FieldWillChange(fieldName)) model.pl_uitzendbevesttek = (bool)drMain[fieldName];

                fieldName = "pl_aanvangscontrole";
                if (FieldWillChange(fieldName)) model.pl_aanvangscontrole = (bool)drMain[fieldName];

                fieldName = "pl_opdrachttekDat";
                if (FieldWillChange(fieldName)) model.pl_opdrachttekDat = drMain.GetValue<DateTime>(fieldName);

                fieldName = "pl_uitzendbevesttekDat";
                if (FieldWillChange(fieldName)) model.pl_uitzendbevesttekDat = drMain.GetValue<DateTime>(fieldName);

                fieldName = "pl_aanvangscontroleDat";
                if (FieldWillChange(fieldName)) model.pl_aanvangscontroleDat = drMain.GetValue<DateTime>(fieldName);

                fieldName = "pl_basisOvkDat";
                if (FieldWillChange(fieldName)) model.pl_basisOvkDat = drMain.GetValue<DateTime>(fieldName);

                fieldName = "pl_afstandwoonwerk";
                // The direct int cast requires a value in the editing row; DBNull fails the cast.
                if (FieldWillChange(fieldName)) model.pl_afstandwoonwerk = (int)drMain[fieldName];

                fieldName = "pl_kmverg";
                if (FieldWillChange(fieldName)) model.pl_kmverg = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_reisurenverg";
                if (FieldWillChange(fieldName)) model.pl_reisurenverg = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                // CAO Section

                if (AppClass.Instance.AppSet.se_isnbbu == false)
                {
                    // When se_isnbbu is true, these grade and step fields are never assigned here.
                    fieldName = "pl_ft_id";
                    if (FieldWillChange(fieldName)) model.pl_ft_id = drMain.GetValue<int>(fieldName);
                    else if (IsInsertMode) model.pl_ft_id = drPlaatsing.GetValue<int>(fieldName);

                    fieldName = "pl_functiegroep_a";
                    // The value must be an int from 0 to 255. DBNull fails the cast, and a larger
                    // value makes Convert.ToByte throw an OverflowException.
                    if (FieldWillChange(fieldName)) model.pl_functiegroep_a = Convert.ToByte((int)drMain[fieldName]);
                    else if (IsInsertMode) model.pl_functiegroep_a = Convert.ToByte((int)(drPlaatsing[fieldName]));

                    fieldName = "pl_functiegroep_b";
                    if (FieldWillChange(fieldName)) model.pl_functiegroep_b = Convert.ToByte((int)drMain[fieldName]);
                    else if (IsInsertMode) model.pl_functiegroep_b = Convert.ToByte((int)(drPlaatsing[fieldName]));

                    fieldName = "pl_functiegroep_c";
                    if (FieldWillChange(fieldName)) model.pl_functiegroep_c = Convert.ToByte((int)drMain[fieldName]);
                    else if (IsInsertMode) model.pl_functiegroep_c = Convert.ToByte((int)(drPlaatsing[fieldName]));

                    fieldName = "pl_functiegroep";
                    if (FieldWillChange(fieldName)) model.pl_functiegroep = Convert.ToByte((int)drMain[fieldName]);
                    else if (IsInsertMode) model.pl_functiegroep = Convert.ToByte((int)(drPlaatsing[fieldName]));

                    fieldName = "pl_periodiek";
                    if (FieldWillChange(fieldName)) model.pl_periodiek = Convert.ToByte((int)drMain[fieldName]);
                    else if (IsInsertMode) model.pl_periodiek = Convert.ToByte((int)(drPlaatsing[fieldName]));
                }

                fieldName = "pl_caoinlener";
                if (FieldWillChange(fieldName)) model.pl_caoinlener = (bool)drMain[fieldName];

                fieldName = "pl_caouren";
                if (FieldWillChange(fieldName)) model.pl_caouren = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                fieldName = "pl_uurlooncao";
                if (FieldWillChange(fieldName)) model.pl_uurlooncao = MainDataTable.Rows[0][fieldName].Coalesce(0.0).ConvertToDecimal();

                // Every new placement gets the seven se_dpbasis settings; existing placements keep
                // their own values.
                if (IsInsertMode)
                {
                    model.pl_dpbasisma = AppClass.Instance.AppSet.se_dpbasisma;
                    model.pl_dpbasisdi = AppClass.Instance.AppSet.se_dpbasisdi;
                    model.pl_dpbasiswo = AppClass.Instance.AppSet.se_dpbasiswo;
                    model.pl_dpbasisdo = AppClass.Instance.AppSet.se_dpbasisdo;
                    model.pl_dpbasisvr = AppClass.Instance.AppSet.se_dpbasisvr;
                    model.pl_dpbasisza = AppClass.Instance.AppSet.se_dpbasisza;
                    model.pl_dpbasiszo = AppClass.Instance.AppSet.se_dpbasiszo;
                }
            }

            return model;
        }

        /// <summary>
        /// Adds each changed property name to the sender's ChangedProperties. Because it is a
        /// HashSet, a property assigned twice is recorded once. Senders that are not an
        /// ObservableObject are ignored.
        /// </summary>
        private void PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is ObservableObject)
            {
                // fu_oms is deliberately left out of the set.
                if (e.PropertyName.Equals("fu_oms"))
                {
                    //Check is gedaan in PlaatsingSetter
                    //om te voorkomen dat dit de updatepoging blokkeert omdat dit niet in tabel plaatsing voorkomt
                }
                else
                {
                    ((ObservableObject)sender).ChangedProperties.Add(e.PropertyName);
                }
            }
        }

        /// <summary>
        /// Combines the overtime grid (type 2) and the surcharge grid (type 3) into one list,
        /// overtime rows first, and sends it to the repository in a single call.
        /// </summary>
        private async Task SavePlaatsingPerc(int pl_id)
        {
            List<PlaatsingPercModel> list = new List<PlaatsingPercModel>();
            PlaatsingPercListAppend(pl_id, list, this.ctrlPlaatsingPercOverwerk.Plaatsingperc, 2);
            PlaatsingPercListAppend(pl_id, list, this.ctrlPlaatsingPercToeslag.Plaatsingperc, 3);

            await repo.SavePlaatsingPercList(pl_id, list);
        }

        /// <summary>
        /// Adds one model per row of table that is not flagged deleted, stamping it with the
        /// placement id and the given type.
        /// </summary>
        private static void PlaatsingPercListAppend(int pl_id, List<PlaatsingPercModel> list, DataTable table, int ut_id)
        {
            foreach (DataRow dr in table.Rows)
            {
                // Deleted rows are left out of the list rather than sent with a flag.
                if (!(bool)dr["pp_deleted"])
                {
                    PlaatsingPercModel model = new PlaatsingPercModel();

                    // Rows without an id get -1.
                    if (dr["pp_id"] == DBNull.Value) model.pp_id = -1;
                    else model.pp_id = (int)dr["pp_id"];
                    model.pp_pl_id = pl_id;
                    model.pp_ut_id = ut_id;
                    model.pp_oms = dr["pp_oms"].ToString();
                    model.pp_uurloon = dr["pp_uurloon"].ConvertToDecimal();
                    model.pp_uurloonperc = dr["pp_uurloonperc"].ConvertToDecimal();
                    model.pp_tarief = dr["pp_tarief"].ConvertToDecimal();
                    model.pp_tariefperc = dr["pp_tariefperc"].ConvertToDecimal();
                    // The cast to short requires the column to hold an Int16.
                    model.pp_order = (short)dr["pp_order"];

                    list.Add(model);
                }
            }
        }

        /// <summary>
        /// The list is built and sent only on insert or when LoonCompHasChanged is set; otherwise
        /// nothing is sent.
        /// </summary>
        private async Task SavePlaatsingLoonComp(int pl_id)
        {
            if (MutMode == FormUzkPlaatsingMultiEdit_MutMode.Insert || LoonCompHasChanged)
            {
                List<PlaatsingLoonCompModel> list = new List<PlaatsingLoonCompModel>();

                foreach (DataRow dr in plaatsinglooncomp.Rows)
                {
                    // Deleted rows are left out; rows with no id get -1, as in the percentage
                    // lists.
                    if (!(bool)dr["pc_deleted"])
                    {
                        PlaatsingLoonCompModel model = new PlaatsingLoonCompModel();

                        if (dr["pc_id"] == DBNull.Value) model.pc_id = -1;
                        else model.pc_id = (int)dr["pc_id"];
                        model.pc_pl_id = pl_id;
                        model.pc_lc_id = (int)dr["pc_lc_id"];
                        model.pc_lp_id = (int)dr["pc_lp_id"];
                        // The string cast requires a value; DBNull fails the cast.
                        model.pc_eenheidoms = (string)dr["pc_eenheidoms"];
                        model.pc_loonbedrag = dr["pc_loonbedrag"].ConvertToDecimal();
                        model.pc_factbedrag = dr["pc_factbedrag"].ConvertToDecimal();
                        model.pc_aantalauto = dr["pc_aantalauto"].ConvertToDecimal();

                        list.Add(model);
                    }
                }

                await repo.SavePlaatsingLoonCompList(pl_id, list);
            }
        }

        /// <summary>
        /// Runs only when the function is marked to change and has a value. It passes that
        /// function, with its description, together with the unit ids taken from the pl_uk_id
        /// column of plaatsing.
        /// </summary>
        private async Task CheckSelectieFunctie()
        {
            if (FieldWillChange("pl_fu_id") &&
                CurrentRow["pl_fu_id"] != DBNull.Value)
            {
                int fu_id = (int)CurrentRow["pl_fu_id"];
                string fu_oms = CurrentRow["fu_oms"].ToString();

                List<int> uk_idList = OF.MakeInList(this.plaatsing, "pl_uk_id", false, "-1").ToIntList();
                await AppFunctions.CheckSelectieFunctie(fu_id, fu_oms, uk_idList);
            }
        }

        /// <summary>
        /// Lists the labels of the marked columns in list order, one per line, each prefixed with
        /// "- ". Example: marked "Start" and "Eind" give "- Start\n- Eind". Returns an empty string
        /// when no column is marked.
        /// </summary>
        private string ChangingFieldsList
        {
            get
            {
                string s = "";
                foreach (PlaatsingColumn pc in plaatsingColumnList.Where(m => m.WillChange))
                {
                    if (s.Length > 0) s += "\n";
                    s += "- " + pc.LabelText;
                }

                return s;
            }
        }

        /// <summary>
        /// Adds a message row to plaatsingmsg in memory only; this method saves nothing.
        /// </summary>
        private void NewPlaatsingMsg(int pl_id, string msg, int level)
        {
            DataRow drNew = plaatsingmsg.NewRow();
            drNew["pm_pl_id"] = pl_id;
            drNew["pm_msg"] = msg;
            drNew["pm_level"] = level;
            plaatsingmsg.Rows.Add(drNew);
        }

        /// <summary>
        /// Matches the descriptor by FieldName without regard to case, so "pl_opdrachttekDat" finds
        /// a "pl_opdrachttekdat" column. The first match wins. An unknown name returns false, so a
        /// field without a descriptor is never written by GetPlaatsingModelForSave.
        /// </summary>
        private bool FieldWillChange(string fieldName)
        {
            bool result = false;
            PlaatsingColumn pc = plaatsingColumnList.Where(m => m.FieldName.Equals(fieldName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            if (pc != null) result = pc.WillChange;

            return result;
        }

        /// <summary>
        /// For each column, compares every selected placement with the first one. Differing fields
        /// are coloured and, if not marked, blanked in the editing rows; equal fields get the
        /// common value. The method writes MainDataTable.Rows[1], so it needs the second row that
        /// CopyInitialFields adds, and it does nothing when plaatsing is empty.
        /// </summary>
        private void FillOrColorFields()
        {
            if (plaatsing.Rows.Count > 0)
            {
                bool hasMultiValues = false;

                foreach (PlaatsingColumn pc in plaatsingColumnList)
                {
                    bool isMulti = false;

                    object firstValue = plaatsing.Rows[0][pc.FieldName];
                    foreach (DataRow row in plaatsing.Rows)
                    {
                        // This compares boxed values: 5 equals 5 and DBNull equals DBNull, but 5
                        // against DBNull counts as multiple values.
                        if (!row[pc.FieldName].Equals(firstValue))
                        {
                            isMulti = true;
                            break;
                        }
                    }

                    if (isMulti)
                    {
                        pc.Control.BackColor = sleMultiValueColor.BackColor;
                        hasMultiValues = true;
                        // Marked fields are not blanked, so a value the user has already entered
                        // survives.
                        if(!pc.WillChange)
                        {
                            DataColumn column = MainDataTable.Columns[pc.FieldName];
                            Type t = column.DataType;
                            // The blank value depends on the column type: strings get "", lookup
                            // ints get DBNull in both the id and display columns, plain ints and
                            // decimals get 0, and dates get DBNull. Other types such as bool are
                            // left unchanged. Both rows get the same blank.
                            if (t == Type.GetType("System.String"))
                            {
                                MainDataTable.Rows[0][pc.FieldName] = "";
                                MainDataTable.Rows[1][pc.FieldName] = "";
                            }
                            else if (t == Type.GetType("System.Int32"))
                            {
                                if (pc.FieldNameLookup.Length > 0)
                                {
                                    MainDataTable.Rows[0][pc.FieldName] = DBNull.Value;
                                    MainDataTable.Rows[1][pc.FieldName] = DBNull.Value;

                                    MainDataTable.Rows[0][pc.FieldNameLookup] = DBNull.Value;
                                    MainDataTable.Rows[1][pc.FieldNameLookup] = DBNull.Value;
                                }
                                else
                                {
                                    MainDataTable.Rows[0][pc.FieldName] = 0;
                                    MainDataTable.Rows[1][pc.FieldName] = 0;
                                }
                            }
                            else if (t == Type.GetType("System.Decimal"))
                            {
                                MainDataTable.Rows[0][pc.FieldName] = 0;
                                MainDataTable.Rows[1][pc.FieldName] = 0;
                            }
                            else if (t == Type.GetType("System.DateTime"))
                            {
                                MainDataTable.Rows[0][pc.FieldName] = DBNull.Value;
                                MainDataTable.Rows[1][pc.FieldName] = DBNull.Value;
                            }
                        }
                    }
                    else
                    {
                        pc.Control.BackColor = pc.ControlBackColorOrig;
                        if (!pc.WillChange)
                        {
                            // The common value goes into CurrentRow, and row 1 is then set from
                            // row 0. Lookup display text is taken from the first placement row.
                            CurrentRow[pc.FieldName] = firstValue;
                            MainDataTable.Rows[1][pc.FieldName] = MainDataTable.Rows[0][pc.FieldName];
                            if (pc.FieldNameLookup.Length > 0)
                            {
                                CurrentRow[pc.FieldNameLookup] = plaatsing.Rows[0][pc.FieldNameLookup];
                                MainDataTable.Rows[1][pc.FieldNameLookup] = MainDataTable.Rows[0][pc.FieldNameLookup];
                            }
                        }
                    }

                    // Set on every pass, so a column that now agrees is reset to false.
                    pc.HasMultiValues = isMulti;
                }

                if (!hasMultiValues)
                {
                    sleMultiValueColor.Visible = false;
                    txtMultiValueColor.Visible = false;
                }
            }
        }

        /// <summary>
        /// The start and end column colours are read before UpdateColumnColors recolours the
        /// columns. This lets the handler tell whether a date column has just been unmarked.
        /// </summary>
        private async void Column_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bool pl_startWasChanged = this.colpl_start.AppearanceCell.BackColor == this.sleColumnWillChangeColor.BackColor;
            bool pl_eindWasChanged = this.colpl_eind.AppearanceCell.BackColor == this.sleColumnWillChangeColor.BackColor;

            UpdateColumnColors();

            // In day-planning insert mode, every start or end edit is pushed to ctrlDagPlanning.
            if (ctrlDagPlanning.InsertMode == true)
            {
                if (e.Column.ColumnName == "pl_start") await ctrlDagPlanning.SetStartDatumGeneral(OF.SafeDateTime(CurrentRow["pl_start"], false));
                else if (e.Column.ColumnName == "pl_eind") await ctrlDagPlanning.SetEindDatumGeneral(OF.SafeDateTime(CurrentRow["pl_eind"], true));
            }
            else
            {
                if (e.Column.ColumnName == "pl_start")
                {
                    bool pl_startIsChanged = this.colpl_start.AppearanceCell.BackColor == this.sleColumnWillChangeColor.BackColor;
                    // The date is pushed if the column is marked now or was marked before.
                    // Example: a marked start that the user reverts still pushes the reverted
                    // date.
                    if (pl_startIsChanged || (!pl_startIsChanged && pl_startWasChanged)) await ctrlDagPlanning.SetStartDatumGeneral(OF.SafeDateTime(CurrentRow["pl_start"], false));
                }
                if (e.Column.ColumnName == "pl_eind")
                {
                    bool pl_eindIsChanged = this.colpl_eind.AppearanceCell.BackColor == this.sleColumnWillChangeColor.BackColor;
                    if (pl_eindIsChanged || (!pl_eindIsChanged && pl_eindWasChanged)) await ctrlDagPlanning.SetEindDatumGeneral(OF.SafeDateTime(CurrentRow["pl_eind"], true));
                }
            }

            // The contribution total is recalculated only while the wage/tariff tab is shown and
            // one of its three parts changed.
            if (this.tabControl.SelectedTabPage.Equals(this.tabLoonTarief))
            {
                if (e.Column.ColumnName.Equals("pl_eigtrans") ||
                    e.Column.ColumnName.Equals("pl_eigaccom") ||
                    e.Column.ColumnName.Equals("pl_eigpbm"))
                {
                    CalcEigenBijdrage();
                }
            }

            // The summary is refreshed after every column change, whichever branch ran.
            RefreshSummary();
        }

        /// <summary>
        /// Sums the three contribution parts from their editors' text, not from the row. Dots
        /// become commas before conversion, so "12.50" is passed on as "12,50". Each editor needs a
        /// value, because ToString on a null EditValue throws. The sum goes into both the total
        /// editor and CurrentRow.
        /// </summary>
        private void CalcEigenBijdrage()
        {
            decimal dEigBijdrage = (slePl_eigtrans.EditValue.ToString().Replace(".", ",")).ConvertToDecimal() +
                (slePl_eigaccom.EditValue.ToString().Replace(".", ",")).ConvertToDecimal() +
                (slePl_eigpbm.EditValue.ToString().Replace(".", ",")).ConvertToDecimal();

            slePl_eigenbijdrage.EditValue = dEigBijdrage;
            // DataRow column lookup ignores case here, so "Pl_eigenbijdrage" resolves to
            // pl_eigenbijdrage.
            CurrentRow["Pl_eigenbijdrage"] = dEigBijdrage;
        }

        /// <summary>
        /// Appends a second row to MainDataTable and copies the listed fields, including lookup
        /// display columns such as kl_naam and fu_oms, from row 0. Fields not listed keep the new
        /// row's defaults.
        /// </summary>
        private void CopyInitialFields()
        {
            // Index 1 is the new row only if MainDataTable held exactly one row beforehand.
            this.MainDataTable.Rows.Add(MainDataTable.NewRow());
            DataRow row1 = MainDataTable.Rows[1];
            DataRow row0 = MainDataTable.Rows[0];

            row1["pl_start"] = row0["pl_start"];
            row1["pl_eind"] = row0["pl_eind"];
            row1["pl_kl_id"] = row0["pl_kl_id"];
            row1["kl_naam"] = row0["kl_naam"];
            row1["pl_fu_id"] = row0["pl_fu_id"];
            row1["fu_oms"] = row0["fu_oms"];
            row1["pl_locatie"] = row0["pl_locatie"];
            row1["pl_contactpersoon"] = row0["pl_contactpersoon"];
            row1["pl_uurloon"] = row0["pl_uurloon"];
            row1["pl_uurlooncao"] = row0["pl_uurlooncao"];
            row1["pl_toeslagloon"] = row0["pl_toeslagloon"];
            row1["pl_nettoverg"] = row0["pl_nettoverg"];
            row1["pl_kostprijs"] = row0["pl_kostprijs"];
            row1["pl_fee"] = row0["pl_fee"];
            row1["pl_tarief"] = row0["pl_tarief"];
            row1["pl_eigtrans"] = row0["pl_eigtrans"];
            row1["pl_eigaccom"] = row0["pl_eigaccom"];
            row1["pl_eigpbm"] = row0["pl_eigpbm"];
            row1["pl_eigenbijdrage"] = row0["pl_eigenbijdrage"];
            row1["pl_bm_id"] = row0["pl_bm_id"];
            row1["bm_naam"] = row0["bm_naam"];
            row1["pl_ui_id"] = row0["pl_ui_id"];
            row1["ui_naam"] = row0["ui_naam"];
            row1["pl_zzp"] = row0["pl_zzp"];
            row1["pl_werk"] = row0["pl_werk"];
            row1["pl_afstandwoonwerk"] = row0["pl_afstandwoonwerk"];
            row1["pl_kmverg"] = row0["pl_kmverg"];
            row1["pl_reisurenverg"] = row0["pl_reisurenverg"];
            row1["pl_evaluatie"] = row0["pl_evaluatie"];
            row1["pl_opmerk"] = row0["pl_opmerk"];
            row1["pl_werktijden"] = row0["pl_werktijden"];
            row1["pl_ordernr"] = row0["pl_ordernr"];
            row1["pl_bv_id"] = row0["pl_bv_id"];
            row1["bv_oms"] = row0["bv_oms"];
            row1["pl_bt_id"] = row0["pl_bt_id"];
            row1["bt_oms"] = row0["bt_oms"];
            row1["pl_opdrachttek"] = row0["pl_opdrachttek"];
            row1["pl_uitzendbevesttek"] = row0["pl_uitzendbevesttek"];
            row1["pl_aanvangscontrole"] = row0["pl_aanvangscontrole"];
            row1["pl_opdrachttekdat"] = row0["pl_opdrachttekdat"];
            row1["pl_uitzendbevesttekdat"] = row0["pl_uitzendbevesttekdat"];
            row1["pl_aanvangscontroledat"] = row0["pl_aanvangscontroledat"];
            row1["pl_basisovkdat"] = row0["pl_basisovkdat"];
            row1["pl_ft_id"] = row0["pl_ft_id"];
            row1["pl_functiegroep_a"] = row0["pl_functiegroep_a"];
            row1["pl_functiegroep_b"] = row0["pl_functiegroep_b"];
            row1["pl_functiegroep_c"] = row0["pl_functiegroep_c"];
            row1["pl_functiegroep"] = row0["pl_functiegroep"];
            row1["pl_periodiek"] = row0["pl_periodiek"];
            row1["pl_av_id"] = row0["pl_av_id"];
            row1["av_oms"] = row0["av_oms"];
            row1["pl_caoinlener"] = row0["pl_caoinlener"];
            row1["pl_caouren"] = row0["pl_caouren"];
            row1["pl_ca_id"] = row0["pl_ca_id"];
            row1["ca_oms"] = row0["ca_oms"];
        }
    }
}
