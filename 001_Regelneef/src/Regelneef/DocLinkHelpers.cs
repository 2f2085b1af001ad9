/*
 * Opens a FormDocLinkExplorer rooted at an entity's archive folder, narrowed to one document type
 * and a reference id, for a plaatsing (pl_id), a uzk certi record (uc_id) or an auto schade record
 * (as_id). The two uzk variants first run a branch check through PlanningHelper, then load the uzk
 * for its folder id and naaminit. All three look up the doc type by code and configure the
 * explorer through SetTarget, SetRoot, SetDocType, SetRights and FinalSetup in that order before
 * showing it, and the form's Load then fetches the data.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler.Native;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public static class DocLinkHelpers
    {
        /// <summary>
        /// Nothing is shown if the plaatsing check returns false or uk_id matches no uzk; pl_id is
        /// the reference id handed to SetDocType.
        /// </summary>
        public static async Task ShowExplorerForPlaatsing(int pl_id, int uk_id, string docType, Screen screen)
        {
            var proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(new List<int> { pl_id }, string.Empty);
            if (proceed)
            {
                var perms = AppClass.Instance.RegelArchiefPerms_Uzk;
                var uzkRepo = AppRoot.Get<IUzkRepo>();
                var uzkList = await uzkRepo.GetSimpleList(new List<int> { uk_id });
                if (uzkList.Count > 0)
                {
                    var uzk = uzkList[0];
                    var docs = await AppClass.Instance.AppLists.GetDocTypeList();
                    // SingleOrDefault gives null for an unknown code and throws if the code occurs
                    // twice; a null doc type is passed on to SetDocType unchanged.
                    var docTypeObject = docs.SingleOrDefault(m => m.dt_code == docType);
                    var formDocLink = new FormDocLinkExplorer();
                    formDocLink.SetTarget(AppClass.Instance.FormAppShellInstance, screen);
                    formDocLink.Explorer.SetRoot(uzk.uk_fo_id, uzk.naaminit);
                    await formDocLink.Explorer.SetDocType(docTypeObject, pl_id);
                    formDocLink.Explorer.SetRights(perms);
                    formDocLink.Explorer.FinalSetup();
                    await formDocLink.Show();
                }
            }
        }

        /// <summary>
        /// Same flow as ShowExplorerForPlaatsing, except the branch check runs on the uzk itself
        /// and uc_id is the reference id.
        /// </summary>
        public static async Task ShowExplorerForUzkCerti(int uc_id, int uk_id, string docType, Screen screen)
        {
            var proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(new List<int> { uk_id }, string.Empty);
            if (proceed)
            {
                var perms = AppClass.Instance.RegelArchiefPerms_Uzk;
                var uzkRepo = AppRoot.Get<IUzkRepo>();
                var uzkList = await uzkRepo.GetSimpleList(new List<int> { uk_id });
                if (uzkList.Count > 0)
                {
                    var uzk = uzkList[0];
                    var docs = await AppClass.Instance.AppLists.GetDocTypeList();
                    var docTypeObject = docs.SingleOrDefault(m => m.dt_code == docType);
                    var formDocLink = new FormDocLinkExplorer();
                    formDocLink.SetTarget(AppClass.Instance.FormAppShellInstance, screen);
                    formDocLink.Explorer.SetRoot(uzk.uk_fo_id, uzk.naaminit);
                    await formDocLink.Explorer.SetDocType(docTypeObject, uc_id);
                    formDocLink.Explorer.SetRights(perms);
                    formDocLink.Explorer.FinalSetup();
                    await formDocLink.Show();
                }
            }
        }

        /// <summary>
        /// No branch check or uzk lookup: the caller supplies the root folder id and uses the
        /// kenteken as root name. The doc type is fixed to "AUTOSCHADE_ALG", and the auto rights
        /// are further limited by filRecht.
        /// </summary>
        public static async Task ShowExplorerForAutoSchade(int as_id, int au_fo_id, string au_kenteken, Screen screen, FiliaalRecht filRecht)
        {
            var perms = AppClass.Instance.RegelArchiefPerms_Auto;
            var docs = await AppClass.Instance.AppLists.GetDocTypeList();
            var docTypeObject = docs.SingleOrDefault(m => m.dt_code == "AUTOSCHADE_ALG");
            var formDocLink = new FormDocLinkExplorer();
            formDocLink.SetTarget(AppClass.Instance.FormAppShellInstance, screen);
            formDocLink.Explorer.SetRoot(au_fo_id, au_kenteken);
            await formDocLink.Explorer.SetDocType(docTypeObject, as_id);
            formDocLink.Explorer.SetRights(perms, filRecht);
            formDocLink.Explorer.FinalSetup();
            await formDocLink.Show();
        }

    }
}
