/*
 * Two entry points act on a list of plaatsing ids from a screen and do nothing when the list is
 * null or empty. EvalOpenFromPlaatsing opens FormEval only if the repository reports evaluations
 * for those ids and PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk approves them.
 * EvalInsertFromPlaatsing runs the same check, then asks the user for an evaluation type group. It
 * inserts evaluations only for ids without an open one in that group, reports the count, and
 * offers to open FormEval.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Regelneef;

public class EvalHelper
{
    public static async Task EvalOpenFromPlaatsing(List<int> plaatsingIds, string caption, Screen currentScreen)
    {
        if (!plaatsingIds.IsNullOrEmpty())
        {
            // This check runs first, so when no evaluations exist only the info box appears and
            // the filiaal check is never called.
            bool evalExists = await AppRoot.Get<IUzkPlaatsingRepo>().PlaatsingenBevattenEvaluaties(plaatsingIds);
            if (evalExists == false)
            {
                OF.InfoBox(caption, RegelneefStrings.EvalHelper_ErBestaanGeenEvalsVoorPlaatsingen);
            }
            else  // eval exists
            {
                bool proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(plaatsingIds, caption);
                if (proceed == true)
                {
                    FormEval newForm = new FormEval();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    newForm.SetPlaatsing(plaatsingIds);
                    await newForm.Show();
                }
            }
        }
    }

    public static async Task EvalInsertFromPlaatsing(List<int> plaatsingIds, string caption, Screen currentScreen)
    {
        if (!plaatsingIds.IsNullOrEmpty())
        {
            // -1 means no group chosen; if GetEvalTypeGroep also returns -1, proceed turns false
            // and nothing is inserted or shown.
            int evalTypeGroep = -1;
            bool proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(plaatsingIds, caption);
            if (proceed == true)
            {
                evalTypeGroep = await AppFunctions.GetEvalTypeGroep(-1, currentScreen);
                if (evalTypeGroep == -1) proceed = false;
            }

            if (proceed == true)
            {
                List<int> plaatsingMetOpenEvalList = await AppRoot.Get<IUzkPlaatsingRepo>().PlaatsingenMetOpenstaandeEvaluaties(plaatsingIds, evalTypeGroep);
                int aantalInTeVoeren = plaatsingIds.Count;
                int aantalMetOpenEval = plaatsingMetOpenEvalList.Count;

                if (aantalInTeVoeren > aantalMetOpenEval)
                {
                    // Keeps the ids absent from the open list, so an id with an open evaluation in
                    // this group is not inserted twice.
                    List<int> idListToInsert = plaatsingIds.Where(p1 => !(plaatsingMetOpenEvalList.Any(p2 => p2 == p1))).ToList();
                    await AppRoot.Get<IEvalRepo>().Insert(idListToInsert, evalTypeGroep);

                    // The refresh is sent only after an insert; when every id already has an open
                    // evaluation, the dialog still follows.
                    MessengerHelper.SendOurRefreshMessage("EVAL");
                }

                StrBuilder sbMess = new StrBuilder();
                // Derived by subtraction: for 5 ids of which the repository returns 2, the message
                // reports 3.
                int aantalInserted = (aantalInTeVoeren - aantalMetOpenEval);
                sbMess += $"{RegelneefStrings.EvalHelper_AantalEvalToeg}: {aantalInserted}\n";

                if (aantalMetOpenEval > 0)
                    sbMess += string.Format("\n\n(" + RegelneefStrings.EvalHelper_Van_0_PlaatsingenAlEval + ")", aantalMetOpenEval);

                sbMess += $"\n\n{RegelneefStrings.EvalHelper_EvalSchermOpenen}";

                if (OF.YesNoBox(caption, $"{sbMess}", true))
                {
                    FormEval newForm = new FormEval();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    // The form gets every passed id, not only the newly inserted ones.
                    newForm.SetPlaatsing(plaatsingIds);
                    await newForm.Show();
                }
            }
        }
    }
}
