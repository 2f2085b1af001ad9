/*
 * Builds the tooltip text for a placement on the planning board. It asks the repository for the
 * placements of the given uk_id, one record per active day, over six weeks from baseMonday, and
 * renders them as a fixed-width text grid. Each distinct placement gets a row with a P on every
 * day it has a record, and the row of the requested placement is marked with ">". When nothing is
 * found, the text holds only a not-found message.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RegelneefShared;
using SoltaZa;
using Plaatsing = RegelneefShared.PlaatsingModel;
using CrDag = DbEntitiesRegelneef.Dat;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormPlanbordUzk : FormAppBase2
    {

        private async Task<RegelneefShared.ToolTipInfo> PlaatsingToolTip (int pl_id, int uk_id, DateTime baseMonday)
        {
            var crit = new PlaatsingRepoGetPlanlijstCriteria ();
            crit.Datum1 = baseMonday;
            // Datum2 is 41 days after the Monday, so the window spans 42 days (six whole weeks),
            // matching the 42 day markers built per row.
            crit.Datum2 = baseMonday.AddDays (41);
            crit.ActiefVolgensDagPlanning = true;
            crit.Fields = new HashSet<string>
            {
                nameof(Plaatsing.pl_id),
                nameof(CrDag.dt_datum),
                nameof(Plaatsing.pl_start),
                nameof(Plaatsing.pl_eind),
                "kl_naam",
                "av_oms",
                "naaminit",
            };
            crit.UzkIds = new List<int> { uk_id };
            crit.RecordsPerDag = true;
            crit.LangCode = LangCode.Current;
            var planlijstPerDag = await repo.GetPlanlijst (crit, "kl_naam");

            var toolTipInfo = new RegelneefShared.ToolTipInfo ();

            var sb = new WelveVio.StrBuilder ();
            if (planlijstPerDag.Count > 0)
            {
                var dateEnd = baseMonday.AddDays (41);
                toolTipInfo.Title = string.Format ("[{0}] " + RegelneefStrings.FormPlanbordUzk_plaatsingenVanaf + " {1}", planlijstPerDag[0].naaminit.ToString ().ToUpper (), baseMonday.ToLongDateString ());

                // The header gives the start date of each week over its seven-character column,
                // such as 05-02 over the second week when the window starts on 29-01.
                sb += string.Format ("| {0}   {1}   {2}   {3}   {4}   {5}   \n", baseMonday.ToString ("dd-MM"), baseMonday.AddDays (7).ToString ("dd-MM"), baseMonday.AddDays (14).ToString ("dd-MM"), baseMonday.AddDays (21).ToString ("dd-MM"), baseMonday.AddDays (28).ToString ("dd-MM"), baseMonday.AddDays (35).ToString ("dd-MM"));
                sb += "| mdwdvzz mdwdvzz mdwdvzz mdwdvzz mdwdvzz mdwdvzz\n";
                sb += "| ------- ------- ------- ------- ------- -------\n";
                // RecordsPerDag yields one row per day, so the per-day date is projected away and
                // Distinct collapses the rows to one entry per placement.
                var plaatsinglist = planlijstPerDag.Select (m => new { m.pl_id, m.pl_start, m.pl_eind, m.kl_naam, m.av_oms, m.naaminit })
                    .Distinct ()
                    .OrderBy (m => m.kl_naam);
                foreach (var plaatsing in plaatsinglist)
                {
                    var dagMarkers = Enumerable.Repeat (" ", 42).ToList ();
                    var datumList = planlijstPerDag.Where (m => m.pl_id == plaatsing.pl_id)
                        .Select (m => (DateTime)m.dt_datum);
                    foreach (var datum in datumList)
                    {
                        // This is the day index within the window, for example 9 for the Wednesday
                        // of the second week.
                        var datumOffset = WelveVio.OF.ConvertToInt32 ((datum - baseMonday).TotalDays);
                        dagMarkers[datumOffset] = "P";
                    }
                    // Inserting from the highest index down keeps the lower indices valid, giving
                    // 47 characters in seven-day groups that line up with the header.
                    dagMarkers.Insert (35, " ");
                    dagMarkers.Insert (28, " ");
                    dagMarkers.Insert (21, " ");
                    dagMarkers.Insert (14, " ");
                    dagMarkers.Insert (7, " ");

                    sb += (plaatsing.pl_id.Equals (pl_id) ? "> " : "| ");
                    sb += string.Join ("", dagMarkers.ToArray ());
                    sb += " | " + (string)plaatsing.kl_naam;
                    if ((string)plaatsing.av_oms != null)
                        sb += "  (" + (string)plaatsing.av_oms + ")";
                    sb += "\n";
                }
            }
            else
            {
                sb += RegelneefStrings.FormPlanbordUzk_GeenPlaatsingGevonden;
            }

            toolTipInfo.Text = sb.ToString ();
            return toolTipInfo;
        }
    }
}
