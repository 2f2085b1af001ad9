/*
 * Drives a form that edits one shared set of fields for several rows listed in a grid, either in
 * an insert mode or an edit mode. On load it builds a one-row DataTable with defaults, binds the
 * editors to it, fills lookups, records the starting values, links a message table and applies
 * permissions. The OK handler validates, then blocks, asks or saves according to the error and
 * warning counts, and closes the form. Setting MutMode refreshes the caption and buttons. The two
 * required-field helpers record a message against a row's pl_id whenever a value is blank or zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormUzkPlaatsingMultiEdit : FormAppBase
    {
        #region Methoden

        /// <summary>
        /// Only validates and saves when there is something to do. In edit mode an empty change
        /// list skips validation and saving but still closes the form. In insert mode it always
        /// validates. Errors keep the form open without saving. Warnings let the user choose: No
        /// keeps the form open, Yes saves and closes.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            bool doSave = true;
            bool doClose = true;
            // ChangingFieldsList is a newline-separated list of field names. The custom
            // day-planning override line is appended here so that it counts as a change even
            // though it is not a field.
            var fieldList = ChangingFieldsList;
            if (CurrentRowIsChangedCustom)
                fieldList += "\n- " + RegelneefStrings.FormUzkPlaatsingMultiEdit_DagplanningOverwToeslagOfLooncomp;
            // With no changes in insert mode, doSave stays true, so an untouched insert still goes
            // through validation.
            if (fieldList.Length == 0)
                if (IsEditMode)
                    doSave = false;

            if (doSave)
            {
                // ErrorCount and WarningCount are read only after DoValidate has finished. The
                // HourGlass is disposed as soon as the await completes.
                using (new HourGlass()) { await DoValidate(); }
                if (ErrorCount > 0)
                {
                    var msg = "";
                    // In edit mode the message starts with the list of fields to be changed. The
                    // {0} in the appended text is then filled with the count, e.g. ErrorCount 3
                    // produces "3" in the notice.
                    if (IsEditMode)
                        msg = msg + RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
                    msg += RegelneefStrings.Alg_AantalProblemen_0_LosOp;
                    msg = string.Format(msg, this.ErrorCount);
                    OF.TaskbarNotifier(Text, msg);
                    doSave = false;
                    doClose = false;
                }


                // Checked only when there are no errors, so at most one of the two prompts appears
                // per click.
                if (doSave && WarningCount > 0)
                {
                    var msg = "";
                    if (IsEditMode)
                        msg = msg + RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
                    msg += RegelneefStrings.Alg_AantalWaarsch_0_GezienOpslaan;
                    msg = string.Format(msg, this.WarningCount);
                    // The user's answer becomes doSave directly. A No answer also cancels the
                    // close so the user can correct the values.
                    doSave = OF.YesNoWarningBox(Text, msg, true);
                    if (!doSave) doClose = false;
                }
            }

            if (doSave)
            {
                using (new HourGlass()) { await DoSave(); }
            }
            if (doClose)
            {
                Close();
            }
        }

        private void psbCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }

        /// <summary>
        /// Read by the OK handler after validation to choose between blocking, asking and saving.
        /// </summary>
        private int WarningCount { set; get; }
        private int ErrorCount { set; get; }

        /// <summary>
        /// These four methods select a specific tab page so that other code can bring the user to a
        /// given section.
        /// </summary>
        public void FocusTabPerc()
        {
            tabControl.SelectedTabPage = tabPerc;
        }

        public void FocusTabTarief()
        {
            tabControl.SelectedTabPage = tabLoonTarief;
        }

        public void FocusTabLoonComp()
        {
            tabControl.SelectedTabPage = tabLoonComp;
        }

        public void FocusTabDagPlanning()
        {
            tabControl.SelectedTabPage = tabDagPlanning;
        }


        /// <summary>
        /// The setter reapplies the caption and the button state every time it is assigned,
        /// including when the same mode is assigned again.
        /// </summary>
        public FormUzkPlaatsingMultiEdit_MutMode MutMode
        {
            get { return mutMode; }
            set
            {
                mutMode = value;
                SetCaption();
                SetControls();
            }
        }

        /// <summary>
        /// Builds the form's data in a fixed order. The columns come first, then the single default
        /// row, then the bindings. The change handler is attached only after the defaults are in
        /// place, and the initial values are copied last, after the lookups load. Because the
        /// method is async void, the form can process input during the awaits until
        /// LoadHasCompleted is set.
        /// </summary>
        private async void FormAutoEdit_Load(object sender, EventArgs e)
        {
            // The day-planning control is created and added here rather than at design time.
            // InsertMode is false and inline validation is off for this form.
            ctrlDagPlanning = new CtrlDagPlanning();
            tabDagPlanning.Controls.Add(ctrlDagPlanning);
            ctrlDagPlanning.InsertMode = false;
            ctrlDagPlanning.Name = "ctrlDagPlanning";
            ctrlDagPlanning.UseInlineValidation = false;

            MainDataTable.Columns.Add(OurData.IntColumn("pl_id", false));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_uk_id"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_fu_id"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_kl_id"));
            MainDataTable.Columns.Add(OurData.DatColumn("pl_start"));
            MainDataTable.Columns.Add(OurData.DatColumn("pl_eind"));
            MainDataTable.Columns.Add(OurData.StrColumn("pl_locatie", 100));
            MainDataTable.Columns.Add(OurData.StrColumn("pl_contactpersoon", 60));
            MainDataTable.Columns.Add(OurData.StrColumn("kl_naam", 50, false));
            MainDataTable.Columns.Add(OurData.StrColumn("fu_oms", 60, false));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_uurloon", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_uurlooncao", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_toeslagloon", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_kostprijs", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_fee", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_tarief", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_eigtrans", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_eigaccom", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_eigpbm", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_eigenbijdrage", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_bm_id"));
            MainDataTable.Columns.Add(OurData.StrColumn("bm_naam", 30, false));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_ui_id"));
            MainDataTable.Columns.Add(OurData.StrColumn("ui_naam", 50, false));
            MainDataTable.Columns.Add(OurData.BlnColumn("pl_zzp"));
            MainDataTable.Columns.Add(OurData.StrColumn("pl_werk", 100));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_afstandwoonwerk"));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_kmverg", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_reisurenverg", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.StrColumn("pl_evaluatie", 65));
            MainDataTable.Columns.Add(OurData.StrColumn("pl_opmerk", 90));
            MainDataTable.Columns.Add(OurData.StrColumn("pl_werktijden", 65));
            MainDataTable.Columns.Add(OurData.StrColumn("pl_ordernr", 60));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_nettoverg", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_bv_id"));
            MainDataTable.Columns.Add(OurData.StrColumn("bv_oms", 30, false));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_bt_id"));
            MainDataTable.Columns.Add(OurData.StrColumn("bt_oms", 20, false));
            MainDataTable.Columns.Add(OurData.BlnColumn("pl_opdrachttek"));
            MainDataTable.Columns.Add(OurData.BlnColumn("pl_uitzendbevesttek"));
            MainDataTable.Columns.Add(OurData.BlnColumn("pl_aanvangscontrole"));
            MainDataTable.Columns.Add(OurData.DatColumn("pl_opdrachttekdat"));
            MainDataTable.Columns.Add(OurData.DatColumn("pl_uitzendbevesttekdat"));
            MainDataTable.Columns.Add(OurData.DatColumn("pl_aanvangscontroledat"));
            MainDataTable.Columns.Add(OurData.DatColumn("pl_basisovkdat"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_ft_id"));
            MainDataTable.Columns.Add(OurData.StrColumn("ft_oms", 20, false));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_functiegroep_a"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_functiegroep_b"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_functiegroep_c"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_functiegroep"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_periodiek"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_av_id"));
            MainDataTable.Columns.Add(OurData.StrColumn("av_oms", 100, false));
            MainDataTable.Columns.Add(OurData.DecColumn("pl_caouren", 9, 10, 2));
            MainDataTable.Columns.Add(OurData.BlnColumn("pl_caoinlener"));
            MainDataTable.Columns.Add(OurData.IntColumn("pl_ca_id"));
            MainDataTable.Columns.Add(OurData.StrColumn("ca_oms", 50, false));
            // Index 0 is pl_id, the first column added above.
            MainDataTable.KeyColumnIndex = 0;

            // The form edits exactly one row. The bound editors and the values copied by
            // CopyInitialFields all refer to Rows[0].
            MainDataTable.Rows.Add(MainDataTable.NewRow());
            DataRow row = MainDataTable.Rows[0];
            // Each column gets an explicit starting value. Ids and dates start as DBNull, text as
            // empty, and numbers and flags as 0 or false, so the controls can bind without null
            // surprises in the non-id fields.
            row["pl_uk_id"] = DBNull.Value;
            row["pl_fu_id"] = DBNull.Value;
            row["pl_kl_id"] = DBNull.Value;
            row["pl_start"] = DBNull.Value;
            row["pl_eind"] = DBNull.Value;
            row["pl_locatie"] = "";
            row["pl_contactpersoon"] = "";
            row["kl_naam"] = "";
            row["fu_oms"] = "";
            row["pl_uurloon"] = 0;
            row["pl_uurlooncao"] = 0;
            row["pl_toeslagloon"] = 0;
            row["pl_nettoverg"] = 0;
            row["pl_kostprijs"] = 0;
            row["pl_fee"] = 0;
            row["pl_tarief"] = 0;
            row["pl_eigtrans"] = 0;
            row["pl_eigaccom"] = 0;
            row["pl_eigpbm"] = 0;
            row["pl_eigenbijdrage"] = 0;
            row["pl_bm_id"] = DBNull.Value;
            row["bm_naam"] = "";
            row["pl_ui_id"] = DBNull.Value;
            row["ui_naam"] = "";
            row["pl_zzp"] = false;
            row["pl_werk"] = "";
            row["pl_afstandwoonwerk"] = 0;
            row["pl_kmverg"] = 0;
            row["pl_reisurenverg"] = 0;
            row["pl_evaluatie"] = "";
            row["pl_opmerk"] = "";
            row["pl_werktijden"] = "";
            row["pl_ordernr"] = "";
            row["pl_bv_id"] = DBNull.Value;
            row["bv_oms"] = "";
            row["pl_bt_id"] = DBNull.Value;
            row["bt_oms"] = "";
            row["pl_opdrachttek"] = false;
            row["pl_uitzendbevesttek"] = false;
            row["pl_aanvangscontrole"] = false;
            row["pl_opdrachttekdat"] = DBNull.Value;
            row["pl_uitzendbevesttekdat"] = DBNull.Value;
            row["pl_aanvangscontroledat"] = DBNull.Value;
            row["pl_basisovkdat"] = DBNull.Value;
            row["pl_ft_id"] = DBNull.Value;
            row["pl_functiegroep_a"] = 0;
            row["pl_functiegroep_b"] = 0;
            row["pl_functiegroep_c"] = 0;
            row["pl_functiegroep"] = 0;
            row["pl_periodiek"] = 0;
            row["pl_av_id"] = DBNull.Value;
            row["av_oms"] = "";
            row["pl_caouren"] = 0;
            row["pl_caoinlener"] = false;
            row["pl_ca_id"] = DBNull.Value;
            row["ca_oms"] = "";
            // Runs after the row exists so that the controls bind to populated values.
            BindControlsByName();

            // When the setting is on, the ft_id, function-group and periodic editors and their
            // grid columns are hidden, and those editors are excluded from name binding. Otherwise
            // the ft_id lookup is filled from the app lists and bound manually, because its data
            // source has to be awaited first.
            if (AppClass.Instance.AppSet.se_isnbbu)
            {
                lblPl_ft_id.Visible = false;
                cmbPl_ft_id.Visible = false;
                lblPl_functiegroep_abc.Visible = false;
                slePl_functiegroep_a.Visible = false;
                slePl_functiegroep_b.Visible = false;
                slePl_functiegroep_c.Visible = false;
                lblPl_functiegroep.Visible = false;
                slePl_functiegroep.Visible = false;
                lblPl_periodiek.Visible = false;
                slePl_periodiek.Visible = false;
                slePl_functiegroep_a.BindByName = false;
                slePl_functiegroep_b.BindByName = false;
                slePl_functiegroep_c.BindByName = false;
                slePl_functiegroep.BindByName = false;
                slePl_periodiek.BindByName = false;
                colft_oms.Visible = false;
                colpl_functiegroep_a.Visible = false;
                colpl_functiegroep_b.Visible = false;
                colpl_functiegroep_c.Visible = false;
                colpl_functiegroep.Visible = false;
                colpl_periodiek.Visible = false;
            }
            else
            {
                cmbPl_ft_id.Properties.DataSource = await AppClass.Instance.AppLists.GetFunctieTabelList();
                cmbPl_ft_id.Properties.ValueMember = "ft_id";
                cmbPl_ft_id.Properties.DisplayMember = "ft_oms";
                cmbPl_ft_id.DataBindings.Add("EditValue", MainDataTable.DataSet, "Table1.pl_ft_id");
                cmbPl_ft_id.AddLookUpColumnInfo(true);
            }

            // Subscribed after the defaults are written, so filling the row above does not trigger
            // Column_Changed.
            MainDataTable.ColumnChanged += Column_Changed;

            InitPlaatsingColumnArray();

            FillPlaatsingEval();
            await FillWerktijd();

            // Takes the snapshot that later change detection is measured against. It must follow
            // every default and lookup fill, or those values would count as user edits.
            CopyInitialFields();

            slePl_start.Focus();

            // Both tables must already be in MainDataSet. ADO.NET throws if a relation named
            // RelPlaatsingMsg already exists, so this code assumes load runs once per form.
            DataColumn keyColumn = MainDataSet.Tables["plaatsing"].Columns["pl_id"];
            DataColumn foreignKeyColumn = MainDataSet.Tables["plaatsingmsg"].Columns["pm_pl_id"];
            MainDataSet.Relations.Add("RelPlaatsingMsg", keyColumn, foreignKeyColumn);

            // Refresh messages carrying the KLANTPERSOON token are routed to HandleRefreshMessage
            // for as long as this form stays registered.
            Messenger.Default.Register<OurRefreshMessage>(this, "KLANTPERSOON", HandleRefreshMessage);

            // A tab whose permission item is not enabled stays visible but cannot be opened.
            UserPerm up = new UserPerm();
            UserPermItem upi = up.GetItem("PLAATSINGPERC");
            if (!upi.Enabled)
                tabPerc.PageEnabled = false;
            upi = up.GetItem("PLAATSINGLOONCOMP");
            if (!upi.Enabled)
                tabLoonComp.PageEnabled = false;

            // Set last, after all awaits, so it only becomes true once every step above has run.
            LoadHasCompleted = true;
        }

        /// <summary>
        /// In a mode that is neither insert nor edit, psbNew keeps its current visibility. The
        /// user-log button always receives !IsInsertMode, so it is set up for the existing-record
        /// case whenever the form is not inserting.
        /// </summary>
        private void SetControls()
        {
            if (IsInsertMode)
            {
                psbNew.Visible = true;
            }
            else if (IsEditMode)
            {
                psbNew.Visible = false;
            }

            AppFunctions.SetUserLogButtonProps(psbUserLog, !IsInsertMode, false);
        }

        /// <summary>
        /// Sets both the window title and the text above the grid. In any other mode the title is
        /// cleared and the grid text is left as it was.
        /// </summary>
        private void SetCaption()
        {
            if (IsInsertMode)
            {
                Text = RegelneefStrings.FormUzkPlaatsingMultiEdit_InvoerenPlaatsingen;
                txtGridCaption.Text = RegelneefStrings.FormUzkPlaatsingMultiEdit_OnderstaandeUzkWordenGeplaatst;
            }
            else if (IsEditMode)
            {
                Text = RegelneefStrings.FormUzkPlaatsingMultiEdit_WijzigenPlaatsingen;
                txtGridCaption.Text = RegelneefStrings.FormUzkPlaatsingMultiEdit_OnderstaandePlaatsingenWordenOverschreven;
            }
            else
            {
                Text = "";
            }
        }

        /// <summary>
        /// A value counts as missing when its string form is null, empty or whitespace. DBNull's
        /// string form is empty, so a null value fails too. On failure it records a message of
        /// level 1 for the row's pl_id. isField picks the field wording or the part wording for
        /// that message.
        /// </summary>
        private bool CustomReqField_TextTest(DataRow dr, string fieldName, string reqFieldOms, bool isField)
        {
            bool success = true;
            if (dr[fieldName].ToString().IsNullOrWhiteSpace())
            {
                success = false;
                var msg = isField ? FieldRequiredMsg(reqFieldOms) : PartRequiredMsg(reqFieldOms);
                NewPlaatsingMsg((int)dr["pl_id"], msg, 1);
            }
            return success;
        }

        /// <summary>
        /// A value of exactly zero counts as missing, e.g. 0.00 fails while -1 or 0.01 passes. The
        /// failure message is recorded against pl_id in the same way as the text test.
        /// </summary>
        private bool CustomReqField_DecimalTest(DataRow dr, string fieldName, string reqFieldOms, bool isField)
        {
            bool success = true;
            if (OF.ConvertToDecimal(dr[fieldName]) == 0)
            {
                success = false;
                var msg = isField ? FieldRequiredMsg(reqFieldOms) : PartRequiredMsg(reqFieldOms);
                NewPlaatsingMsg((int)dr["pl_id"], msg, 1);
            }
            return success;
        }


        #endregion
    }
}
