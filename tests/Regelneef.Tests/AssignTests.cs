/*
 * Assigns records through the program's picker screens: a worker proposed for a request with a
 * status step, a function on a request, a driver for a car, and a worker placed in housing. Each
 * test seeds records through the repositories and registers a handler with WhenShown for the
 * picker it expects. It then opens that picker by a button or menu entry and waits until the
 * screens and the planning lists show the choice. The helpers read grids through their data
 * sources and compare values as text, so an int id matches any row property with the same text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>Assigning through the pickers: workers proposed for a request, drivers and occupants.</summary>
    [Collection("Signed in")]
    public class AssignTests
    {
        /// <summary>
        /// Polls until the task has finished, then reads Result, which rethrows a failed call
        /// wrapped in an AggregateException.
        /// </summary>
        private static T Kept<T>(Task<T> call) => SignedIn.WaitFor(() => call.IsCompleted ? call : null).Result;

        /// <summary>
        /// Searches the whole control tree by name; First throws when no control has that name.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).First();

        /// <summary>
        /// Focusing first takes focus from the editor that had it, as a user's click would, before
        /// the click handler runs.
        /// </summary>
        private static void Click(Control form, string name) { var b = Find<Button>(form, name); b.Focus(); b.PerformClick(); }

        /// <summary>
        /// LastOrDefault takes the most recently opened visible form of the type.
        /// </summary>
        private static T Shown<T>() where T : Form => SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible));

        /// <summary>
        /// Gives null until the grid is bound, which Pick's wait tolerates through the
        /// null-conditional.
        /// </summary>
        private static IList Rows(Control form, string grid) => (IList)Find<GridControl>(form, grid).DataSource;

        /// <summary>
        /// Rows may be dictionaries, read by key, or typed models, read by reflection; a missing
        /// key or property gives null.
        /// </summary>
        private static object Value(object row, string prop) =>
            row is IDictionary<string, object> d ? (d.TryGetValue(prop, out var v) ? v : null) : row?.GetType().GetProperty(prop)?.GetValue(row);

        /// <summary>Waits until the grid shows a row whose property has the value, focuses it and gives it.</summary>
        private static object Pick(Control form, string grid, string prop, object value)
        {
            // Both sides go through Convert.ToString, so an int 12 matches a property holding 12
            // as int, long or string. A found index is boxed so that row 0 counts, and -1 keeps
            // the wait going. The index then becomes the focused row handle, which points at the
            // same row only while the view keeps data-source order.
            int i = (int)SignedIn.WaitFor(() => Rows(form, grid)?.Cast<object>().ToList().FindIndex(r => Equals(Convert.ToString(Value(r, prop)), Convert.ToString(value))) is int n && n >= 0 ? (object)n : null);
            ((GridView)Find<GridControl>(form, grid).MainView).FocusedRowHandle = i;
            return Rows(form, grid)[i];
        }

        /// <summary>A picker (modal over the shell): searches when it has a search button, takes the row and selects it.</summary>
        private static void Choose<T>(string prop, object value) where T : Form => SignedIn.WhenShown<T>(pick =>
        {
            // Pickers with a search button are searched first; those without one go straight to
            // the row.
            if (pick.Controls.Find("psbSearch", true).Any()) Click(pick, "psbSearch");
            Pick(pick, "grdMain", prop, value);
            Click(pick, "psbSelect");
        });

        private static void Until(Func<bool> done) => SignedIn.WaitFor(() => done() ? "" : null);

        private static void PressButton(Control form, string editor, ButtonPredefines kind)
        {
            var edit = Find<ButtonEdit>(form, editor);
            // The wanted button is picked by kind, as an editor carries several buttons;
            // slbUzknaam opens its picker from the Close kind.
            edit.PerformClick(edit.Properties.Buttons.Cast<EditorButton>().First(b => b.Kind == kind));
        }

        private static FormAanvraagEdit OpenAanvraag(string klant)
        {
            var list = SignedIn.OpenFromMenu<FormAanvraag>("Relaties", "Aanvragen");
            Click(list, "psbSearch");
            Pick(list, "grdMain", "klant_naam", klant);
            // Edit screens already open are noted so that the wait below takes only the one this
            // click opens.
            var open = Application.OpenForms.OfType<FormAanvraagEdit>().ToList();
            Click(list, "psbEdit");
            var edit = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormAanvraagEdit>().FirstOrDefault(f => f.Visible && !open.Contains(f)));
            list.Close();
            return edit;
        }

        private static int NewAanvraag(string klant)
        {
            int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = klant, kl_fi_id = 1 }));
            // Returns the request id; each call also adds a new client under the given name.
            return Kept(AppRoot.Get<IAanvraagRepo>().Insert(new AanvraagModel { av_kl_id = kl_id, av_as_id = 1, av_oms = "Heftruck", av_dat = DateTime.Today, av_dataanvang = DateTime.Today }));
        }

        [Fact]
        public void AanvraagUzk_ProposedWorkerWithStep_IsKeptAndInVoorstellen()
        {
            SignedIn.RunUi(() =>
            {
                NewAanvraag("Tuinderij Assign");
                int uk_id = Kept(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_voornaam = "Piet", uk_naam = "Voorstel" }));
                Kept(AppRoot.Get<IVoorstelStatusRepo>().Insert(new VoorstelStatusModel { vs_oms = "Gebeld", vs_actief = true }));
                var aanvraag = OpenAanvraag("Tuinderij Assign");
                // Selects the proposals tab through its parent tab control before the tab's New
                // button is clicked.
                var tab = Find<DevExpress.XtraTab.XtraTabPage>(aanvraag, "tabVoorstel");
                ((DevExpress.XtraTab.XtraTabControl)tab.Parent).SelectedTabPage = tab;
                Click(aanvraag, "psbNewAanvraagUzk");
                var voorstel = Shown<FormAanvraagUzkEdit>();

                // The handler is registered before the button press that opens the worker picker.
                Choose<FormUzk>("uk_id", uk_id);
                PressButton(voorstel, "slbUzknaam", ButtonPredefines.Close);
                // The worker's surname in the field shows that the choice has come back from the
                // picker.
                Until(() => Find<Control>(voorstel, "slbUzknaam").Text.Contains("Voorstel"));

                Click(voorstel, "psbNewAanvraagUzkStap");
                var stap = Shown<FormAanvraagUzkStapEdit>();
                Choose<FormVoorstelStatus>("vs_oms", "Gebeld");
                PressButton(stap, "slbVs_oms", ButtonPredefines.Ellipsis);
                Until(() => Find<Control>(stap, "slbVs_oms").Text == "Gebeld");
                Click(stap, "psbOk");
                // Waits until the new step row with status Gebeld appears in the proposal's grid
                // after OK.
                Pick(voorstel, "grdAanvraagUzkStap", "vs_oms", "Gebeld");
                Click(voorstel, "psbOk");
                Until(() => !voorstel.Visible);
                // The request's proposals grid must now show the worker with the step's status and
                // the name as surname, comma, first name.
                var kandidaat = (AanvraagUzkModel)Pick(aanvraag, "grdAanvraagUzk", "vs_oms", "Gebeld");
                Assert.Equal((uk_id, "Voorstel, Piet"), (kandidaat.au_uk_id, kandidaat.uzknaam));
                aanvraag.Close();

                var list = SignedIn.OpenFromMenu<FormPlanlijstVoorstel>("Relaties", "Voorstellen");
                Click(list, "psbSearch");
                // The row is found by worker id, since other proposals may be listed too.
                var row = (PlanlijstVoorstelModel)Pick(list, "grdMain", "au_uk_id", uk_id);
                Assert.Equal(("Tuinderij Assign", "Gebeld"), (row.kl_naam, row.vs_oms));
                Assert.Equal(("Tuinderij Assign", "Gebeld"), (Ui.Shown(list, "grvMain", row, "Klant"), Ui.Shown(list, "grvMain", row, "Status"))); // columns of the list's report layout
                list.Close();
            });
        }

        [Fact]
        public void AanvraagFunctie_PickedFunction_IsKeptOnTheRequest()
        {
            SignedIn.RunUi(() =>
            {
                NewAanvraag("Kwekerij Functie");
                Kept(AppRoot.Get<IFunctieRepo>().Insert(new FunctieModel { fu_oms = "Heftruckchauffeur" }));
                var aanvraag = OpenAanvraag("Kwekerij Functie");
                // Registered before New, since the new-function screen opens the function picker
                // itself; the wait below sees its result.
                Choose<FormFunctie>("fu_oms", "Heftruckchauffeur");
                Click(aanvraag, "psbNewAanvraagFunctie");
                var edit = Shown<FormAanvraagFunctieEdit>();
                Until(() => Find<Control>(edit, "slbFu_oms").Text == "Heftruckchauffeur");
                Click(edit, "psbOk");
                Pick(aanvraag, "grdAanvraagFunctie", "fu_oms", "Heftruckchauffeur");
                aanvraag.Close();
                // Reopening proves the function row was kept, not only shown on the first screen.
                aanvraag = OpenAanvraag("Kwekerij Functie");
                Pick(aanvraag, "grdAanvraagFunctie", "fu_oms", "Heftruckchauffeur");
                aanvraag.Close();
            });
        }
            /// <summary>The worker list from the menu with the worker focused, and its Plaatsen menu entry clicked.</summary>
        private static FormUzk Plaatsen(int uk_id, string naam, string menuItem)
        {
            var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
            Find<Control>(list, "sleNaam").Text = naam;
            Click(list, "psbSearch");
            Pick(list, "grdMain", "uk_id", uk_id);
            // The menu entry is a non-public instance field of FormUzk, read by its name through
            // reflection and clicked directly.
            var item = (MenuItem)typeof(FormUzk).GetField(menuItem, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(list);
            item.PerformClick();
            // The list is handed back open, as the placement screen is opened from it; callers
            // close it.
            return list;
        }

        [Fact]
        public void UzkAuto_DriverPickedForCar_IsKeptAndOnPlanlijst()
        {
            SignedIn.RunUi(() =>
            {
                Kept(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "AS-11-GN", au_type = "Vito", au_capaciteit = 8 }));
                int uk_id = Kept(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_voornaam = "Kees", uk_naam = "Chauffeurs" }));
                // Answers the choice screen that the car placement shows first, with its
                // psbBestuurder button.
                SignedIn.WhenShown<FormAutorijderKeuze>(keuze => Click(keuze, "psbBestuurder"));
                var list = Plaatsen(uk_id, "Chauffeurs", "mniPlaatsenAuto");
                var edit = Shown<FormUzkAutoEdit>();
                Choose<FormAuto>("au_kenteken", "AS-11-GN");
                PressButton(edit, "slbAu_kenteken", ButtonPredefines.Ellipsis);
                Until(() => Find<Control>(edit, "slbAu_kenteken").Text == "AS-11-GN");
                Click(edit, "psbOk");
                Until(() => !edit.Visible);
                list.Close();

                var lijst = SignedIn.OpenFromMenu<FormPlanlijstAuto>("Middelen", "Planlijst auto");
                var row = (PlanlijstAutoModel)Pick(lijst, "grdMain", "ut_uk_id", uk_id);
                // The car's plate and ut_ar_id 1 are expected after the psbBestuurder choice.
                Assert.Equal(("AS-11-GN", 1), (row.au_kenteken, row.ut_ar_id));
                lijst.Close();
            });
        }

        [Fact]
        public void UzkAccom_WorkerPlacedInHousing_IsKeptAndOnPlanlijst()
        {
            SignedIn.RunUi(() =>
            {
                Kept(AppRoot.Get<IAccomRepo>().Insert(new AccomModel { ac_naam = "Pension Assign", ac_plaats = "Horst", ac_capaciteit = 4, ac_capaciteitmax = 6 }));
                int uk_id = Kept(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_voornaam = "Anna", uk_naam = "Bewoonster" }));
                var list = Plaatsen(uk_id, "Bewoonster", "mniPlaatsenAccom");
                var edit = Shown<FormUzkAccomMultiEdit>();
                Choose<FormAccom>("ac_naam", "Pension Assign");
                PressButton(edit, "slbAc_naam", ButtonPredefines.Ellipsis);
                Until(() => Find<Control>(edit, "slbAc_naam").Text == "Pension Assign");
                // The start date is set in code, so Focus and an explicit WriteValue on each
                // binding push it into the bound model before OK reads it.
                var start = Find<BaseEdit>(edit, "sleUa_start");
                start.Focus();
                start.EditValue = DateTime.Today;
                foreach (Binding b in start.DataBindings) b.WriteValue();
                Click(edit, "psbOk");
                Until(() => !edit.Visible);
                list.Close();

                var lijst = SignedIn.OpenFromMenu<FormPlanlijstAccom>("Middelen", "Planlijst huisvesting");
                // The placement must appear on the housing planning list under the worker's id.
                Assert.Equal("Pension Assign", ((PlanlijstAccomModel)Pick(lijst, "grdMain", "ua_uk_id", uk_id)).ac_naam);
                lijst.Close();
            });
        }
    }
}
