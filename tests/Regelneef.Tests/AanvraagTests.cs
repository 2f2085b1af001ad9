/*
 * Drives the request screens end to end in the signed-in program. Records are seeded through the
 * repositories, then the tests open list and edit screens, type, click and wait until the screens
 * show the result, and finally check what the repositories kept. The unqualified helpers come from
 * KlantTests through the static using. WaitFor is given a lambda that yields a non-null value once
 * its condition holds. OpenAanvraag and NewAanvraag are shared by the later tests to seed a
 * request and reach its edit screen the way a user would.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Linq;
using System.Windows.Forms;
using WelveVio;
using Xunit;
using static Regelneef.Tests.KlantTests;

namespace Regelneef.Tests
{
    /// <summary>
    /// Classes in the same xUnit collection never run in parallel with each other, so the shared
    /// signed-in program serves one test at a time.
    /// </summary>
    [Collection("Signed in")]
    public class AanvraagTests
    {
        [Fact]
        public void Aanvraag_RequestForClientWithFunction_IsKeptAndListed()
        {
            SignedIn.RunUi(() =>
            {
                int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Kwekerij De Roos", kl_plaats = "Aalsmeer", kl_fi_id = 1 }));
                int fu_id = Kept(AppRoot.Get<IFunctieRepo>().Insert(new FunctieModel { fu_oms = "Orderpicker" }));
                var klant = OpenKlant(kl_id);
                Tab(klant, "tabAanvraag");
                Click(klant, "psbAanvraagNew");
                var edit = Shown<FormAanvraagEdit>();
                // The client's name may appear only after the screen has loaded, so the test waits
                // for it before typing.
                SignedIn.WaitFor(() => Find<Control>(edit, "slbKl_naam").Text == "Kwekerij De Roos" ? "" : null);
                Type(edit, "sleAv_dataanvang", DateTime.Today);

                // Picking the function through its screen is AssignTests' job; here it is kept through the repository, as
                // FormAanvraagFunctieEdit saves it.
                Kept(AppRoot.Get<IAanvraagRepo>().InsertAanvraagFunctie(new AanvraagFunctieModel { af_av_id = edit.MainId, af_fu_id = fu_id, fu_oms = "Orderpicker", af_aantal = 2 }));
                // The function row was added behind the screen's back, so this refresh message
                // makes the open edit screen reload its function grid.
                MessengerHelper.SendOurRefreshMessage("AANVRAAGFUNCTIE");
                SignedIn.WaitFor(() => Rows(edit, "grdAanvraagFunctie").Count == 1 ? "" : null);
                Click(edit, "psbOk");
                Closed(edit);
                klant.Close();

                // Searching on Roos, a part of the client name, must still find the request.
                var list = SignedIn.OpenFromMenu<FormAanvraag>("Relaties", "Aanvragen");
                Type(list, "sleKlantnaam", "Roos");
                Click(list, "psbSearch");
                var row = SignedIn.WaitFor(() => Rows(list, "grdMain").Cast<AanvraagExtModel>().FirstOrDefault(a => a.klant_naam == "Kwekerij De Roos"));
                // The list shows the kept function in aanvraag_functies.
                Assert.Equal("Orderpicker", row.aanvraag_functies);
                Assert.Equal(DateTime.Today, row.aanvraag_datumaanvang);
                list.Close();
            });
        }
    
        [Fact]
        public void PlanlijstVoorstel_ListsTheStepsOfProposedWorkers()
        {
            SignedIn.RunUi(() =>
            {
                // Builds the chain the proposals list joins: client, request, worker, status, the
                // worker proposed for the request, and one step with that status and a remark.
                var repo = AppRoot.Get<IAanvraagRepo>();
                int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Bouwbedrijf Kok", kl_fi_id = 1 }));
                int av_id = Kept(repo.Insert(new AanvraagModel { av_kl_id = kl_id, av_oms = "Timmerman", av_dat = DateTime.Today, av_dataanvang = DateTime.Today }));
                int uk_id = Kept(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = "Bakker" }));
                int vs_id = Kept(AppRoot.Get<IVoorstelStatusRepo>().Insert(new VoorstelStatusModel { vs_oms = "Voorgesteld", vs_actief = true }));
                int au_id = Kept(repo.InsertAanvraagUzk(new AanvraagUzkModel { au_av_id = av_id, au_uk_id = uk_id }));
                Kept(repo.InsertAanvraagUzkStap(new AanvraagUzkStapModel { us_au_id = au_id, us_vs_id = vs_id, us_opm = "cv gemaild" }));

                var list = SignedIn.OpenFromMenu<FormPlanlijstVoorstel>("Relaties", "Voorstellen");
                Click(list, "psbSearch");
                // The row is found by its au_id, so other proposals already listed do not match.
                var row = SignedIn.WaitFor(() => Rows(list, "grdMain").Cast<PlanlijstVoorstelModel>().FirstOrDefault(r => r.au_id == au_id));
                Assert.Equal(("Bouwbedrijf Kok", "Voorgesteld", "cv gemaild"), (row.kl_naam, row.vs_oms, row.us_opm));
                list.Close();
            });
        }

        /// <summary>Opens a request as a user does: the requests list from the menu, searched by client name, its row, Edit.</summary>
        private static FormAanvraagEdit OpenAanvraag(string klant, int av_id)
        {
            // The list shows rows of clients matching the name, and the row is then chosen by
            // av_id, since a name can match more than one request.
            var list = SignedIn.OpenFromMenu<FormAanvraag>("Relaties", "Aanvragen");
            Type(list, "sleKlantnaam", klant);
            Click(list, "psbSearch");
            Focus(list, "grdMain", Row(list, "grdMain", (AanvraagExtModel a) => a.av_id == av_id));
            Click(list, "psbEdit");
            var edit = Shown<FormAanvraagEdit>();
            // The list closes once the edit screen is up, and the edit screen stays open for the
            // caller.
            list.Close();
            return edit;
        }

        /// <summary>
        /// Each call adds a new client, a Chauffeur function, the request and one function row for
        /// it, and returns the request's id.
        /// </summary>
        private static int NewAanvraag(string klant)
        {
            int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = klant, kl_fi_id = 1 }));
            int fu_id = Kept(AppRoot.Get<IFunctieRepo>().Insert(new FunctieModel { fu_oms = "Chauffeur" }));
            int av_id = Kept(AppRoot.Get<IAanvraagRepo>().Insert(new AanvraagModel { av_kl_id = kl_id, av_as_id = 1, av_oms = "Heftruckchauffeur", av_dat = DateTime.Today, av_dataanvang = DateTime.Today }));
            Kept(AppRoot.Get<IAanvraagRepo>().InsertAanvraagFunctie(new AanvraagFunctieModel { af_av_id = av_id, af_fu_id = fu_id, fu_oms = "Chauffeur", af_aantal = 1 }));
            return av_id;
        }

        [Fact]
        public void AanvraagEdit_LanguagePicked_IsKeptAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                int av_id = NewAanvraag("Transport Taal");
                Kept(AppRoot.Get<ITaalRepo>().Insert(new TaalModel { ta_oms = "Pools" }));
                var edit = OpenAanvraag("Transport Taal", av_id);
                // Registered before the ellipsis click that opens the language picker, so it acts
                // as soon as the picker shows.
                SignedIn.WhenShown<FormTaalSelect>(sel =>
                {
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(sel, "grdMain").MainView;
                    // Indexes are boxed as objects so that row 0 counts as a found, non-null
                    // result; the wait lasts until the Pools row is loaded.
                    int row = (int)SignedIn.WaitFor(() => Enumerable.Range(0, view.RowCount).Cast<object>().FirstOrDefault(i => "Pools".Equals(view.GetRowCellValue((int)i, "ta_oms"))));
                    // Only woord is ticked, so the kept language must read Woord true and
                    // Geschrift false, and the field shows Pools (W).
                    view.SetRowCellValue(row, "woord", true);
                    Click(sel, "psbSelect");
                });
                var taal = Find<DevExpress.XtraEditors.ButtonEdit>(edit, "slbAv_taalbuffer");
                taal.PerformClick(taal.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().First(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis));
                SignedIn.WaitFor(() => taal.Text == "Pools (W)" ? "" : null);
                Click(edit, "psbOk");
                Closed(edit);

                var kept = Kept(AppRoot.Get<IAanvraagRepo>().GetItem(av_id)).TaalInfoList.Single();
                Assert.Equal(("Pools", true, false), (kept.Ta_oms, kept.Woord, kept.Geschrift));
                // Reopening shows the text rebuilt from the kept data, not the text left on the
                // first screen.
                edit = OpenAanvraag("Transport Taal", av_id);
                SignedIn.WaitFor(() => Find<Control>(edit, "slbAv_taalbuffer").Text == "Pools (W)" ? "" : null);
                edit.Close();
            });
        }

        [Fact]
        public void AanvraagEdit_Remark_IsKeptAndListed()
        {
            SignedIn.RunUi(() =>
            {
                int av_id = NewAanvraag("Transport Opmerk");
                var edit = OpenAanvraag("Transport Opmerk", av_id);
                Tab(edit, "tabOpmerk");
                Click(edit, "psbNewAanvraagOpmerk");
                var opmerk = Shown<FormAanvraagOpmerkEdit>();
                Type(opmerk, "sleAo_opm", "Klant belt vrijdag terug");
                Click(opmerk, "psbOk");
                Closed(opmerk);

                // The remark is checked both in the repository and in the grid of the edit screen
                // that is still open.
                Assert.Equal("Klant belt vrijdag terug", Kept(AppRoot.Get<IAanvraagRepo>().GetAanvraagOpmerkList(av_id)).Single().ao_opm);
                SignedIn.WaitFor(() => Rows(edit, "grdAanvraagOpmerk").Cast<AanvraagOpmerkModel>().FirstOrDefault(o => o.ao_opm == "Klant belt vrijdag terug"));
                edit.Close();
            });
        }

        [Fact]
        public void AanvraagDat_WorkersNeededOnADay_AreKeptAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                int av_id = NewAanvraag("Transport Dagen");
                var edit = OpenAanvraag("Transport Dagen", av_id);
                Type(edit, "chbAv_aantalperdag", true);
                Click(edit, "psbAanvraagDat");
                var dagen = Shown<FormAanvraagDat>();
                // slew2ma gets 3 workers, and the label beside it holds that day's date as the
                // screen prints it.
                Type(dagen, "slew2ma", 3);
                string dag = Find<Control>(dagen, "lblw2ma").Text;
                Click(dagen, "psbOk");
                Closed(dagen);

                // Fetching two months either side of today catches the single kept day, whichever
                // day the field stood for.
                var kept = Kept(AppRoot.Get<IAanvraagRepo>().GetAanvraagDatList(av_id, DateTime.Today.AddMonths(-2), DateTime.Today.AddMonths(2))).Single();
                // ad_dt_id is a day count turned back into a date and printed as dd MMM, which
                // must equal the label read before OK.
                Assert.Equal((3, dag), (kept.ad_nodig, kept.ad_dt_id.DateFromDaysSince1900().ToString("dd MMM")));
                Click(edit, "psbAanvraagDat");
                dagen = Shown<FormAanvraagDat>();
                // Equals on the boxed EditValue needs an int 3; a 3 of another numeric type would
                // not match.
                SignedIn.WaitFor(() => Equals(Find<DevExpress.XtraEditors.BaseEdit>(dagen, "slew2ma").EditValue, 3) ? "" : null);
                dagen.Close();
                Click(edit, "psbOk");
                Closed(edit);
            });
        }
    }
}
