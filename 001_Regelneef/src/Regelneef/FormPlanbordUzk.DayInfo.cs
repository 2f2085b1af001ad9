/*
 * Marks each placement in a list with day information for the focused date. It loads that date's
 * planning records for the list's persons once, then compares every placement against those
 * records. The result is written back onto each placement as a string.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using RegelneefShared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Regelneef {

    public partial class FormPlanbordUzk : FormAppBase2 {

        private async Task AddDagInfoToPlaatsingList(List<object> list) {

            // Without a focused date the placements keep whatever day information they already
            // had.
            if (focusedDate == DateTime.MinValue) return;

            PlaatsingRepoGetPlanlijstCriteria crit = new PlaatsingRepoGetPlanlijstCriteria();
            crit.Datum1 = focusedDate;
            crit.Datum2 = focusedDate;
            crit.LangCode = LangCode.Current;
            crit.RecordsPerDag = true;
            crit.ActiefVolgensDagPlanning = false;
            crit.Fields = new HashSet<String> { "pl_id", "pl_uk_id", "absent" };
            // Every model must have a pl_uk_id that casts to int, or the cast throws.
            crit.UzkIds = list.Select(model => (int)((dynamic)model).pl_uk_id).ToList(); 

            List<dynamic> geplandList = await repo.GetPlanlijst(crit, "pl_Start");
            // The records are converted in place so the dynamic member access below works on them.
            AppFunctions.ConvertJobjectListToExpandoList(geplandList);

            foreach (dynamic plaatsingModel in list) {               

                // True when the same person has another placement that day with pd_code 1.
                bool isEldersGepland = geplandList.Any(p => p.pl_uk_id.Equals(plaatsingModel.pl_uk_id) && p.pl_id.Equals(plaatsingModel.pl_id) == false
                                                        && (p.pd_code.Equals(1)));

                // Absence is matched on the same placement id and accepts either "ja" or "yes".
                bool isAbsent = geplandList.Any(p => p.pl_id.Equals(plaatsingModel.pl_id)
                                                        && ((p.absent.Equals("ja")) || (p.absent.Equals("yes"))
                ));
              
                var dagInfo = new RegelneefShared.DagInfoUzk();
                dagInfo.IsGepland = plaatsingModel.pd_code.Equals((byte)1);
                dagInfo.IsAbsent = isAbsent;
                dagInfo.IsOokEldersGepland = isEldersGepland; 

                // The flags are stored on the model as a single value string.
                plaatsingModel.dagInfo = dagInfo.ValueString;
            }
        }
    }
}
