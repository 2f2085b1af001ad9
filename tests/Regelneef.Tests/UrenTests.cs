using RegelneefShared;
using SoltaZa;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Regelneef.Tests
{
    [Collection("Signed in")]
    public class UrenTests
    {
        private static T Await<T>(Task<T> task)
        {
            SignedIn.WaitFor(() => task.IsCompleted ? "" : null);
            return task.Result;
        }

        [Fact]
        public void WerkBrief_OfAPlacementsWeek_IsKeptAndShownInWerkbrieven()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = Await(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = "Urenman", uk_voornaam = "Piet", uk_fi_id = 1 }));
                int kl_id = Await(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Urenklant", kl_fi_id = 1 }));
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                int pl_id = Await(repo.Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = monday.AddDays(-7) }));

                var uren = AppRoot.Get<IUrenRepo>();
                WerkBriefModel brief = Await(uren.GetWerkBrief(pl_id, monday));
                Assert.Equal(0, brief.pw_id);
                brief.pw_ma = 8;
                Assert.True(Await(uren.SaveWerkBrief(brief)));
                Assert.Equal(8, Await(uren.GetWerkBrief(pl_id, monday)).pw_ma);

                var list = SignedIn.OpenFromMenu<FormWerkBrief>("Uitzendkrachten", "Werkbrieven");
                var grid = list.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                var row = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<WerkbriefExtModel>().FirstOrDefault(r => r.pl_id == pl_id));
                Assert.Equal("Urenklant", row.kl_naam);
                list.Close();
            });
        }
    }
}
