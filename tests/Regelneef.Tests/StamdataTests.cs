using DevExpress.XtraGrid.Views.Base;
using RegelneefShared;
using SoltaZa;
using System.Linq;
using System.Windows.Forms;
using WelveVio;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>The master-data tables share their list and edit screen pattern; one table stands for each kind.</summary>
    [Collection("Signed in")]
    public class StamdataTests
    {
        /// <summary>
        /// Saving a new record with an empty name must give a message whose text contains
        /// "verplicht". A named record must then show in both the grid and the repository list, and
        /// deleting it must remove it from both.
        /// </summary>
        [Fact]
        public void Table_NeedsItsName_KeepsListsAndDeletes()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormAbsentType>("Tabellen", "AbsentType");
                var edit = Ui.Open<FormAbsentTypeEdit>(list, "psbNew");
                // The answer is set up before the OK click at 214, and the Yes answer is likewise
                // set up before the delete click at 225.
                var message = Ui.Answer(DialogResult.OK);
                Ui.Click(edit, "psbOk");
                Assert.Contains("verplicht", message());

                Ui.Field<OurTextEdit>(edit, "sleAt_oms").Text = "Ziek";
                Ui.Ok(edit);
                var rows = Ui.Rows<AbsentTypeModel>(list, "grvMain", r => r.Any(a => a.at_oms == "Ziek"));
                var repo = AppRoot.Get<IAbsentTypeRepo>();
                Assert.Contains(AsyncHelpers.RunSync(() => repo.GetList(new AbsentTypeRepoGetListCriteria())), a => a.at_oms == "Ziek");

                // The index found in the rows of 219 is used as the grid's focused row handle, so
                // the delete at 225 acts on "Ziek".
                Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = rows.FindIndex(a => a.at_oms == "Ziek");
                Ui.Answer(DialogResult.Yes);
                Ui.Click(list, "psbDelete");
                Ui.Rows<AbsentTypeModel>(list, "grvMain", r => r.All(a => a.at_oms != "Ziek"));
                Assert.DoesNotContain(AsyncHelpers.RunSync(() => repo.GetList(new AbsentTypeRepoGetListCriteria())), a => a.at_oms == "Ziek");
                list.Close();
            });
        }

        [Fact]
        public void BankGiro_ViewOnlyRightOnBankAccounts_OpensItsEditScreenWithoutSaving()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IBankGiroRepo>();
                int id = AsyncHelpers.RunSync(() => repo.Insert(new BankGiroModel { bg_oms = "Rabo zakelijk" }));
                // The user's rights: bank accounts view only, the CAO screen's right stays full.
                var right = AsyncHelpers.RunSync(() => AppClass.Instance.GetTableUserperm()).Select("af_code = 'FORMBANKGIRO'").Single();
                // Select on the permission table returns an array, and Single throws unless
                // exactly one row has af_code FORMBANKGIRO. Changing that row in place gives the
                // user view-only rights on bank accounts.
                right["up_view"] = true;
                try
                {
                    var list = SignedIn.OpenFromMenu<FormBankGiro>("Tabellen", "BankGiro");
                    Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = Ui.Rows<BankGiroModel>(list, "grvMain", r => r.Any(b => b.bg_id == id)).FindIndex(b => b.bg_id == id);
                    var edit = Ui.Open<FormBankGiroEdit>(list, "psbEdit");
                    Ui.Field<OurTextEdit>(edit, "sleBg_oms").Text = "Rabo gewijzigd";
                    Ui.Ok(edit);
                    // With only the view right, OK on the edit screen must leave the stored
                    // description unchanged.
                    Assert.Equal("Rabo zakelijk", AsyncHelpers.RunSync(() => repo.GetItem(id)).bg_oms);
                    list.Close();
                }
                finally
                {
                    // The right is reset in finally, so a failed assertion does not leave later
                    // tests of the collection with view-only rights.
                    right["up_view"] = false;
                }
            });
        }

        [Fact]
        public void Functie_MovedToAnotherGroup_ShowsItsNewGroupInTheListAndWhenReopened()
        {
            SignedIn.RunUi(() =>
            {
                var groepen = AppRoot.Get<IFunctieGroepRepo>();
                int oud = AsyncHelpers.RunSync(() => groepen.Insert(new FunctieGroepModel { fg_oms = "Logistiek" }));
                int nieuw = AsyncHelpers.RunSync(() => groepen.Insert(new FunctieGroepModel { fg_oms = "Productie" }));
                int fu_id = AsyncHelpers.RunSync(() => AppRoot.Get<IFunctieRepo>().Insert(new FunctieModel { fu_oms = "Orderpicker", fu_fg_id = oud }));

                var list = SignedIn.OpenFromMenu<FormFunctie>("Tabellen", "Functie");
                // A local function lets the edit screen be opened the same way twice: focus the
                // row of fu_id, then click psbEdit.
                FormFunctieEdit Edit()
                {
                    Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = Ui.Rows<FunctieModel>(list, "grvMain", r => r.Any(f => f.fu_id == fu_id)).FindIndex(f => f.fu_id == fu_id);
                    return Ui.Open<FormFunctieEdit>(list, "psbEdit");
                }
                var edit = Edit();
                // The WhenShown handler is registered before the ellipsis click, so its 50 ms
                // timer is already polling when the pick form appears. An error in the handler is
                // stored and rethrown by RunUi when the work ends.
                SignedIn.WhenShown<FormFunctieGroep>(pick =>
                {
                    Ui.Field<ColumnView>(pick, "grvMain").FocusedRowHandle = Ui.Rows<FunctieGroepModel>(pick, "grvMain", r => r.Any(g => g.fg_id == nieuw)).FindIndex(g => g.fg_id == nieuw);
                    Ui.Click(pick, "psbSelect");
                });
                var groep = Ui.Field<OurButtonEdit>(edit, "slbFg_oms");
                groep.PerformClick(groep.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().First(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis));
                // WaitFor handles messages for up to 30 seconds, because the timer that picks the
                // group runs only while messages are handled.
                SignedIn.WaitFor(() => groep.Text == "Productie" ? groep : null);
                Ui.Ok(edit);

                // The list must show the new group's name (fg_oms) for the function, not only the
                // changed id.
                Ui.Rows<FunctieModel>(list, "grvMain", r => r.Any(f => f.fu_id == fu_id && f.fg_oms == "Productie"));
                edit = Edit();
                // WaitFor needs a class, so the text itself is returned; an empty text counts as
                // not filled yet.
                Assert.Equal("Productie", SignedIn.WaitFor(() => Ui.Field<OurButtonEdit>(edit, "slbFg_oms").Text is var t && t != "" ? t : null));
                edit.Close();
                list.Close();
            });
        }

        /// <summary>
        /// One form type serves both car and housing check-date types. A type added for cars must
        /// not appear for housing, neither in the repository list for Tables.Accom nor in the grid.
        /// </summary>
        [Fact]
        public void CheckDateType_AddedForCars_IsNotListedForHousing()
        {
            SignedIn.RunUi(() =>
            {
                var cars = SignedIn.OpenFromMenu<FormCheckDateType>("Tabellen", "CheckDateType auto");
                var edit = Ui.Open<FormCheckDateTypeEdit>(cars, "psbNew");
                Ui.Field<OurTextEdit>(edit, "sleCt_oms").Text = "APK";
                Ui.Ok(edit);
                Ui.Rows<CheckDateTypeModel>(cars, "grvMain", r => r.Any(t => t.ct_oms == "APK"));
                cars.Close();

                var housing = SignedIn.OpenFromMenu<FormCheckDateType>("Tabellen", "CheckDateType huisvesting");
                Assert.DoesNotContain(AsyncHelpers.RunSync(() => AppRoot.Get<ICheckDateRepo>().GetCheckDateTypeList((int)Tables.Accom)), t => t.ct_oms == "APK");
                Assert.DoesNotContain(Ui.Rows<CheckDateTypeModel>(housing, "grvMain", r => true), t => t.ct_oms == "APK");
                housing.Close();
            });
        }

        [Fact]
        public void Eval_PlacementEvaluation_ShowsItsTypes_AndKeepsTheAnswer()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IEvalRepo>();
                // The eval type group comes from the user's settings, and the type, the option and
                // the placement are all tied to it.
                int groep = AppClass.Instance.UserSet.us_evaltypegroep;
                int type = AsyncHelpers.RunSync(() => repo.InsertEvalType(new EvalTypeModel { et_eg_id = groep, et_oms = "Inzet", et_order = 1, et_colwidth = 80 }));
                AsyncHelpers.RunSync(() => repo.InsertEvalTypeOptie(new EvalTypeOptieModel { eo_et_id = type, eo_oms = "Goed", eo_order = 1 }));
                // The placement id 77 is also the one given to the form at 326 and to the detail
                // query at 334.
                AsyncHelpers.RunSync(() => repo.Insert(new System.Collections.Generic.List<int> { 77 }, groep));

                var form = new FormEval();
                form.SetTarget(SignedIn.Shell(), null);
                form.SetPlaatsing(new System.Collections.Generic.List<int> { 77 });
                // The value Show returns is discarded, so the test does not wait on it; the grid
                // is polled until it has its one row.
                _ = form.Show();
                var grid = Ui.Field<ColumnView>(form, "grvMain");
                SignedIn.WaitFor(() => grid.RowCount == 1 ? grid : null);
                // Grid columns are named "et_" plus the type id, so type id 5 gives column et_5,
                // and the column's caption is the type's description.
                Assert.Equal("Inzet", grid.Columns["et_" + type].Caption);

                grid.SetRowCellValue(0, "et_" + type, "Goed");
                Ui.Click(form, "psbSave");
                // The detail list is polled, because the save may finish after the click returns.
                // Rows come back as JObject, and the row sought holds "Goed" under the type's
                // column.
                var row = SignedIn.WaitFor(() => AsyncHelpers.RunSync(() => repo.GetDetailLijst(new EvalRepoGetDetaillijstCriteria { PlaatsingIds = new[] { 77 }, EvalTypeGroepId = groep }, "ev_id"))
                    .Cast<Newtonsoft.Json.Linq.JObject>().FirstOrDefault(r => (string)r["et_" + type] == "Goed"));
                Assert.NotNull(row);
                form.Close();
            });
        }
    }
}
