/*
 * Keeps one lazily filled, in-memory copy of each lookup list the application uses. Each getter
 * checks its own private backing list. If that list has no items, it resolves a repository through
 * AppRoot.Get<T>(), awaits the fetch, optionally sorts the result and appends it to the backing
 * list. It then returns the backing list itself, so every caller shares that one List instance and
 * sees any change another caller makes to it. The WhatsApp-style template, parameter and header
 * getters fill from fixed values instead and run synchronously.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RegelneefShared;
using SoltaZa;
using TermijnModel = RegelneefShared.TermijnModel;
using static RegelneefShared.ActieRepoGetActieCatListCriteria;

namespace Regelneef {
    /// <summary>
    /// Caches lookup lists per instance, so each AppLists object loads every list at most once
    /// while the list stays non-empty.
    /// </summary>
    public class AppLists {
        // private lists //
        private List<AanvraagGeslachtModel> aanvraagGeslachtList = new List<AanvraagGeslachtModel>();
        private List<AanvraagPlanbordModel> aanvraagPlanbordList = new List<AanvraagPlanbordModel>();
        private List<TariefTermijnModel> accomTariefTermijnList = new List<TariefTermijnModel>();
        private List<AdmListItemModel> admList = new List<AdmListItemModel>();
        private List<TariefTermijnModel> autoTariefTermijnList = new List<TariefTermijnModel>();
        private List<BeschikbaarModel> beschikbaarList = new List<BeschikbaarModel>();
        private List<ContactSoortModel> contactSoortList = new List<ContactSoortModel>();
        private List<DocTypeModel> docTypeList = new List<DocTypeModel>();
        private List<AanvraagOpmerkSoortModel> aanvraagOpmerkSoortList = new List<AanvraagOpmerkSoortModel>();
        private List<BureauModel> bureauList = new List<BureauModel>();
        private List<BvModel> bvList = new List<BvModel>();
        private List<EvalTypeGroepModel> evalTypeGroepList = new List<EvalTypeGroepModel>();
        /// <summary>
        /// Fase lists are cached per branche organisation, so filling the NBBU list never fills the
        /// ABU list and each needs its own first fetch.
        /// </summary>
        private List<FaseModel> faseList_NBBU = new List<FaseModel>();
        private List<FaseModel> faseList_ABU = new List<FaseModel>();
        private List<FiliaalModel> filiaalList = new List<FiliaalModel>();
        private List<FiliaalRechtenModel> filiaalRechtenList = new List<FiliaalRechtenModel>();
        private List<FunctieTabelModel> functieTabelList = new List<FunctieTabelModel>();
        private List<GoedSoortModel> goedSoortList = new List<GoedSoortModel>();
        private List<IDBewijsModel> idBewijsList = new List<IDBewijsModel>();
        private List<KlantTypeModel> klantTypeList = new List<KlantTypeModel>();
        private List<PlaatsingEvalModel> plaatsingEvalList = new List<PlaatsingEvalModel>();
        private List<RemindMinutesModel> remindMinutesList = new List<RemindMinutesModel>();
        private List<ResBetalingModel> resBetalingList = new List<ResBetalingModel>();
        /// <summary>
        /// These two hold column names as plain strings, returned by the uitleen and uzk
        /// repositories.
        /// </summary>
        private List<string> uitleenCertiActualColumnsList = new List<string>();
        private List<string> uzkCertiActualColumnsList = new List<string>();
        private List<VerloopStatusModel> verloopStatusList = new List<VerloopStatusModel>();
        private List<WerktijdModel> werktijdList = new List<WerktijdModel>();
        private List<ActieCatModel> actieCatList = new List<ActieCatModel>();
        private List<ActieTypeModel> actieTypeList = new List<ActieTypeModel>();
        private List<TermijnModel> termijnList = new List<TermijnModel>();
        private List<RelatedDbModel> relatedDbList = new List<RelatedDbModel>();
        private List<WabNumberModel> wabNumberList = new List<WabNumberModel>();
        private List<KenmerkModel> kenmerkList = new List<KenmerkModel>();
        private List<WabLangModel> wablangList = new List<WabLangModel>();
        /// <summary>
        /// The three Wab format lists below are filled from values written in this class, not from
        /// a repository.
        /// </summary>
        private List<string> wabTemplateCategoryList = new List<string>();
        private List<WabParameterFormatModel> wabParameterFormatList = new List<WabParameterFormatModel>();
        private List<string> wabHeaderFormatList = new List<string>();
        private List<WebFormModel> webFormList = new List<WebFormModel>();

        // public methods //
        public AppLists() {
        }

        public void ClearBuffers() {
        }

        /// <summary>
        /// First call: the list is empty, so the repository is queried, the rows are sorted
        /// ascending on gs_id, and they are appended to the cached list. Later calls return the
        /// same instance without touching the repository.
        /// </summary>
        public async Task<List<AanvraagGeslachtModel>> GetAanvraagGeslachtList() {
            if (aanvraagGeslachtList.IsNullOrEmpty()) {
                this.aanvraagGeslachtList.AddRange((await AppRoot.Get<IAanvraagRepo>().GetGeslachtList()).OrderBy(m => m.gs_id));
            }
            return this.aanvraagGeslachtList;
        }

        /// <summary>
        /// Sorted on pb_id, so the planbord entries come back in identifier order rather than by
        /// description.
        /// </summary>
        public async Task<List<AanvraagPlanbordModel>> GetAanvraagPlanbordList() {
            if (aanvraagPlanbordList.IsNullOrEmpty())
            {
                this.aanvraagPlanbordList.AddRange((await AppRoot.Get<IAanvraagRepo>().GetAanvraagPlanbordList()).OrderBy(m => m.pb_id));
            }
            return this.aanvraagPlanbordList;
        }

        /// <summary>
        /// Accommodation and auto tariff terms come from different repositories but use the same
        /// model, and both are sorted on at_oms.
        /// </summary>
        public async Task<List<TariefTermijnModel>> GetAccomTariefTermijnList() {
            if (accomTariefTermijnList.IsNullOrEmpty()) {
                this.accomTariefTermijnList.AddRange((await AppRoot.Get<IAccomRepo>().GetTariefTermijnList()).OrderBy(m => m.at_oms));
            }
            return this.accomTariefTermijnList;
        }

        /// <summary>
        /// Projects each AdmModel into a lighter list item instead of caching the model itself. The
        /// rows are ordered by af_code and then af_oms, so the oms decides the order only between
        /// rows that share a code.
        /// </summary>
        public async Task<List<AdmListItemModel>> GetAdmList() {
            if (admList.IsNullOrEmpty()) {
                foreach (AdmModel adm in (await AppRoot.Get<IAdmRepo>().GetList()).OrderBy(m => m.af_code).ThenBy(m => m.af_oms)) {
                    AdmListItemModel item = new AdmListItemModel();
                    item.af_id = adm.af_id;
                    item.af_code = adm.af_code;
                    item.af_guid = adm.af_guid;
                    // The display text joins code and description with " - ". For example, af_code
                    // "01" and af_oms "Hoofd" give codeoms "01 - Hoofd".
                    item.codeoms = adm.af_code + " - " + adm.af_oms;
                    admList.Add(item);
                }
            }
            return this.admList;
        }

        public async Task<List<TariefTermijnModel>> GetAutoTariefTermijnList() {
            if (autoTariefTermijnList.IsNullOrEmpty()) {
                this.autoTariefTermijnList.AddRange((await AppRoot.Get<IAutoRepo>().GetTariefTermijnList()).OrderBy(m => m.at_oms));
            }
            return this.autoTariefTermijnList;
        }

        public async Task<List<BeschikbaarModel>> GetBeschikbaarList() {
            if (beschikbaarList.IsNullOrEmpty()) {
                this.beschikbaarList.AddRange((await AppRoot.Get<IBeschikbaarRepo>().GetList()).OrderBy(m => m.bb_oms));
            }
            return this.beschikbaarList;
        }

        public async Task<List<ContactSoortModel>> GetContactSoortList() {
            if (contactSoortList.IsNullOrEmpty()) {
                this.contactSoortList.AddRange((await AppRoot.Get<IContactSoortRepo>().GetList()).OrderBy(m => m.cs_oms));
            }
            return this.contactSoortList;
        }

        public async Task<List<DocTypeModel>> GetDocTypeList() {
            // No sorting is applied here, so the doc types keep the order the repository returns.
            if (docTypeList.IsNullOrEmpty()) docTypeList.AddRange(await AppRoot.Get<IDocRepo>().GetDocTypeList());
            return this.docTypeList;
        }

        public async Task<List<AanvraagOpmerkSoortModel>> GetAanvraagOpmerkSoortList() {
            if (aanvraagOpmerkSoortList.IsNullOrEmpty()) {
                this.aanvraagOpmerkSoortList.AddRange((await AppRoot.Get<IAanvraagOpmerkSoortRepo>().GetList()).OrderBy(m => m.os_oms));
            }
            return this.aanvraagOpmerkSoortList;
        }

        public async Task<List<BureauModel>> GetBureauList() {
            // Also left in repository order, unlike most getters, which sort on a description or
            // id.
            if (bureauList.IsNullOrEmpty()) bureauList.AddRange((await AppRoot.Get<IBureauRepo>().GetList()));
            return this.bureauList;
        }

        public async Task<List<BvModel>> GetBvList() {
            if (bvList.IsNullOrEmpty()) {
                this.bvList.AddRange((await AppRoot.Get<IBvRepo>().GetList()).OrderBy(m => m.bv_code));
            }
            return this.bvList;
        }

        public async Task<List<EvalTypeGroepModel>> GetEvalTypeGroepList() {
            if (evalTypeGroepList.IsNullOrEmpty()) {
                this.evalTypeGroepList.AddRange((await AppRoot.Get<IEvalTypeGroepRepo>().GetList()).OrderBy(m => m.eg_oms));
            }
            return this.evalTypeGroepList;
        }

        public async Task<List<FaseModel>> GetFaseList_NBBU() {
            // Tests Count == 0 rather than IsNullOrEmpty. That is equivalent here because the
            // field is initialised and never reassigned.
            if (faseList_NBBU.Count == 0) this.faseList_NBBU.AddRange(await AppRoot.Get<IUzkRepo>().GetFaseList(BrancheOrgEnum.NBBU));
            return this.faseList_NBBU;
        }

        public async Task<List<FaseModel>> GetFaseList_ABU() {
            // Same pattern as the NBBU getter, with BrancheOrgEnum.ABU passed to the same
            // repository method.
            if (faseList_ABU.Count == 0) this.faseList_ABU.AddRange(await AppRoot.Get<IUzkRepo>().GetFaseList(BrancheOrgEnum.ABU));
            return this.faseList_ABU;
        }

        public async Task<List<FiliaalModel>> GetFiliaalList() {
            // Assigns the repository's returned list to the field instead of appending into it.
            // After the first load, the cached object is the one the repository handed back, not
            // the list created at construction.
            if (filiaalList.IsNullOrEmpty()) filiaalList = (await AppRoot.Get<IFiliaalRepo>().GetList());
            return this.filiaalList;
        }

        public async Task<List<FiliaalRechtenModel>> GetFiliaalRechtenList() {
            if (filiaalRechtenList.IsNullOrEmpty()) {
                // Ordered on fr_id, so the rights entries keep identifier order.
                filiaalRechtenList.AddRange((await AppRoot.Get<IFiliaalRepo>().GetFiliaalRechtenList()).OrderBy(m => m.fr_id));
            }
            return this.filiaalRechtenList;
        }

        public async Task<List<FunctieTabelModel>> GetFunctieTabelList() {
            if (functieTabelList.IsNullOrEmpty()) {
                this.functieTabelList.AddRange((await AppRoot.Get<IUzkRepo>().GetFunctieTabelList()).OrderBy(m => m.ft_oms));
            }
            return this.functieTabelList;
        }

        public async Task<List<GoedSoortModel>> GetGoedSoortList() {
            if (goedSoortList.IsNullOrEmpty()) {
                // Inserts a sentinel with gs_id -1 and description "<" + Alle + ">" before the
                // fetch. The sort applies only to the repository rows appended after it, so the
                // sentinel always stays at index 0. Because the sentinel is added first, the list
                // is non-empty even when the repository returns no rows, and later calls then
                // return just the sentinel without querying again. If the awaited call throws, the
                // list likewise keeps only the sentinel and is not refetched.
                goedSoortList.Insert(0, new GoedSoortModel() { gs_id = -1, gs_oms = "<" + SoltaZaStrings.Alle + ">" });
                this.goedSoortList.AddRange((await AppRoot.Get<IGoedSoortRepo>().GetList()).OrderBy(m => m.gs_oms));
            }
            return this.goedSoortList;
        }

        public async Task<List<IDBewijsModel>> GetIDBewijsList() {
            if (idBewijsList.IsNullOrEmpty()) {
                // Sorted on id_oms, the description, so callers get the ID-proof types
                // alphabetically.
                this.idBewijsList.AddRange((await AppRoot.Get<IUzkRepo>().GetIDBewijsList()).OrderBy(m => m.id_oms));
            }
            return this.idBewijsList;
        }

        public async Task<List<KlantTypeModel>> GetKlantTypeList() {
            if (klantTypeList.IsNullOrEmpty()) {
                // Sorted on kt_id, keeping the customer types in identifier order rather than by
                // description.
                this.klantTypeList.AddRange((await AppRoot.Get<IKlantRepo>().GetKlantTypeList()).OrderBy(m => m.kt_id));
            }
            return this.klantTypeList;
        }

        public async Task<List<PlaatsingEvalModel>> GetPlaatsingEvalList() {
            if (plaatsingEvalList.IsNullOrEmpty()) {
                this.plaatsingEvalList.AddRange((await AppRoot.Get<IPlaatsingEvalRepo>().GetList()).OrderBy(m => m.pv_oms));
            }
            return this.plaatsingEvalList;
        }

        public async Task<List<RemindMinutesModel>> GetRemindMinutesList() {
            if (remindMinutesList.IsNullOrEmpty()) {
                // Sorted ascending on rm_minutes, so reminder choices appear from shortest to
                // longest, for example 5, 15, then 60 minutes.
                this.remindMinutesList.AddRange((await AppRoot.Get<IActieRepo>().GetRemindMinutesList()).OrderBy(m => m.rm_minutes));
            }
            return this.remindMinutesList;
        }

        public async Task<List<ResBetalingModel>> GetResBetalingList() {
            if (resBetalingList.IsNullOrEmpty()) {
                // Ordered on rb_id; it comes from the uzk repository like the fase and ID-proof
                // lists.
                this.resBetalingList.AddRange((await AppRoot.Get<IUzkRepo>().GetResBetalingList()).OrderBy(m => m.rb_id));
            }
            return this.resBetalingList;
        }

        public async Task<List<string>> GetUitleenCertiActualColumnsList() {
            // Column names are appended as returned, with no sorting, so their order is the
            // repository's.
            if (uitleenCertiActualColumnsList.IsNullOrEmpty()) uitleenCertiActualColumnsList.AddRange(await AppRoot.Get<IUitleenRepo>().GetUitleenCertiActualColumnsList());
            return this.uitleenCertiActualColumnsList;
        }

        public async Task<List<string>> GetUzkCertiActualColumnsList() {
            if (uzkCertiActualColumnsList.IsNullOrEmpty()) uzkCertiActualColumnsList.AddRange(await AppRoot.Get<IUzkRepo>().GetUzkCertiActualColumnsList());
            return this.uzkCertiActualColumnsList;
        }

        public async Task<List<VerloopStatusModel>> GetVerloopStatusList() {
            if (verloopStatusList.IsNullOrEmpty()) {
                // Ordered on vs_id, so status entries follow their identifier order.
                this.verloopStatusList.AddRange((await AppRoot.Get<IDiversenRepo>().GetVerloopStatusList()).OrderBy(m => m.vs_id));
            }
            return this.verloopStatusList;
        }

        public async Task<List<WerktijdModel>> GetWerktijdList() {
            if (werktijdList.IsNullOrEmpty()) {
                this.werktijdList.AddRange((await AppRoot.Get<IWerktijdRepo>().GetList()).OrderBy(m => m.wt_oms));
            }
            return this.werktijdList;
        }

        public async Task<List<ActieCatModel>> GetActieCatList() {
            if (actieCatList.IsNullOrEmpty()) {
                // Passes a newly constructed criteria object with no properties set here, so the
                // repository's defaults for that criteria decide which categories are returned.
                ActieRepoGetActieCatListCriteria crit = new ActieRepoGetActieCatListCriteria();
                actieCatList.AddRange(await AppRoot.Get<IActieRepo>().GetActieCatList(crit));
            }
            return this.actieCatList;
        }

        public async Task<List<ActieTypeModel>> GetActieTypeList() {
            if (actieTypeList.IsNullOrEmpty()) {
                // Action types, terms, related databases, Wab numbers, kenmerken, Wab languages
                // and web forms below are all cached in repository order, with no sort.
                actieTypeList.AddRange(await AppRoot.Get<IActieRepo>().GetActieTypeList());
            }
            return this.actieTypeList;
        }

        public async Task<List<TermijnModel>> GetTermijnList() {
            if (termijnList.IsNullOrEmpty()) {
                termijnList.AddRange(await AppRoot.Get<IDiversenRepo>().GetTermijnList());
            }
            return this.termijnList;
        }

        public async Task<List<RelatedDbModel>> GetRelatedDbList() {
            if (relatedDbList.IsNullOrEmpty()) relatedDbList.AddRange(await AppRoot.Get<IDiversenRepo>().GetRelatedDbList());
            return this.relatedDbList;
        }

        public async Task<List<WabNumberModel>> GetWabNumberList() {
            // NumberGetList and LangGetList on IWabRepo use a noun-first naming, but they follow
            // the same fill-once pattern as the other getters.
            if (wabNumberList.IsNullOrEmpty()) wabNumberList.AddRange(await AppRoot.Get<IWabRepo>().NumberGetList());
            return this.wabNumberList;
        }

        public async Task<List<KenmerkModel>> GetKenmerkList() {
            if (kenmerkList.IsNullOrEmpty()) kenmerkList.AddRange(await AppRoot.Get<IKenmerkRepo>().GetList());
            return this.kenmerkList;
        }

        public async Task<List<WabLangModel>> GetWabLangList() {
            if (wablangList.IsNullOrEmpty()) wablangList.AddRange(await AppRoot.Get<IWabRepo>().LangGetList());
            return this.wablangList;
        }

        public List<string> GetWabTemplateCategoryList() {
            // Synchronous because the values are fixed. The first call adds "Marketing" and
            // "Utility", and every later call returns that same two-item list.
            if (wabTemplateCategoryList.IsNullOrEmpty()) wabTemplateCategoryList.AddRange(new List<string>() { "Marketing", "Utility" });
            return this.wabTemplateCategoryList;
        }

        public List<WabParameterFormatModel> GetWabParameterFormatList() {
            // Each entry pairs a Dutch display label with the value passed on. "Nummer" maps to
            // "Positional" and "Naam" maps to "Named".
            if (wabParameterFormatList.IsNullOrEmpty()) wabParameterFormatList.AddRange(new List<WabParameterFormatModel>() {
            new WabParameterFormatModel(){ DisplayName = "Nummer", Value = "Positional"},
            new WabParameterFormatModel(){ DisplayName = "Naam", Value = "Named"}
            });
            return this.wabParameterFormatList;
        }

        public List<string> GetWabHeaderFormatList() {
            // Fixed to three header formats, "Text", "Image" and "Document", in that order.
            if (wabHeaderFormatList.IsNullOrEmpty()) wabHeaderFormatList.AddRange(new List<string>() { "Text", "Image", "Document" });
            return this.wabHeaderFormatList;
        }

        public async Task<List<WebFormModel>> GetwebFormList() {
            // Web forms come from the diversen repository and are cached unsorted, like the other
            // lists read without an OrderBy.
            if (webFormList.IsNullOrEmpty()) webFormList.AddRange(await AppRoot.Get<IDiversenRepo>().GetWebFormList());
            return this.webFormList;
        }
    }
}
