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
                SignedIn.WaitFor(() => Find<Control>(edit, "slbKl_naam").Text == "Kwekerij De Roos" ? "" : null);
                Type(edit, "sleAv_dataanvang", DateTime.Today);

                // Picking the function through its screen is AssignTests' job; here it is kept through the repository, as
                // FormAanvraagFunctieEdit saves it.
                Kept(AppRoot.Get<IAanvraagRepo>().InsertAanvraagFunctie(new AanvraagFunctieModel { af_av_id = edit.MainId, af_fu_id = fu_id, fu_oms = "Orderpicker", af_aantal = 2 }));
                MessengerHelper.SendOurRefreshMessage("AANVRAAGFUNCTIE");
                SignedIn.WaitFor(() => Rows(edit, "grdAanvraagFunctie").Count == 1 ? "" : null);
                Click(edit, "psbOk");
                Closed(edit);
                klant.Close();

                var list = SignedIn.OpenFromMenu<FormAanvraag>("Relaties", "Aanvragen");
                Type(list, "sleKlantnaam", "Roos");
                Click(list, "psbSearch");
                var row = SignedIn.WaitFor(() => Rows(list, "grdMain").Cast<AanvraagExtModel>().FirstOrDefault(a => a.klant_naam == "Kwekerij De Roos"));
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
                var repo = AppRoot.Get<IAanvraagRepo>();
                int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Bouwbedrijf Kok", kl_fi_id = 1 }));
                int av_id = Kept(repo.Insert(new AanvraagModel { av_kl_id = kl_id, av_oms = "Timmerman", av_dat = DateTime.Today, av_dataanvang = DateTime.Today }));
                int uk_id = Kept(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = "Bakker" }));
                int vs_id = Kept(AppRoot.Get<IVoorstelStatusRepo>().Insert(new VoorstelStatusModel { vs_oms = "Voorgesteld", vs_actief = true }));
                int au_id = Kept(repo.InsertAanvraagUzk(new AanvraagUzkModel { au_av_id = av_id, au_uk_id = uk_id }));
                Kept(repo.InsertAanvraagUzkStap(new AanvraagUzkStapModel { us_au_id = au_id, us_vs_id = vs_id, us_opm = "cv gemaild" }));

                var list = SignedIn.OpenFromMenu<FormPlanlijstVoorstel>("Relaties", "Voorstellen");
                Click(list, "psbSearch");
                var row = SignedIn.WaitFor(() => Rows(list, "grdMain").Cast<PlanlijstVoorstelModel>().FirstOrDefault(r => r.au_id == au_id));
                Assert.Equal(("Bouwbedrijf Kok", "Voorgesteld", "cv gemaild"), (row.kl_naam, row.vs_oms, row.us_opm));
                list.Close();
            });
        }
    }
}
