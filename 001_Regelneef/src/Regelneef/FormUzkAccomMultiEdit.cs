/*
 * Lets the user apply one set of placement values to many placement rows at once: it either
 * creates new placements for a chosen list of uzk records (insert mode) or overwrites existing
 * placements (edit mode). The target rows live in the designer's plaatsing table, shown in
 * grdPlaatsing. Validation messages go into plaatsingmsg and appear as detail rows through the
 * RelPlaatsingMsg relation that Load adds. MainDataTable holds two rows: row 0 is edited through
 * the bound controls, and row 1 is a reference copy; each column change compares the two and sets
 * WillChange on the matching entry in plaatsingColumnArray. Callers await CreateOrActivate, which
 * waits for Load, before calling AddPlaatsingenForEdit or AddUzkForInsert. OK then runs DoValidate
 * and DoSave, which write only the WillChange fields to every target row.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormUzkAccomMultiEdit : FormAppBase
    {
        /// <summary>
        /// Mode fixed by the first AddPlaatsingenForEdit or AddUzkForInsert call on a fresh form.
        /// Unknown is the starting value, and while it holds, IsInsertMode and IsEditMode are both
        /// false, so SetCaption blanks the title and the Closing handler never asks for
        /// confirmation.
        /// </summary>
        public enum FormUzkAccomMultiEdit_MutMode
        {
            Insert = 1,
            Edit = 2,
            Unknown = 3,
        }

        /// <summary>
        /// Two-row working table. Row 0 carries the values the user enters. Row 1, added by
        /// CopyInitialFields, holds the reference values that UpdateColumnColors compares row 0
        /// against to decide which fields will be overwritten.
        /// </summary>
        private OurDataTable MainDataTable;
        /// <summary>
        /// Resolved once per form; used to load placements, query overlapping periods, and insert
        /// or update models.
        /// </summary>
        private IUzkAccomRepo repo = AppRoot.Get<IUzkAccomRepo>();
        /// <summary>
        /// Only the MutMode setter assigns this, so IsInsertMode and IsEditMode read it directly.
        /// </summary>
        private FormUzkAccomMultiEdit_MutMode mutMode = FormUzkAccomMultiEdit_MutMode.Unknown;
        /// <summary>
        /// Becomes true only at the end of DoSave; the Closing handler reads it to decide whether
        /// closing would discard work.
        /// </summary>
        private bool changesAreSaved = false;
        /// <summary>
        /// Holds one PlaatsingColumn per editable field, filled in Load by
        /// InitPlaatsingColumnArray. Every lookup by field name walks it linearly, and it is empty
        /// until Load has run.
        /// </summary>
        ArrayList plaatsingColumnArray = new ArrayList();
        /// <summary>
        /// WarningCount and ErrorCount hold the number of level 2 and level 1 messages from the
        /// latest DoValidate run; psbOk_Click reads them right after awaiting it.
        /// </summary>
        private int WarningCount { get; set; }
        private int ErrorCount { get; set; }

        /// <summary>
        /// Grid defaults are applied to both views first, and the message view's own options are
        /// set afterwards, so its lack of headers, indicator and row auto height overrides whatever
        /// the shared defaults set.
        /// </summary>
        public FormUzkAccomMultiEdit()
        {
            InitializeComponent();

            // MainDataTable aanmaken. IMPORTANT!!
            MainDataTable = new OurDataTable();
            // The base class receives the same table instance through MainLibDataTable, so the
            // table that Load fills is the one the base works with.
            this.MainLibDataTable = MainDataTable;

            AppClass.Instance.SetGridDefaults(this.grvPlaatsing);
            AppClass.Instance.SetGridDefaults(this.grvPlaatsingMsg);
            grvPlaatsingMsg.OptionsView.ShowColumnHeaders = false;
            grvPlaatsingMsg.OptionsBehavior.Editable = true;
            grvPlaatsingMsg.OptionsView.RowAutoHeight = false;
            grvPlaatsingMsg.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            grvPlaatsingMsg.OptionsView.ShowIndicator = false;
            grvPlaatsingMsg.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // Copying the normal row appearance into HideSelectionRow makes a selected message row
            // look unselected when the grid does not have focus.
            grvPlaatsingMsg.Appearance.HideSelectionRow.Assign(grvPlaatsingMsg.PaintAppearance.Row);

            this.UserPermString = "FORMUZKACCOM";
        }

        /// <summary>
        /// Decides in stages whether to save and whether to close. In edit mode with no changing
        /// field, nothing is saved but the form still closes. Otherwise everything is revalidated:
        /// any error keeps the form open unsaved, and warnings need a Yes before saving. Example:
        /// zero errors, two warnings and the answer No give doSave false and doClose false, so the
        /// form stays open.
        /// </summary>
        private async void psbOk_Click(object sender, System.EventArgs e)
        {
            bool doSave = true;
            bool doClose = true;

            // Read once here so that the error and warning texts show the same list; an empty
            // string means no field differs from the reference row.
            string fieldList = this.ChangingFieldsList;
            // In insert mode an empty list does not skip the save, so validation still runs, and
            // its required-field errors stop an untouched insert form from saving.
            if (fieldList.Length == 0)
                if (IsEditMode)
                    doSave = false;

            if (doSave)
            {
                // Nog een keer ALLES valideren.
                await DoValidate();

                // Level 1 messages are errors. In edit mode the text first lists the fields that
                // would change, then string.Format puts the error count into the resource text.
                if (this.ErrorCount > 0)
                {
                    string msg = "";
                    if (IsEditMode)
                        msg += RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
                    msg += RegelneefStrings.Alg_AantalProblemen_0_LosOp;
                    msg = string.Format(msg, this.ErrorCount);
                    OF.TaskbarNotifier(this.Text, msg);

                    doSave = false;
                    doClose = false;
                }

                if (doSave && this.WarningCount > 0)
                {
                    string msg = "";
                    if (IsEditMode)
                        msg += RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
                    msg += RegelneefStrings.Alg_AantalWaarsch_0_GezienOpslaan;
                    msg = string.Format(msg, this.WarningCount);
                    // No keeps the form open so the warnings can be looked at; Yes saves despite
                    // them.
                    doSave = OF.YesNoWarningBox(this.Text, msg, false);
                    if (!doSave)
                        doClose = false;
                }
            }

            if (doSave)
            {
                // DoSave sets changesAreSaved, so the Close below passes the Closing handler
                // without a confirmation prompt.
                await DoSave();
            }

            if (doClose)
            {
                this.Close();
            }
        }


        private void psbCancel_Click(object sender, System.EventArgs e)
        {
            Cancel();
        }

        /// <summary>
        /// Setting the mode immediately refreshes the window title, grid caption, New button and
        /// user-log button, so every mode change keeps those controls in step.
        /// </summary>
        public FormUzkAccomMultiEdit_MutMode MutMode
        {
            get
            {
                return this.mutMode;
            }
            set
            {
                mutMode = value;
                SetCaption();
                SetControls();
            }
        }

        /// <summary>
        /// Builds the working table's columns and one empty row, binds the controls to it, then
        /// attaches ColumnChanged before CopyInitialFields adds the reference row. Strings start as
        /// "" and tarief as 0 rather than DBNull, so the Equals comparisons in UpdateColumnColors
        /// see untouched fields as equal. LoadHasCompleted is set last because CreateOrActivate
        /// polls it before any caller may add rows.
        /// </summary>
        private void FormAutoEdit_Load(object sender, System.EventArgs e)
        {
            // mainDataTable vullen met 1 lege lijn voor het invoeren. 
            MainDataTable.Columns.Add(OurData.IntColumn("ua_id", false));
            MainDataTable.Columns.Add(OurData.IntColumn("ua_uk_id"));
            MainDataTable.Columns.Add(OurData.IntColumn("ua_ac_id"));
            MainDataTable.Columns.Add(OurData.DatColumn("ua_start"));
            MainDataTable.Columns.Add(OurData.DatColumn("ua_eind"));
            MainDataTable.Columns.Add(OurData.StrColumn("ac_naam", 40, false));
            MainDataTable.Columns.Add(OurData.StrColumn("ac_plaats", 30, false));
            MainDataTable.Columns.Add(OurData.DecColumn("ua_tarief", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.IntColumn("ua_at_id"));
            MainDataTable.Columns.Add(OurData.StrColumn("at_oms", 20, false));
            MainDataTable.Columns.Add(OurData.StrColumn("ua_opm", 80));
            MainDataTable.KeyColumnIndex = 0;

            MainDataTable.Rows.Add(MainDataTable.NewRow()); // 1 lege lijn

            MainDataTable.Rows[0]["ua_uk_id"] = System.Convert.DBNull;
            MainDataTable.Rows[0]["ua_ac_id"] = System.Convert.DBNull;
            MainDataTable.Rows[0]["ua_start"] = System.Convert.DBNull;
            MainDataTable.Rows[0]["ua_eind"] = System.Convert.DBNull;
            MainDataTable.Rows[0]["ac_naam"] = "";
            MainDataTable.Rows[0]["ac_plaats"] = "";
            MainDataTable.Rows[0]["ua_tarief"] = 0;
            MainDataTable.Rows[0]["ua_at_id"] = System.Convert.DBNull;
            MainDataTable.Rows[0]["at_oms"] = "";
            MainDataTable.Rows[0]["ua_opm"] = "";

            BindControlsByName();

            // Attached after binding and before CopyInitialFields. Each value copied into row 1
            // therefore triggers UpdateColumnColors, and after the last copy every field has
            // WillChange false.
            MainDataTable.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.Column_Changed);

            // Must run before CopyInitialFields, because the column-change handler fired by that
            // copy iterates this array.
            InitPlaatsingColumnArray(); // aanmaken plaatsingColumn Array. Deze array wordt in deze form gebruikt, ipv van individuele klassen met de velden
            this.CopyInitialFields();

            sleUa_start.Focus();

            // The relation name must equal the RelationName that the designer gives the grid's
            // level node, or the messages do not appear as detail rows. The relation links each
            // plaatsingmsg row to its plaatsing row through pm_ua_id and ua_id.
            System.Data.DataColumn plaatsingCol = MainDataSet.Tables["plaatsing"].Columns["ua_id"];
            System.Data.DataColumn plaatsingMsgCol = MainDataSet.Tables["plaatsingmsg"].Columns["pm_ua_id"];
            MainDataSet.Relations.Add("RelPlaatsingMsg", plaatsingCol, plaatsingMsgCol);

            LoadHasCompleted = true;
        }

        /// <summary>
        /// New is hidden in edit mode and shown in insert mode; in Unknown mode its visibility is
        /// left unchanged. The user-log helper receives !IsInsertMode as its first argument.
        /// </summary>
        private void SetControls()
        {
            if (IsInsertMode)
            {
                this.psbNew.Visible = true;
            }
            else if (IsEditMode)
            {
                this.psbNew.Visible = false;
            }

            AppFunctions.SetUserLogButtonProps(this.psbUserLog, !IsInsertMode, false);
        }

        /// <summary>
        /// Write-only. Sets the end-date editor, moves focus to the start editor and back, and ends
        /// with the end date selected so it can be overtyped.
        /// </summary>
        public System.DateTime EindDatum { set {
                sleUa_eind.DateTime = value;
                sleUa_eind.Focus();
                sleUa_start.Focus();
                sleUa_eind.Focus();
                sleUa_eind.SelectAll();
                } }

        /// <summary>
        /// Title and grid caption follow the mode. In Unknown mode the title is empty and the grid
        /// caption keeps its designer text.
        /// </summary>
        private void SetCaption()
        {
            if (IsInsertMode)
            {
                this.Text = RegelneefStrings.FormUzkAccomMultiEdit_InvoerenAccomPlaatsing;
                txtGridCaption.Text = RegelneefStrings.FormUzkAccomMultiEdit_OnderstaandeUzkWordenGeplaatst;
            }
            else if (IsEditMode)
            {
                this.Text = RegelneefStrings.FormUzkAccomMultiEdit_WijzingenAccomPlaatsing;
                txtGridCaption.Text = RegelneefStrings.FormUzkAccomMultiEdit_OnderstaandePlaatsingenWordenOverschreven;
            }
            else
            {
                this.Text = "";
            }
        }

        /// <summary>
        /// Rebuilds every validation message for the planned result without touching the real rows.
        /// A copy of plaatsing receives every WillChange value from row 0. Each copied row is then
        /// checked for a start date, an end date not before the start, an accommodation id,
        /// overlapping periods through the repository, and a blocked uzk. The level 1 and level 2
        /// totals are stored in ErrorCount and WarningCount.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> DoValidate()
        {
            bool isValid = true;
            // Clearing first makes each run replace the previous messages instead of adding to
            // them.
            plaatsingmsg.Rows.Clear();

            // Eerst de veranderde velden zonder lookup in de uzkAccom tabel kopiëren.
            using (new HourGlass())
            {
                // Working on a copy leaves the grid showing the current values while the values
                // they would receive are checked.
                System.Data.DataTable plaatsingCopy = this.plaatsing.Copy();

                // We zullen alle lijnen aanpassen die afwijken van de lijst
                // Velden zonder lookup direct aanpassen.
                foreach (object arrItem in this.plaatsingColumnArray)
                {
                    PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                    if (plCol.WillChange) // enkel waarden overnemen van de velden ipv die we willen wijzigen
                    {
                        foreach (System.Data.DataRow drPlaatsingCopy in plaatsingCopy.Rows)
                        {
                            // Every row gets the same row 0 value for each changing field; fields
                            // that are not changing keep the row's own value.
                            drPlaatsingCopy[plCol.FieldName] = MainDataTable.Rows[0][plCol.FieldName];
                        }
                    }
                }

                // Controle op de datums.
                foreach (System.Data.DataRow drPlaatsingCopy in plaatsingCopy.Rows)
                {
                    // Eerst bij de temp lijst van plaatsing de afwijkingen aanpassen, zoniet valt de controle fout
                    bool dateColumnsAreOk = true;
                    // Startdatum controleren

                    if (drPlaatsingCopy["ua_start"] == System.Convert.DBNull)
                    {
                        // A missing start date also skips the overlap query below, which needs a
                        // start date.
                        dateColumnsAreOk = false;
                        NewPlaatsingMsg((int)drPlaatsingCopy["ua_id"], base.FieldRequiredMsg(txtUa_start.Text), 1);
                    }

                    // Example: an end of 01-03 with a start of 05-03 in the same year gives end <
                    // start, which produces an error message and skips the overlap query.
                    if (drPlaatsingCopy["ua_eind"] != System.Convert.DBNull && drPlaatsingCopy["ua_start"] != System.Convert.DBNull &&
                        (System.DateTime)drPlaatsingCopy["ua_eind"] < (System.DateTime)drPlaatsingCopy["ua_start"])
                    {
                        dateColumnsAreOk = false;
                        string msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_Einddat_0_MagNietVoorStartdat_1_Liggen;
                        msg = string.Format(msg,
                            ((System.DateTime)drPlaatsingCopy["ua_eind"]).ToString(@"dd-MM-yyyy"),
                            ((System.DateTime)drPlaatsingCopy["ua_start"]).ToString(@"dd-MM-yyyy"));
                        NewPlaatsingMsg((int)drPlaatsingCopy["ua_id"], msg, 1);
                    }

                    // Insert rows carry no ua_ac_id of their own, so they pass this check only
                    // when an accommodation was chosen in row 0 and copied over as a changing
                    // field.
                    if (drPlaatsingCopy["ua_ac_id"] == System.Convert.DBNull)
                    {
                        NewPlaatsingMsg((int)drPlaatsingCopy["ua_id"], base.FieldRequiredMsg(txtAc_naam.Text), 1);
                    }

                    // An open end is passed as DateTime.MinValue, and a set end date goes through
                    // Add1439Minutes first. The row's own ua_id and ua_uk_id go along with it.
                    // Each overlap returned becomes a level 2 warning, so overlaps alone never
                    // block a save.
                    if (dateColumnsAreOk)
                    {
                        // controle op overlap tijdsperiodes (stap 2)
                        System.DateTime eindDat = System.DateTime.MinValue;
                        if (drPlaatsingCopy["ua_eind"] != System.Convert.DBNull)
                            eindDat = ((System.DateTime)drPlaatsingCopy["ua_eind"]).Add1439Minutes();

                        var overlaps = await repo.GetDateRangeOverlap((System.DateTime)drPlaatsingCopy["ua_start"], eindDat, (int)drPlaatsingCopy["ua_uk_id"], (int)drPlaatsingCopy["ua_id"]);
                        if (overlaps.Count > 0)
                        {
                            string msgBase = RegelneefStrings.FormUzkAccomMultiEdit_PeriodeOverlap34_12_0;
                            foreach (var overlap in overlaps)
                            {
                                string msg = string.Format(msgBase, overlap.ac_naam, OF.SafeDateString(overlap.ua_start, @"dd-MM-yyyy"), OF.SafeDateString(overlap.ua_eind, @"dd-MM-yyyy"), OF.SafeDateString(drPlaatsingCopy["ua_start"], @"dd-MM-yyyy"), OF.SafeDateString(drPlaatsingCopy["ua_eind"], @"dd-MM-yyyy"));
                                NewPlaatsingMsg((int)drPlaatsingCopy["ua_id"], msg, 2);
                            }
                        }
                    }

                    // Controle op blokkering
                    if (await AppRoot.Get<IUzkRepo>().IsGeblokkeerd((int)drPlaatsingCopy["ua_uk_id"]))
                    // Indien insert mode, dan dit als Error (1) ivm opslaan niet mogelijk maken. Indien editmode, dan in msg als waarschuwing (2) weergeven zodat dit kan worden aangepast
                    {
                        // Runs for every row, including rows with date errors, and costs one
                        // repository call per row.
                        int msgLevel = 1;
                        if (IsEditMode)
                            msgLevel = 2;
                        NewPlaatsingMsg((int)drPlaatsingCopy["ua_id"], RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkNogBlok, msgLevel);
                    }
                }

                // messages gridview openklappen
                grdPlaatsing.ExpandAll();

                // ErrCount/WarCount bepalen.
                int errCount = 0;
                // A pm_level other than 1 or 2 counts toward neither total.
                int warCount = 0;
                foreach (System.Data.DataRow dr in this.plaatsingmsg.Rows)
                {
                    switch ((int)dr["pm_level"])
                    {
                        case 1:
                            errCount++;
                            break;
                        case 2:
                            warCount++;
                            break;
                    }
                }

                this.ErrorCount = errCount;
                this.WarningCount = warCount;

            }
            return isValid;
        }


        /// <summary>
        /// Writes each target row in turn. Insert mode builds a new model per row; edit mode
        /// reloads the stored model and records which properties get assigned. Only fields with
        /// WillChange take their value from row 0. In insert mode, ua_at_id and ua_tarief fall back
        /// to the row's own value, while other unchanged fields keep the new model's defaults.
        /// ac_plaats is in the column array but is never written to the model, and a row whose
        /// model cannot be loaded is skipped.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> DoSave()
        {
            System.Data.DataRow drMain = MainDataTable.Rows[0];

            foreach (System.Data.DataRow drPlaatsing in plaatsing.Rows)
            {
                UzkAccomModel model;
                if (IsInsertMode)
                    model = new UzkAccomModel();
                else
                {
                    model = await repo.GetItem((int)drPlaatsing["ua_id"]);
                    // ChangedProperties is created before the handler is attached, because
                    // PropertyChanged adds to it the name of each property assigned below.
                    if (model is object && IsEditMode)
                    {
                        // Als edit, dan wel even de setchanged opdrachten leggen.
                        model.ChangedProperties = new System.Collections.Generic.HashSet<string>();
                        model.PropertyChanged += PropertyChanged;
                    }
                }

                if (model is object)
                {
                    if (IsInsertMode)
                        model.ua_uk_id = (int)drPlaatsing["ua_uk_id"];

                    // Cast without a null check. Validation gives an error for a missing start on
                    // any row, and DoSave runs only when there are no errors, so a changing
                    // ua_start holds a date here.
                    string fieldName = "ua_start";
                    if (FieldWillChange(fieldName))
                        model.ua_start = (System.DateTime)drMain[fieldName];
                    fieldName = "ua_eind";
                    // The end date, which may be DBNull in row 0, is read through
                    // GetValue<DateTime> instead of the direct cast used for the start date.
                    if (FieldWillChange(fieldName))
                        model.ua_eind = drMain.GetValue<System.DateTime>(fieldName);
                    fieldName = "ua_opm";
                    if (FieldWillChange(fieldName))
                        model.ua_opm = (string)drMain[fieldName];
                    fieldName = "ua_ac_id";
                    if (FieldWillChange(fieldName))
                        model.ua_ac_id = (int)drMain[fieldName];
                    fieldName = "ua_at_id";
                    // A DBNull in the source row becomes a null ua_at_id on the model.
                    if (FieldWillChange(fieldName))
                        model.ua_at_id = drMain[fieldName] == System.DBNull.Value ? (int?)null : (int)drMain[fieldName];
                    else if (IsInsertMode) // Bij insert mode moet bepaalde velden ook geheel gevuld worden.
                        model.ua_at_id = drPlaatsing[fieldName] == System.DBNull.Value ? (int?)null : (int)drPlaatsing[fieldName];
                    fieldName = "ua_tarief";
                    // DBNull is coalesced to 0d before conversion, so an empty tarief is saved as
                    // 0.
                    if (FieldWillChange(fieldName))
                        model.ua_tarief = OF.ConvertToDecimal(OF.Coalesce(MainDataTable.Rows[0][fieldName], 0d));
                    else if (IsInsertMode) // Bij insert mode moet bepaalde velden ook geheel gevuld worden.
                        model.ua_tarief = OF.ConvertToDecimal(OF.Coalesce(drPlaatsing[fieldName], 0d));

                    if (IsInsertMode)
                        await repo.Insert(model);
                    else
                        await repo.Update(model);
                }
            }

            // Reached after the loop whether or not rows were skipped; the UZKACCOM refresh
            // message is sent once for the whole batch.
            changesAreSaved = true;
            WelveVio.MessengerHelper.SendOurRefreshMessage("UZKACCOM");
            return true;
        }

        /// <summary>
        /// Attached only to models loaded in edit mode, after their ChangedProperties set was
        /// created; collects the name of each property that DoSave assigns.
        /// </summary>
        private void PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is UzkAccomModel)
                ((UzkAccomModel)sender).ChangedProperties.Add(e.PropertyName);
        }

        /// <summary>
        /// Builds one line per changing field, "- " plus its label, with newlines only between
        /// lines. Two changing fields give "- X\n- Y", and none gives an empty string, which
        /// psbOk_Click and the Closing handler treat as nothing to change. The lines follow the
        /// order of plaatsingColumnArray.
        /// </summary>
        string ChangingFieldsList
        {
            get
            {
                // geeft alle velden terug die het wijzigen
                string result = "";

                foreach (object columnArrayItem in plaatsingColumnArray)
                {
                    PlaatsingColumn plCol = (PlaatsingColumn)columnArrayItem;
                    if (plCol.WillChange)
                    {
                        if (result.Length > 0) result += "\n";
                        result += "- " + plCol.LabelText;
                    }
                }

                return result;
            }
        }

        // Plaatsingmsg row aanmaken, met opgegeven ua_id, msg en level
        private void NewPlaatsingMsg(int ua_id, string msg, int level)
        {
            // pm_id is auto-increment in the designer table, so only the parent id, text and level
            // are set, and pm_checked stays unset. DoValidate counts level 1 as an error and level
            // 2 as a warning, and the message view shows them in red and blue.
            System.Data.DataRow newRow = plaatsingmsg.NewRow();
            newRow["pm_ua_id"] = ua_id;
            newRow["pm_msg"] = msg;
            newRow["pm_level"] = level;
            plaatsingmsg.Rows.Add(newRow);
        }

        /// <summary>
        /// Returns the WillChange flag of the first entry with exactly this field name; a name not
        /// in the array, such as ac_naam, gives false.
        /// </summary>
        private bool FieldWillChange(string fieldName)
        {
            bool result = false;
            foreach (object arrItem in plaatsingColumnArray)
            {
                PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                if (plCol.FieldName.Equals(fieldName))
                {
                    result = plCol.WillChange;
                    break;
                }
            }
            return result;
        }

        //
        // Wanneer de form ingeladen wordt, vullen/colouren we de velden in MainDataTable/FillOrClourFields
        // - bij volledige overeenstemming wordt het veld in MainDataTable gevuld met de waarde(s), GUI-control krijgt zijn oorspronkelijke kleur
        // - bij verschillende waarden wordt de GUI-control gemarkeerd met de multiVal kleur, en het overeenkelijk veld in MainDataTable leeggemaakt
        //
        private void FillOrColorFields()
        {
            // Hier wordt verondersteld dat deze sub wordt opgeroepen bij het opladen van de relevante data. 
            if (plaatsing.Rows.Count > 0)
            {
                // Uses both MainDataTable rows, so it works only after Load. It is called after
                // rows are added or one is removed, and it does nothing while plaatsing is empty.
                // For each column, the first plaatsing row's value is compared with every row
                // using Equals, so DBNull matches only DBNull.
                bool wasMultiVal = false;

                // We doorlopen de gekende arraylist met plaatsingColumns, waarbij we een referentie kunnen nemen naar de gridcolumn (backedColor), maar ook naar de GUI control (backedColor)
                bool isMultiVal;
                foreach (object arrItem in plaatsingColumnArray)
                {
                    PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                    isMultiVal = false;

                    // referentievalue plaatsen we in var referentievalue
                    object referenceValue = plaatsing.Rows[0][plCol.FieldName];

                    // Doorloop alle plaatsingen, indien er een afwijkende waarde wordt gevonden,
                    // dan de multifield backcolor toepassen
                    foreach (System.Data.DataRow plaatsingRow in plaatsing.Rows)
                    {
                        // Example: tarief 50 in the first row and 60 in the second stops the scan
                        // at the second row with isMultiVal true.
                        if (!plaatsingRow[plCol.FieldName].Equals(referenceValue))
                        {
                            isMultiVal = true;
                            break;
                        }
                    }

                    if (isMultiVal)
                    {
                        plCol.Control.BackColor = sleMultiValueColor.BackColor; // Kolommen met multiVal-waarden krijgen geel
                        wasMultiVal = true;

                        // We doen hier een aanpassing zodat de referentievelden blanco zijn wanneer er multivalues worden
                        if (!plCol.WillChange)
                        {
                            // A field the user already changed keeps its entered value. Otherwise
                            // rows 0 and 1 are blanked to the same value, so UpdateColumnColors,
                            // which fires on each of these writes, ends with WillChange false and
                            // the blank is not taken as a change.
                            System.Type fieldType = MainDataTable.Columns[plCol.FieldName].DataType;

                            if (fieldType == System.Type.GetType("System.String"))
                            {
                                MainDataTable.Rows[0][plCol.FieldName] = "";
                                MainDataTable.Rows[1][plCol.FieldName] = "";
                            }
                            else if (fieldType == System.Type.GetType("System.Int32"))
                            {
                                if (plCol.FieldNameLookup.Length > 0)
                                {
                                    // De lookupvelden zullen in dit geval altijd null-values bezitten
                                    MainDataTable.Rows[0][plCol.FieldName] = System.Convert.DBNull;
                                    MainDataTable.Rows[1][plCol.FieldName] = System.Convert.DBNull;
                                    MainDataTable.Rows[0][plCol.FieldNameLookup] = System.Convert.DBNull;
                                    MainDataTable.Rows[1][plCol.FieldNameLookup] = System.Convert.DBNull;
                                }
                                else
                                {
                                    // Het gaat over code-velden bv ua_id (db_id), in tegendheil tot ua_wk_id (lookup-code)
                                    MainDataTable.Rows[0][plCol.FieldName] = 0;
                                    MainDataTable.Rows[1][plCol.FieldName] = 0;
                                }
                            }
                            else if (fieldType == System.Type.GetType("System.Decimal"))
                            {
                                // Decimal fields such as ua_tarief are blanked to 0, matching the
                                // 0 that Load gives the empty row.
                                MainDataTable.Rows[0][plCol.FieldName] = 0;
                                MainDataTable.Rows[1][plCol.FieldName] = 0;
                            }
                            else if (fieldType == System.Type.GetType("System.DateTime"))
                            {
                                MainDataTable.Rows[0][plCol.FieldName] = System.Convert.DBNull;
                                MainDataTable.Rows[1][plCol.FieldName] = System.Convert.DBNull;
                            }
                        }

                    }
                    else
                    {
                        // We herstellen de backcolor van de correcte kleur
                        plCol.Control.BackColor = plCol.ControlBackColorOrig;

                        // Een nieuwe waarde voor een gemeenschappelijk veld toewijzen.
                        if (!plCol.WillChange)
                        {
                            // The shared value goes into the edited row, and row 0 is then copied
                            // into row 1, so the reference matches and the field does not count as
                            // changing.
                            CurrentRow[plCol.FieldName] = referenceValue;
                            MainDataTable.Rows[1][plCol.FieldName] = MainDataTable.Rows[0][plCol.FieldName];
                            if (plCol.FieldNameLookup.Length > 0)
                            {
                                CurrentRow[plCol.FieldNameLookup] = plaatsing.Rows[0][plCol.FieldNameLookup];
                                MainDataTable.Rows[1][plCol.FieldNameLookup] = MainDataTable.Rows[0][plCol.FieldNameLookup];
                            }
                        }

                    }
                    // We schrijven terug de methodeparam naar de PlaatsingColumn-class object
                    plCol.HasMultiValues = isMultiVal;
                }

                // Indien geen enkele kolom multiValues heeft, dan verbergen we de info-controls
                if (!wasMultiVal)
                {
                    // Hidden here and never shown again, so once a pass finds no differing column
                    // the legend stays hidden.
                    sleMultiValueColor.Visible = false;
                    txtMultiValueColor.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fires for every write to MainDataTable, including the programmatic ones in
        /// FillOrColorFields, the lookup handlers and the fill methods. The change flags and column
        /// colors are therefore recalculated after each write.
        /// </summary>
        private void Column_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            UpdateColumnColors();
        }

        //
        // We maken een copy van de 1 resterende lijn in maintable, zolang we niets hebben gedaan hebben we zo een referentie tussen lijn 0 en lijn 1
        // anders stellen we columnvalues ophalen, en dan worden ook reeds geupdate waarden gekopieerd - wat nu net niet de bedoeling is
        //
        private void CopyInitialFields()
        {
            // Runs once in Load, before any placement rows exist, so row 1 takes the starting
            // blanks of row 0. It copies all seven array fields plus ac_naam; at_oms and ua_uk_id
            // are not copied.
            MainDataTable.Rows.Add(MainDataTable.NewRow()); // 1 lege lijn

            System.Data.DataRow currentLine = MainDataTable.Rows[1];
            currentLine["ua_start"] = MainDataTable.Rows[0]["ua_start"];
            currentLine["ua_eind"] = MainDataTable.Rows[0]["ua_eind"];
            currentLine["ua_ac_id"] = MainDataTable.Rows[0]["ua_ac_id"];
            currentLine["ac_naam"] = MainDataTable.Rows[0]["ac_naam"];
            currentLine["ac_plaats"] = MainDataTable.Rows[0]["ac_plaats"];
            currentLine["ua_tarief"] = MainDataTable.Rows[0]["ua_tarief"];
            currentLine["ua_at_id"] = MainDataTable.Rows[0]["ua_at_id"];
            currentLine["ua_opm"] = MainDataTable.Rows[0]["ua_opm"];
        }

        //
        // wordt opgeroepen in de column_changed method. Deze methode wordt opgeroepen bij elke verandering van de nieuwe line - data (current row). Deze wordt methode niet direct opgeroepen bij bv een load
        //
        private void UpdateColumnColors()
        {
            // Does nothing until row 1 exists. CurrentRow.EndEdit commits a pending edit so the
            // comparison sees the value just entered. Example: a reference tarief of 0 and an
            // entered tarief of 75 make WillChange true and paint that grid column with the
            // will-change color; entering 0 again restores the base color.
            if (MainDataTable.Rows.Count > 1) // Onze laatste lege lijn bestaat uit 2 rows indien hij al ingevuld is (decoy)
            {

                CurrentRow.EndEdit();

                System.Data.DataRow drMain = MainDataTable.Rows[0];
                System.Data.DataRow drLastLine = MainDataTable.Rows[1];

                // coluzknaam is not in the array, so its cell color is never repainted and serves
                // as the unchanged base color.
                System.Drawing.Color baseCellColor = coluzknaam.AppearanceCell.BackColor;

                foreach (object arrItem in plaatsingColumnArray)
                {
                    PlaatsingColumn plCol = (PlaatsingColumn)arrItem;

                    // veranderende check
                    plCol.WillChange = !drMain[plCol.FieldName].Equals(drLastLine[plCol.FieldName]);

                    // columncolor actualiseren
                    if (plCol.WillChange)
                        plCol.GridCol.AppearanceCell.BackColor = sleColumnWillChangeColor.BackColor;
                    else
                        plCol.GridCol.AppearanceCell.BackColor = baseCellColor;
                }
            }
        }

        /// <summary>
        /// The first call on a fresh form fixes the mode to Edit; on an insert-mode form the call
        /// only shows an info box. Each id is loaded through the repository and added in list
        /// order, and FillOrColorFields then recomputes the shared values over all rows.
        /// </summary>
        public async System.Threading.Tasks.Task AddPlaatsingenForEdit(System.Collections.Generic.List<int> idList)
        {
            if (MutMode == FormUzkAccomMultiEdit_MutMode.Unknown)
                MutMode = FormUzkAccomMultiEdit_MutMode.Edit;


            if (IsEditMode)
            {
                if (idList.Count > 0)
                {
                    bool wasLeeg = plaatsing.Rows.Count == 0;

                    // Hier staan de ids in de juiste volgorde. 
                    foreach (int id in idList)
                    {
                        bool doAdd = false;
                        UzkAccomModel uzkAccom = await repo.GetItem(id);
                        
                        if (wasLeeg)
                            doAdd = true;
                        else
                        {
                            // Alle volgende uitvoeringen moeten ook na kolen kijken of de lijn al niet bestaat.
                            System.Data.DataRow[] foundRows = plaatsing.Select(@"ua_id = " + uzkAccom.ua_id.ToString());
                            // Duplicates are skipped by ua_id. Example: adding ids 5 and 7 when 5
                            // is already present adds only 7. No check is made while the table
                            // started empty.
                            doAdd = foundRows.GetLength(0) == 0;
                        }

                        if (doAdd)
                        {
                            System.Data.DataRow newRow = plaatsing.NewRow();
                            newRow["ua_id"] = uzkAccom.ua_id;                        
                            newRow["ua_uk_id"] = uzkAccom.ua_uk_id;
                            newRow["uzknaam"] = uzkAccom.uzknaam;
                            newRow["ua_ac_id"] = uzkAccom.ua_ac_id;
                            newRow["ac_naam"] = uzkAccom.ac_naam;
                            newRow["ua_start"] = uzkAccom.ua_start;
                            // A missing end date is stored as DBNull, so FillOrColorFields sees
                            // open-ended rows as sharing the same end.
                            if (uzkAccom.ua_eind.HasValue)
                                newRow["ua_eind"] = uzkAccom.ua_eind;
                            else
                                newRow["ua_eind"] = System.Convert.DBNull;

                            newRow["ac_plaats"] = uzkAccom.ac_plaats;
                            newRow["ua_tarief"] = uzkAccom.ua_tarief;
                            newRow["ua_at_id"] = uzkAccom.ua_at_id;
                            newRow["at_oms"] = uzkAccom.at_oms;
                            newRow["ua_opm"] = uzkAccom.ua_opm;

                            plaatsing.Rows.Add(newRow);
                        }

                    }
                    FillOrColorFields();
                    grdPlaatsing.RefreshDataSource();
                }
            }
            else
            {
                OF.InfoBox(this.Text, RegelneefStrings.FormUzkPlaatsingMultiEdit_BestaandePlaatsingNietCombiMetNieuw);
            }

        }

        /// <summary>
        /// The counterpart of AddPlaatsingenForEdit for insert mode: it fixes the mode to Insert on
        /// a fresh form, fetches the uzk records and adds one row per uzk not yet listed, matched
        /// on ua_uk_id. Apart from the id and name, the columns stay empty, so FillOrColorFields
        /// usually finds them common.
        /// </summary>
        public async System.Threading.Tasks.Task AddUzkForInsert(System.Collections.Generic.List<int> list)
        {
            if (MutMode == FormUzkAccomMultiEdit_MutMode.Unknown)
                MutMode = FormUzkAccomMultiEdit_MutMode.Insert;

            if (IsInsertMode)
            {
                System.Collections.Generic.List<UzkSimpleModel> uzkList = await AppRoot.Get<IUzkRepo>().GetSimpleList(list);
                if (uzkList.Count > 0)
                {
                    bool wasLeeg = plaatsing.Rows.Count == 0;

                    // Hier staan de ids in de juiste volgorde. 
                    foreach (UzkSimpleModel uzk in uzkList)
                    {
                        bool doAdd = false;
                        if (wasLeeg)
                            doAdd = true;
                        else
                        {
                            // Alle volgende uitvoeringen moeten ook na kolen kijken of de lijn al niet bestaat.
                            System.Data.DataRow[] foundRows = plaatsing.Select(@"ua_uk_id = " + uzk.uk_id.ToString());
                            doAdd = foundRows.GetLength(0) == 0;
                        }

                        if (doAdd)
                        {
                            System.Data.DataRow newRow = plaatsing.NewRow();
                            // Example: uk_id 42 becomes ua_id 1000042. The value fills the
                            // non-null primary key and is what CurrentId, Rows.Find and the
                            // message relation use for this row; DoSave never writes it to the
                            // model.
                            newRow["ua_id"] = uzk.uk_id + 1000000; // 1 miljoen tellen om onderscheid te maken in het grid tussen de add-rows en de update-rows
                            newRow["ua_uk_id"] = uzk.uk_id;
                            newRow["uzknaam"] = uzk.naaminit;

                            plaatsing.Rows.Add(newRow);
                        }

                    }
                    FillOrColorFields();
                    grdPlaatsing.RefreshDataSource();
                }
            }
            else
            {
                OF.InfoBox(this.Text, RegelneefStrings.FormUzkPlaatsingMultiEdit_NieuwePlaatsingenNietCombiMetWijz);
            }
        }

        /// <summary>
        /// Each entry ties a field name to its grid column, its edit control, an optional display
        /// field kept in step with it (empty when there is none) and the label caption read at this
        /// moment. This order is the order in which ChangingFieldsList names the fields.
        /// </summary>
        private void InitPlaatsingColumnArray()
        {
            plaatsingColumnArray.Add(new PlaatsingColumn("ua_start", colua_start, sleUa_start, "", this.txtUa_start.Text));
            plaatsingColumnArray.Add(new PlaatsingColumn("ua_eind", colua_eind, sleUa_eind, "", this.txtUa_eind.Text));
            plaatsingColumnArray.Add(new PlaatsingColumn("ua_ac_id", colac_naam, slbAc_naam, "ac_naam", this.txtAc_naam.Text));
            plaatsingColumnArray.Add(new PlaatsingColumn("ac_plaats", colac_plaats, sleAc_plaats, "", this.txtAc_plaats.Text));
            plaatsingColumnArray.Add(new PlaatsingColumn("ua_tarief", colua_tarief, sleUa_tarief, "", this.txtUa_tarief.Text));
            plaatsingColumnArray.Add(new PlaatsingColumn("ua_at_id", colat_oms, slbAt_oms, "at_oms", this.txtUa_tarief.Text));
            plaatsingColumnArray.Add(new PlaatsingColumn("ua_opm", colua_opm, sleUa_opm, "ua_opm", this.txtUa_opm.Text));
        }

        /// <summary>
        /// Matches by control name, so focusing an editor scrolls the grid to the column that
        /// editor would change.
        /// </summary>
        private void EnterHandler(object sender, System.EventArgs e)
        {
            foreach (object arrItem in plaatsingColumnArray)
            {
                PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                if (((Control)sender).Name.Equals(plCol.Control.Name))
                    grvPlaatsing.MakeColumnVisible(plCol.GridCol);
            }
        }

        /// <summary>
        /// Level 1 rows get red text and level 2 rows blue text, both on white; any other level
        /// keeps the default appearance.
        /// </summary>
        private void gridViewPlaatsingMsg_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // We gaan de rij op rood zetten indien het om een fout gaat
            // We gaan de rij op blauw zetten indien het om een waarschuwing gaat

            if (e.RowHandle > -1) // in het geval van nieuwe rijen geeft het object null terug
            {
                // The detail rows come from a DataTable through the relation, so GetRow returns a
                // DataRowView.
                System.Data.DataRowView dv = (System.Data.DataRowView)(sender as GridView).GetRow(e.RowHandle);
                if (dv is object)
                {
                    int level = (int)dv["pm_level"];
                    switch (level)
                    {
                        case 1:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Red; break;
                        case 2:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Blue; break;
                    }
                }
            }
        }

        /// <summary>
        /// While the shell has a close request pending, the form refuses to close. Otherwise it
        /// asks before discarding work: in edit mode only when some field is changing and nothing
        /// was saved, in insert mode whenever nothing was saved, and in Unknown mode never.
        /// </summary>
        private void FormUzkPlaatsingMultiEdit_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FormAppShell.Instance.ShellCloseRequestPending)
            {
                e.Cancel = true;
                return;
            }

            // Als changes niet bewaard zijn, dan een waarschuwing tonen met de melding.
            bool askConfirm = false;

            if (IsEditMode)
            {
                if (this.ChangingFieldsList.Length > 0 && !changesAreSaved)
                    askConfirm = true;
            }
            else if (IsInsertMode)
            {
                if (!changesAreSaved)
                    askConfirm = true;
            }

            if (askConfirm)
            {
                if (!OF.YesNoWarningBox(this.Text, RegelneefStrings.Alg_GegevensNogNietOpgeslagenDoorgaanMetSluiten, false))
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Offers to reuse an open form of the same mode: each match is focused and the user is
        /// asked, and the first Yes is returned. Otherwise a new form is shown, and the method
        /// waits in 25 ms steps until its Load has finished, because adding rows earlier would find
        /// no row 1 in MainDataTable. A new form is still in Unknown mode here; the first Add call
        /// sets its mode.
        /// </summary>
        public static async System.Threading.Tasks.Task<FormUzkAccomMultiEdit> CreateOrActivate(FormUzkAccomMultiEdit_MutMode mutMode, System.Windows.Forms.Screen currentScreen)
        {
            FormUzkAccomMultiEdit newForm = null;
            foreach (IFormBase frmBase in FormAppShell.Instance.ChildFormList)
            {
                Form f = (Form)frmBase;
                if (f is FormUzkAccomMultiEdit)
                {
                    FormUzkAccomMultiEdit foundForm = (FormUzkAccomMultiEdit)f;
                    if (foundForm.MutMode == mutMode)
                    {
                        string msg = "";
                        if (mutMode == FormUzkAccomMultiEdit_MutMode.Insert)
                            msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_TePlaatsenUzkToevoegenAanScherm;
                        else
                            msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenUzkToevoegenAanScherm;

                        foundForm.Focus();
                        if (OF.YesNoBox(foundForm.Text, msg, true))
                        {
                            newForm = foundForm;
                            break;
                        }
                    }
                }
            }

            if (newForm is null)
            {
                using (new HourGlass())
                {
                    newForm = new FormUzkAccomMultiEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    newForm.Show();
                    while (!newForm.LoadHasCompleted)
                        await System.Threading.Tasks.Task.Delay(25);
                }
            }

            newForm.Focus();

            return newForm;
        }

        /// <summary>
        /// Set true only at the end of Load; CreateOrActivate polls it before returning a new form.
        /// </summary>
        public bool LoadHasCompleted { get; set; }

        /// <summary>
        /// Removes the focused placement after confirmation but refuses to remove the last one.
        /// FillOrColorFields then runs again, because the removed row may have been the only one
        /// holding a different value.
        /// </summary>
        private void psbDelete_Click(object sender, System.EventArgs e)
        {
            // CurrentId returns -1 when no row is focused, and then nothing happens.
            int ua_idToDelete = this.grdPlaatsing.CurrentId("ua_id");
            if (ua_idToDelete > -1)
            {
                // Er moet minstens 1 element in het grid blijven.
                if (plaatsing.Rows.Count > 1)
                {
                    string txt = "";
                    if (IsInsertMode)
                        txt = RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkVerwUitLijstTePlaatsen;
                    else
                        txt = RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkVerwUitLijstTeWijzigen;

                    if (OF.YesNoBox(SoltaZa.SoltaZaStrings.Verwijderen, txt, true))
                    {
                        System.Data.DataRow toDeleteRow = plaatsing.Rows.Find(ua_idToDelete);
                        plaatsing.Rows.Remove(toDeleteRow);
                        FillOrColorFields();
                    }
                }
                else
                {
                    OF.InfoBox(SoltaZa.SoltaZaStrings.Verwijderen, RegelneefStrings.FormUzkPlaatsingMultiEdit_VerwNietMogErMoetEenRegelBlijven);
                }
            }
        }

        /// <summary>
        /// Copies an existing placement's values into the edited row. Every write passes through
        /// ColumnChanged, so fields that now differ from the reference become changing. When the
        /// source has no ua_at_id, the current ua_at_id and at_oms are kept, and a placement that
        /// cannot be found changes nothing.
        /// </summary>
        public async System.Threading.Tasks.Task FillFieldsFromPlaatsing(int ua_id)
        {
            UzkAccomModel accom = await repo.GetItem(ua_id);
            if (accom is object)
            {
                CurrentRow["ua_start"] = accom.ua_start;
                CurrentRow["ua_eind"] = accom.ua_eind.HasValue ? accom.ua_eind.GetValueOrDefault() : System.Convert.DBNull;
                CurrentRow["ua_ac_id"] = accom.ua_ac_id;
                CurrentRow["ac_naam"] = accom.ac_naam;
                CurrentRow["ac_plaats"] = accom.ac_plaats;
                CurrentRow["ua_tarief"] = accom.ua_tarief;
                if (accom.ua_at_id.HasValue)
                {
                    CurrentRow["ua_at_id"] = accom.ua_at_id.Value;
                    CurrentRow["at_oms"] = accom.at_oms;
                }
                CurrentRow["ua_opm"] = accom.ua_opm;
            }
        }

        /// <summary>
        /// Prefills from an accommodation with the given start date. ua_eind is not touched, ua_opm
        /// is cleared, and ua_at_id and at_oms are kept when the accommodation has no term.
        /// </summary>
        public async System.Threading.Tasks.Task FillFields(int ac_id, System.DateTime startDatum)
        {
            AccomModel accom = await AppRoot.Get<IAccomRepo>().GetItem(ac_id);
            if (accom is object)
            {
                CurrentRow["ua_start"] = startDatum;
                CurrentRow["ua_ac_id"] = ac_id;
                CurrentRow["ac_naam"] = accom.ac_naam;
                CurrentRow["ac_plaats"] = accom.ac_plaats;
                CurrentRow["ua_tarief"] = accom.ac_tarief;
                if (accom.ac_at_id.HasValue)
                {
                    CurrentRow["ua_at_id"] = accom.ac_at_id.Value;
                    CurrentRow["at_oms"] = accom.at_oms;
                }
                CurrentRow["ua_opm"] = "";
            }
        }

        /// <summary>
        /// Multi-select lookup of uzk records. The uk_id of each selected item is read dynamically
        /// and passed to AddUzkForInsert, which skips any already listed.
        /// </summary>
        private async void psbNew_Click(object sender, System.EventArgs e)
        {
            // We laten toe dat er meerdere uitvoeringen worden geselecteerd.
            FormUzk newForm = new FormUzk();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.EnableSelection(true);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();

            if (newForm.SelectionIsMade)
            {
                System.Collections.Generic.List<object> list = newForm.GetSelectedList<object>();
                System.Collections.Generic.List<int> idList = list.Select(m => (int)((dynamic)m).uk_id).ToList();
                await AddUzkForInsert(idList);
            }
        }

        /// <summary>
        /// Single-select lookup of a planned placement, whose ua_id is then used to seed the edit
        /// fields.
        /// </summary>
        private async void psbFillFieldsFromPlaatsing_Click(object sender, System.EventArgs e)
        {
            FormPlanlijstAccom newForm = new FormPlanlijstAccom();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.EnableSelection(false);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();

            if (newForm.SelectionIsMade)
            {
                PlanlijstAccomModel selectedItem = newForm.GetSelectedList<PlanlijstAccomModel>().FirstOrDefault();
                await FillFieldsFromPlaatsing(selectedItem.ua_id);
            }
        }

        /// <summary>
        /// Choose writes the accommodation id, name, place and tarief both into the editors and
        /// into CurrentRow; ac_at_id is copied only when greater than 0, otherwise the previous
        /// term stays. Erase clears only the id and the name, and leaves place and tarief as they
        /// were.
        /// </summary>
        private async void slbAc_naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == WelveVio.OurEditorButtonKind.Choose)
            {
                FormAccom newForm = new FormAccom();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    AccomMetGebruikModel selectedItem = newForm.GetSelectedList<AccomMetGebruikModel>().FirstOrDefault();

                    CurrentRow["ua_ac_id"] = selectedItem.ac_id;

                    slbAc_naam.Text = selectedItem.ac_naam;
                    CurrentRow["ac_naam"] = selectedItem.ac_naam;
                    sleAc_plaats.Text = selectedItem.ac_plaats;
                    CurrentRow["ac_plaats"] = selectedItem.ac_plaats;

                    double tarief = System.Convert.ToDouble(selectedItem.ac_tarief);
                    sleUa_tarief.EditValue = (object)tarief;
                    // Addressed as "Ua_tarief": DataTable column lookup falls back to a
                    // case-insensitive match when no exact name exists, so this writes the
                    // ua_tarief column.
                    CurrentRow["Ua_tarief"] = tarief;

                    if (selectedItem.ac_at_id > 0)
                    {
                        CurrentRow["ua_at_id"] = selectedItem.ac_at_id;
                        slbAt_oms.Text = selectedItem.at_oms;
                        CurrentRow["at_oms"] = selectedItem.at_oms;
                    }
                }
            }
            else if (e.Button.Kind == WelveVio.OurEditorButtonKind.Erase)
            {
                CurrentRow["ua_ac_id"] = System.Convert.DBNull;
                CurrentRow["ac_naam"] = "";
                slbAc_naam.Text = "";
            }
        }

        /// <summary>
        /// Choose stores the selected term's id and description in CurrentRow and the editor; Erase
        /// clears all three.
        /// </summary>
        private async void cmbAt_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == WelveVio.OurEditorButtonKind.Choose)
            {

                FormAccomTariefTermijn newForm = new FormAccomTariefTermijn();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    AccomTariefTermijnModel selectedItem = newForm.GetSelectedList<AccomTariefTermijnModel>().FirstOrDefault();
                    CurrentRow["ua_at_id"] = selectedItem.at_id;
                    slbAt_oms.Text = selectedItem.at_oms;
                    CurrentRow["at_oms"] = selectedItem.at_oms;
                }
            }
            else if (e.Button.Kind == WelveVio.OurEditorButtonKind.Erase)
            {
                CurrentRow["ua_at_id"] = System.Convert.DBNull;
                CurrentRow["at_oms"] = "";
                slbAt_oms.Text = "";
            }
        }

        /// <summary>
        /// Delegates the end-date calculation to AppFunctions.EndDatePlus, passing both date
        /// editors, the ua_eind field name and CurrentRow.
        /// </summary>
        private void psbEindPlus_Click(object sender, System.EventArgs e)
        {
            AppFunctions.EndDatePlus(this.sleUa_start, this.sleUa_eind, "ua_eind", CurrentRow);
        }

        /// <summary>
        /// IsEditMode and IsInsertMode compare against the current mode, so both are false while it
        /// is Unknown.
        /// </summary>
        private bool IsEditMode
        {
            get
            {
                return mutMode == FormUzkAccomMultiEdit_MutMode.Edit;
            }
        }

        private bool IsInsertMode
        {
            get
            {
                return mutMode == FormUzkAccomMultiEdit_MutMode.Insert;
            }
        }

        /// <summary>
        /// Opens the user log for the focused row's ua_id, and does nothing when no row is focused.
        /// In insert mode that id is the uk_id plus 1000000 value from AddUzkForInsert.
        /// </summary>
        private async void psbUserLog_Click(object sender, System.EventArgs e)
        {
            int ua_id = grdPlaatsing.CurrentId("ua_id");
            if (ua_id > -1)
            {
                FormUserLogReport newForm = new FormUserLogReport("uzk", -1, "uzkaccom", ua_id);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                await newForm.Show();
            }
        }

    }
}
