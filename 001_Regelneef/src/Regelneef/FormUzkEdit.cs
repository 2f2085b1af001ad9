/*
 * Opens, validates and saves one record loaded through IUzkRepo, together with thirteen related
 * grids and an optional files tab. StartForm works out the FORMUZK permission for the record's
 * branch and shows the form. BeforeShow then either loads the model or inserts a blank one, binds
 * the lookups, checklist and grids, and sets read-only mode and the dependent controls. An
 * EditController owns saving. EditControllerValidate runs the BIC, SOFI, required-field,
 * personnel-number, account, function-group and open-registration checks in that order and stops
 * at the first failure. SaveCustomData writes the language items and, when the user changed them,
 * the characteristics.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;
using SoltaZa;
using RegelneefShared;
using WelveVio;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using Regelneef.Controls;

namespace Regelneef
{
    public partial class FormUzkEdit : FormAppBase2, IMapSupport
    {      
        /// <summary>
        /// Opens the worker dossier only when the FORMUZK permission, narrowed to the worker's
        /// branch, allows viewing or editing. The branch right is passed on so BeforeShow does not
        /// look it up again.
        /// </summary>
        public static async Task StartForm(int uk_id, Screen currentScreen)
        {
            // The branch right is derived from the record id alone, before any form or model
            // exists. This lets the permission decision be made without loading the record.
            FiliaalRecht filRecht = await AppClass.Instance.FilRechten.UzkViaUzk(uk_id);
            // ForFiliaal narrows the general FORMUZK item to this branch right. The narrowed item
            // decides here whether the form opens at all, and later in BeforeShow whether it opens
            // read-only.
            UserPermItem upi = new UserPerm().GetItem("FORMUZK").ForFiliaal(filRecht);

            // Both flags must hold. An item that is enabled but has ViewOrEdit false falls through
            // to the info box, just like a disabled item.
            if (upi.Enabled && upi.ViewOrEdit)
            {
                // The HourGlass object lives until the using block ends, which is after Show has
                // been awaited, so it covers the whole of BeforeShow's loading.
                using (new HourGlass())
                {
                    FormUzkEdit newForm = new FormUzkEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    // MainId must be set before Show, because BeforeShow reads it to choose
                    // between loading an existing record and inserting a new one.
                    newForm.MainId = uk_id;
                    newForm.UserPermItem = upi;
                    // Passing filRecht keeps it away from FiliaalRecht.Onbekend, which is what
                    // makes BeforeShow skip its own lookup of the branch right.
                    newForm.filRecht = filRecht;
                    await newForm.Show();
                }
            }
            else
            {
                // Reached when the narrowed item is disabled or grants neither view nor edit; no
                // form is created in that case.
                OF.InfoBox(SoltaZaStrings.Autorisatie, StringFactory.GeenRechtenOmTeOpenen(SoltaZaStrings.Uzk));
            }
        }

        /// <summary>
        /// Resolved in the constructor and used for load, insert, delete, the generic save and the
        /// kenmerk and language lists.
        /// </summary>
        private IUzkRepo repo;
        private UzkModel model;
        /// <summary>
        /// Onbekend is the "not known yet" value. BeforeShow treats it as the signal to derive the
        /// right itself, from the record's branch.
        /// </summary>
        private FiliaalRecht filRecht = FiliaalRecht.Onbekend;
        /// <summary>
        /// Filled by SetMapBasePath, both on show and whenever uk_fi_id changes, and returned
        /// through Map_BasePath.
        /// </summary>
        private string mapBasePath = "";
        /// <summary>
        /// Set at the end of BeforeShow to the SOFI number as loaded, before the user edits
        /// anything.
        /// </summary>
        private string lastCheckedSofi = "";
        /// <summary>
        /// Created only when se_useuzkmap is on and UZKMAP is enabled. Otherwise it stays null and
        /// tabFiles is removed from the tab control.
        /// </summary>
        private CtrlFiles ctrlFiles;
        /// <summary>
        /// Filled with the record's language items in BeforeShow and passed whole to
        /// SaveUzkTaalInfoList in SaveCustomData.
        /// </summary>
        private TaalInfo taalInfo = new TaalInfo();
        /// <summary>
        /// Each of these list instances is bound once as a grid data source in GridSetup. The fill
        /// methods hand the same instance to RefreshFromNewList instead of assigning a new list, so
        /// the grid and the field keep pointing to one object.
        /// </summary>
        private List<AanvraagUzkSummaryModel> aanvraagUzkList = new List<AanvraagUzkSummaryModel>();
        private List<UzkAutoSummaryModel> uzkAutoList = new List<UzkAutoSummaryModel>();
        private List<UzkAbsentSummaryModel> uzkAbsentList = new List<UzkAbsentSummaryModel>();
        private List<UzkAccomSummaryModel> uzkAccomList = new List<UzkAccomSummaryModel>();
        private List<UzkCertModel> uzkCertList = new List<UzkCertModel>();
        private List<UzkCertiModel> uzkCertiList = new List<UzkCertiModel>();
        private List<UzkErvaringModel> uzkErvaringList = new List<UzkErvaringModel>();
        private List<UzkFietsSummaryModel> uzkFietsList = new List<UzkFietsSummaryModel>();
        private List<UzkFunctieModel> uzkFunctieList = new List<UzkFunctieModel>();
        private List<UzkGoedSummaryModel> uzkGoedList = new List<UzkGoedSummaryModel>();
        private List<UzkOpleidModel> uzkOpleidList = new List<UzkOpleidModel>();
        private List<UzkOpmerkSummaryModel> uzkOpmerkList = new List<UzkOpmerkSummaryModel>();
        private List<PlaatsingSummaryModel> plaatsingList = new List<PlaatsingSummaryModel>();

        public FormUzkEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IUzkRepo>();
            BroadcastString = "UZK";
            // All thirteen grid views get the application's grid defaults here, in the
            // constructor, before GridSetup binds any data to them.
            foreach (var grv in new[] { grvUzkFunctie, grvAanvraagUzk, grvPlaatsing, grvUzkAbsent, grvUzkAccom, grvUzkAuto, grvUzkFiets,
                grvUzkGoed, grvUzkCert, grvUzkCerti, grvUzkErvaring, grvUzkOpleid, grvUzkOpmerk })
                AppClass.Instance.SetGridDefaults(grv);
            UserPermString = "FORMUZK";
            // BeforeShow is attached to the base form's OurBeforeShow event. It can set
            // CancelTheShow when the record cannot be loaded.
            OurBeforeShow += BeforeShow;
        }

        /// <summary>
        /// Loads the worker or, when MainId is not positive, inserts a blank worker first so the
        /// grids and the files have a real uk_id; that insert is marked as a virtual append.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            bool isVirtual = false;
            // A positive MainId means an existing record. Zero or a negative value starts a new
            // record, which is inserted right away.
            if (MainId > 0)
            {
                model = await repo.GetItem(MainId);
                // When GetItem returns null the show is cancelled. The check after the if/else
                // then returns before any binding is done.
                if (model == null)
                    CancelTheShow = true;
            }
            else
            {
                model = new UzkModel();
                // With se_autofiliaal set, a new record starts in the user's own branch
                // (EigenFiliaal). Otherwise uk_fi_id is left as the model's default.
                if (AppClass.Instance.AppSet.se_autofiliaal)
                    model.uk_fi_id = AppClass.Instance.EigenFiliaal;
                // The blank record is stored at once to obtain its id. The grids, the kenmerk and
                // language lists, the files and Delete all key on MainId.
                MainId = await repo.Insert(model);
                model.uk_id = MainId;
                // The record is read back after the insert, so the model holds the stored row as
                // the repository returns it rather than only the fields set here.
                model = await repo.GetItem(MainId);
                isVirtual = true;
            }
            // In the shown code only the load path can set CancelTheShow, when the record was not
            // found.
            if (CancelTheShow)
                return;

            EditController = new EditController(model);
            // The save handler writes the same model instance that all the editors are bound to.
            EditController.SaveAsync += async (saveSender, saveEvents) => { await EditController.GenericSaveToRepoAsync(model, repo, saveEvents); };
            EditController.ValidateAsync += EditControllerValidate;
            EditController.DeleteAsync += EditControllerDelete;
            // IsVirtualAppend tells the controller that this record was inserted only to get an
            // id; it is true only on the insert path.
            EditController.IsVirtualAppend = isVirtual;
            // The model is watched so that a branch change recomputes the folder base path (see
            // Model_PropertyChanged).
            model.PropertyChanged += Model_PropertyChanged;

            cmbUk_fi_id.Properties.DataSource = await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven();
            cmbUk_fi_id.Properties.ValueMember = "fi_id";
            cmbUk_fi_id.Properties.DisplayMember = "fi_naam";
            // OnPropertyChanged pushes the chosen fi_id into the model as soon as the editor value
            // changes. For uk_fi_id this in turn raises Model_PropertyChanged and resets
            // mapBasePath.
            cmbUk_fi_id.DataBindings.Add("EditValue", model, "uk_fi_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbUk_fi_id.AddLookUpColumnInfo();
            cmbUk_bb_id.Properties.DataSource = await AppClass.Instance.AppLists.GetBeschikbaarList();
            cmbUk_bb_id.Properties.ValueMember = "bb_id";
            cmbUk_bb_id.Properties.DisplayMember = "bb_oms";
            cmbUk_bb_id.DataBindings.Add("EditValue", model, "uk_bb_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbUk_bb_id.AddLookUpColumnInfo();
            cmbUk_ft_id.Properties.DataSource = await AppClass.Instance.AppLists.GetFunctieTabelList();
            cmbUk_ft_id.Properties.ValueMember = "ft_id";
            cmbUk_ft_id.Properties.DisplayMember = "ft_oms";
            cmbUk_ft_id.DataBindings.Add("EditValue", model, "uk_ft_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbUk_ft_id.AddLookUpColumnInfo();

            // Every characteristic is offered; the worker's own ones are ticked. The change handler
            // is attached after filling, so only the user's ticks mark the list as changed.
            var uzkKenmerkList = await repo.GetUzkKenmerkList(MainId);
            // A kenmerk is ticked only when the record's list holds a row with the same km_id
            // whose used flag is true. A matching row with used false stays unticked.
            foreach (var km in await AppClass.Instance.AppLists.GetKenmerkList())
                chbUzkKenmerk.Properties.Items.Add(new CheckedListBoxItem(km.km_id, km.km_oms,
                    uzkKenmerkList.Any(m => m.km_id == km.km_id && m.used) ? CheckState.Checked : CheckState.Unchecked));
            chbUzkKenmerk.EditValueChanged += chbUzkKenmerk_EditValueChanged;
            // The language items are appended to the TaalInfo item list created with the field,
            // using the same MainId.
            taalInfo.Items.AddRange(await repo.GetUzkTaalInfoList(MainId));

            // GridSetup binds all the lists and fills the function grid. The twelve calls that
            // follow fill the remaining grids one after another.
            await GridSetup();
            // Both document types share one handler, which picks the list to update by
            // msg.DocType. The handlers are registered before the grids are filled.
            Messenger.Default.Register<FolderLinkRefreshMessage>(this, "UZKCERTI_CERT", HandleFolderLinkRefreshMessage);
            Messenger.Default.Register<FolderLinkRefreshMessage>(this, "PLAATSING_ALG", HandleFolderLinkRefreshMessage);
            await FillGrdAanvraagUzk();
            await FillGrdPlaatsing();
            await FillGrdUzkAbsent();
            await FillGrdUzkAccom();
            await FillGrdUzkAuto();
            await FillGrdUzkFiets();
            await FillGrdUzkGoed();
            await FillGrdUzkCert();
            await FillGrdUzkCerti();
            await FillGrdUzkErvaring();
            await FillGrdUzkOpleid();
            await FillGrdUzkOpmerk();

            // IsAppend comes from the base form and chooses the caption. A view-only record
            // overrides the caption again below.
            if (IsAppend)
                Text = StringFactory.Invoeren(SoltaZaStrings.Uzk);
            else
                Text = StringFactory.Wijzigen(SoltaZaStrings.Uzk);

            // The branch right is worked out here only when StartForm did not pass it; a new worker
            // gets write rights.
            if (filRecht == FiliaalRecht.Onbekend)
            {
                if (IsAppend)
                    filRecht = FiliaalRecht.Schrijven;
                else if (model.uk_fi_id.HasValue)
                {
                    // For an existing record the right comes from its branch, and UserPermItem is
                    // narrowed again to match. A record without a branch keeps Onbekend.
                    filRecht = AppClass.Instance.FilRechten.UzkViaFiliaal(model.uk_fi_id.Value);
                    UserPermItem = UserPermItem.ForFiliaal(filRecht);
                }
            }

            // For an existing record, View on the narrowed item makes the form read-only: controls
            // are disabled, OK is hidden and Cancel becomes the close button. An appended record
            // never takes this path.
            if (!IsAppend && UserPermItem.View)
            {
                DisableControls(this);
                psbOk.Visible = false;
                psbCancel.Text = SoltaZaStrings.Sluiten;
                Text = StringFactory.Raadplegen(SoltaZaStrings.Uzk);
            }

            // The files tab has its own permission, UZKMAP, narrowed to the same branch right as
            // the form.
            UserPermItem upiArchief = new UserPerm().GetItem("UZKMAP").ForFiliaal(filRecht);
            // The tab needs both the se_useuzkmap setting and an enabled UZKMAP item. When either
            // is missing, tabFiles is removed and ctrlFiles stays null.
            if (AppClass.Instance.AppSet.se_useuzkmap && upiArchief.Enabled)
            {
                ctrlFiles = AppFunctions.GetCtrlFiles();
                tabFiles.Controls.Add(ctrlFiles);
                ctrlFiles.Dock = DockStyle.Fill;
                // The base path is set before the user can open the tab, so the first Fill in
                // tabControl_SelectedPageChanged already has it.
                await SetMapBasePath();
                if (UserPermItem.View)
                {
                    ctrlFiles.psbDelete.Visible = false;
                    ctrlFiles.psbRename.Visible = false;
                }
                // Editing the folder depends on UZKMAP's Edit flag, separately from the form's own
                // view or edit state.
                if (upiArchief.Edit)
                    ctrlFiles.psbMapEdit.Enabled = true;
            }
            else
            {
                tabControl.TabPages.Remove(tabFiles);
            }

            lastCheckedSofi = model.uk_sofinr;
            // chbAdresAfw starts ticked exactly when uk_adresafw holds non-blank text.
            // CheckAdresAfw then adjusts the controls to match.
            chbAdresAfw.Checked = !model.uk_adresafw.IsNullOrWhiteSpace();
            CheckAdresAfw();
            // These checks and displays run after all bindings and lookups are in place, so they
            // read the loaded values rather than the defaults.
            CheckBesControls();
            CheckBlokkering(true);
            CheckBic();
            CheckInkoopControls();
            ToonLeeftijd(sleUk_geboorte.DateTime.SafeDateTime());
            ToonGewerkteWeken();
            // The first page is selected last, so any page switch made during setup is undone.
            tabControl.SelectedTabPage = tabAlg;
        }

        private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Files are read on the first visit of their tab only.
            if (tabControl.SelectedTabPage == tabFiles && ctrlFiles.DataSet.Tables["files"].Rows.Count == 0)
                ctrlFiles.Fill();
        }

        /// <summary>
        /// The BIC is shown only for account types 3, 4 and 5, the types that keep a BIC on save.
        /// </summary>
        private void CheckBic()
        {
            // A null uk_bg_id matches none of the three values, because nullable comparisons
            // return false, so the BIC stays hidden.
            bool bicVisible = model.uk_bg_id == 3 || model.uk_bg_id == 4 || model.uk_bg_id == 5;
            lblUk_bic.Visible = bicVisible;
            sleUk_bic.Visible = bicVisible;
        }

        /// <summary>
        /// With a lender linked, the hourly wage is the purchase tariff paid to that lender.
        /// </summary>
        private void CheckInkoopControls()
        {
            lblUk_uurloon.Text = model.uk_ui_id.HasValue ? SoltaZaStrings.Inkooptarief : SoltaZaStrings.Brutoloon;
        }

        private void chbUzkKenmerk_EditValueChanged(object sender, EventArgs e)
        {
            // Marking the checklist as changed makes SaveCustomData write the kenmerk list. The
            // form's custom changed flag is raised as well, because ticking does not touch the
            // model.
            chbUzkKenmerk.IsChanged = true;
            CurrentRowIsChangedCustom = true;
        }

        private async Task FillGrdPlaatsing()
        {
            // Placements come from their own repository, keyed by the same MainId.
            var repoList = await AppRoot.Get<IUzkPlaatsingRepo>().GetPlaatsingSummary(MainId);
            // RefreshFromNewList receives the bound list and the fresh one, so the grid's data
            // source object stays the same.
            grdPlaatsing.RefreshFromNewList(grvPlaatsing, plaatsingList, repoList);
        }

        private async void grdPlaatsing_OurDataRefresh(object sender, EventArgs e)
        {
            // An async void handler is needed for the grid's refresh event; the reload is awaited
            // inside it.
            await FillGrdPlaatsing();
        }

        private void HandleFolderLinkRefreshMessage(FolderLinkRefreshMessage msg)
        {
            // A LinkCount of -1 or less is ignored. Otherwise the new count replaces the document
            // count on the matching row.
            if (msg.DocType == "UZKCERTI_CERT" && msg.LinkCount > -1)
            {
                // The row is looked up by uc_id, and SingleOrDefault expects at most one row per
                // id. No match means the message concerns another record, and nothing changes.
                UzkCertiModel c = uzkCertiList.SingleOrDefault(m => m.uc_id == msg.RefId);
                if (c != null)
                {
                    c.uc_docs_cert = msg.LinkCount;
                    // Only the grid is redrawn from the updated row; the list is not reloaded from
                    // the repository.
                    grdUzkCerti.RefreshDataSource();
                }
            }
            else if (msg.DocType == "PLAATSING_ALG" && msg.LinkCount > -1)
            {
                // Same pattern for placements: the row is matched on pl_id and pl_docs_alg takes
                // the new count.
                PlaatsingSummaryModel f = plaatsingList.SingleOrDefault(m => m.pl_id == msg.RefId);
                if (f != null)
                {
                    f.pl_docs_alg = msg.LinkCount;
                    grdPlaatsing.RefreshDataSource();
                }
            }
        }

        private async void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a branch change matters here, because the folder root is resolved per uk_fi_id.
            if (e.PropertyName == nameof(model.uk_fi_id))
                await SetMapBasePath();
        }

        /// <summary>
        /// The Map_ members implement IMapSupport over the current model. They read model, so they
        /// only work once BeforeShow has loaded it.
        /// </summary>
        public string Map_ObjectName
        {
            get { return model.uk_naam; }
        }

        public string Map_BasePath
        {
            get { return mapBasePath; }
        }

        /// <summary>
        /// Resolves the worker folder root for the branch; -1 when the worker has no branch yet.
        /// </summary>
        public async Task SetMapBasePath()
        {
            int fi_id = -1;
            if (model.uk_fi_id.HasValue)
                fi_id = model.uk_fi_id.Value;
            // The path is resolved for the branch id, or for -1 when there is none, and kept in
            // mapBasePath.
            mapBasePath = OF.AddSlash(await AppClass.Instance.UzkBasePath(fi_id));
        }

        public string Map_Name
        {
            // The getter trims uk_map, while the setter stores the value exactly as given.
            get { return model.uk_map.Trim(); }
            set { model.uk_map = value; }
        }

        public string Map_SuggestedName
        {
            get { return model.uk_naam.Trim(); }
        }

        private async Task GridSetup()
        {
            // Each grid is bound to its field list once; later fills update these lists in place.
            grdAanvraagUzk.DataSource = aanvraagUzkList;
            grdUzkAuto.DataSource = uzkAutoList;
            grdUzkAbsent.DataSource = uzkAbsentList;
            grdUzkAccom.DataSource = uzkAccomList;
            grdUzkCert.DataSource = uzkCertList;
            grdUzkCerti.DataSource = uzkCertiList;
            grdUzkErvaring.DataSource = uzkErvaringList;
            grdUzkFiets.DataSource = uzkFietsList;
            grdUzkFunctie.DataSource = uzkFunctieList;
            grdUzkGoed.DataSource = uzkGoedList;
            grdUzkOpleid.DataSource = uzkOpleidList;
            grdUzkOpmerk.DataSource = uzkOpmerkList;
            grdPlaatsing.DataSource = plaatsingList;            

            // grdAanvraagUzk, grdUzkAccom and grdPlaatsing each listen to two message keys; every
            // other grid listens to one.
            grdAanvraagUzk.RegisterForRefreshMessage("AANVRAAGUZKSTAP");
            grdAanvraagUzk.RegisterForRefreshMessage("AANVRAAGUZK");
            grdUzkAuto.RegisterForRefreshMessage("UZKAUTO");
            grdUzkAbsent.RegisterForRefreshMessage("UZKABSENT");
            grdUzkAccom.RegisterForRefreshMessage("UZKACCOM");
            grdUzkAccom.RegisterForRefreshMessage("ACCOM");
            grdUzkCert.RegisterForRefreshMessage("UZKCERT");
            grdUzkCerti.RegisterForRefreshMessage("UZKCERTI");
            grdUzkErvaring.RegisterForRefreshMessage("UZKERVARING");
            grdUzkFiets.RegisterForRefreshMessage("UZKFIETS");
            grdUzkFunctie.RegisterForRefreshMessage("UZKFUNCTIE");
            grdUzkGoed.RegisterForRefreshMessage("UZKGOED");
            grdUzkOpleid.RegisterForRefreshMessage("UZKOPLEID");
            grdUzkOpmerk.RegisterForRefreshMessage("UZKOPMERK");
            grdPlaatsing.RegisterForRefreshMessage("PLAATSING");
            grdPlaatsing.RegisterForRefreshMessage("EVAL");

            // The function grid is filled here, ahead of the others. Its list is the one the
            // UZKFUNCTIE required-field rule counts during validation.
            await FillGrdUzkFunctie();
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            // Deletes by MainId. For a new record this is the id obtained by the insert in
            // BeforeShow.
            await repo.Delete(MainId);
        }

        private async Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            // Every check after the first one runs only while isValid still holds. The first
            // failure therefore wins, and later checks and their message boxes are skipped.
            bool isValid = true;
            bool bicVisible = false;
            if (model.uk_bg_id.HasValue)
            {
                int bg_id = model.uk_bg_id.Value;
                if (bg_id == 5 || bg_id == 3 || bg_id == 4)
                    bicVisible = true;
            }

            // A BIC typed for an account type outside 3, 4 and 5 is cleared in the model. For
            // example, switching the type from 5 to 1 drops the BIC before saving.
            if (!bicVisible && sleUk_bic.Text.Length > 0)
                model.uk_bic = "";

            if (isValid)
            {
                if (!model.uk_sofinr.IsNullOrWhiteSpace())
                {
                    // The SOFI number is rechecked only when it or the branch has changed. A blank
                    // SOFI number is never checked.
                    if (FieldHasChanged(nameof(model.uk_sofinr)) || FieldHasChanged(nameof(model.uk_fi_id)))
                    {
                        if (! await CheckSofiNr(model.uk_sofinr))
                            isValid = false;
                    }
                }
            }

            if (isValid)
            {
                var diversenRepo = AppRoot.Get<IDiversenRepo>();
                // Each returned rf_field code selects one test in the switch; the argument 2 is
                // passed as is.
                var reqFieldList = await diversenRepo.GetReqFieldSimple(2);

                foreach (var rf in reqFieldList)
                {
                    // The message text follows the UI language: rf_omsEn in English, rf_oms
                    // otherwise.
                    var reqFieldOms = AppClass.Instance.IsEnglish ? rf.rf_omsEn : rf.rf_oms;

                    // Each case tests one model value and names the editor and tab page to show on
                    // failure. Dates go through SafeDateString with "" as the fallback, so a
                    // missing date counts as empty.
                    switch (rf.rf_field)
                    {
                        case "UK_PERSNR":
                            isValid = ReqField_TextTest(model.uk_persnr, sleUk_persnr, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_SOFINR":
                            isValid = ReqField_TextTest(model.uk_sofinr, sleUk_sofinr, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_VOORNAAM":
                            isValid = ReqField_TextTest(model.uk_voornaam, sleUk_voornaam, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_INIT":
                            isValid = ReqField_TextTest(model.uk_init, sleUk_init, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_NAAM":
                            isValid = ReqField_TextTest(model.uk_naam, sleUk_naam, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_ADRES":
                            isValid = ReqField_TextTest(model.uk_adres, sleUk_adres, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_HUISNR":
                            isValid = ReqField_TextTest(model.uk_huisnr, sleUk_huisnr, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_POSTCODE":
                            isValid = ReqField_TextTest(model.uk_postcode, sleUk_postcode, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_PLAATS":
                            isValid = ReqField_TextTest(model.uk_plaats, sleUk_plaats, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UN_CODE":
                            isValid = ReqField_TextTest(model.un_code, slbUn_code, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "NA_OMS":
                            isValid = ReqField_TextTest(model.na_oms, slbNa_oms, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "US_NAAMRELBEH":
                            isValid = ReqField_TextTest(model.us_naamrelbeh, slbUs_naamRelbeh, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "LA_NAAMADR":
                            isValid = ReqField_TextTest(model.la_naamadr, slbLa_naamadr, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_LAATSTCONTACT":
                            isValid = ReqField_TextTest(model.uk_laatstcontact.SafeDateString(""), sleUk_laatstcontact, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_EMAIL":
                            isValid = ReqField_TextTest(model.uk_email, sleUk_email, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_PASPOORT":
                            isValid = ReqField_TextTest(model.uk_paspoort, sleUk_paspoort, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_PASPOORTGELDIG":
                            isValid = ReqField_TextTest(model.uk_paspoortgeldig.SafeDateString(""), sleUk_paspoortgeldig, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_VERBLIJFSVERG":
                            isValid = ReqField_TextTest(model.uk_verblijfsverg, sleUk_Verblijfsverg, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_VERBLIJFSVERGGELDIG":
                            isValid = ReqField_TextTest(model.uk_verblijfsverggeldig.SafeDateString(""), sleUk_VerblijfsvergGeldig, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_RBWNR":
                            isValid = ReqField_TextTest(model.uk_rbwnr, sleUk_rbwnr, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_RBWNRGELDIG":
                            isValid = ReqField_TextTest(model.uk_rbwgeldig.SafeDateString(""), sleUk_rbwgeldig, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_GEBOORTE":
                            isValid = ReqField_TextTest(model.uk_geboorte.SafeDateString(""), sleUk_geboorte, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_GEBOORTEPLAATS":
                            isValid = ReqField_TextTest(model.uk_geboorteplaats, sleUk_geboorteplaats, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "LA_NAAMGEB":
                            isValid = ReqField_TextTest(model.la_naamgeb, slbLa_naamgeb, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_TELEFOON1":
                            isValid = ReqField_TextTest(model.uk_telefoon1, sleUk_telefoon1, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "ZV_NAAM":
                            isValid = ReqField_TextTest(model.zv_naam, slbZv_naam, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_ZORGPOLIS":
                            isValid = ReqField_TextTest(model.uk_zorgpolis, sleUk_zorgpolis, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_BB_ID":
                            // Calling ToString on an unset nullable int gives an empty string, so
                            // a missing uk_bb_id fails the text test.
                            isValid = ReqField_TextTest(model.uk_bb_id.ToString(), cmbUk_bb_id, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_UURLOON":
                            isValid = ReqField_DecimalTest(model.uk_uurloon, sleUk_uurloon, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_NETTOVERG":
                            isValid = ReqField_DecimalTest(model.uk_nettoverg, sleUk_nettoverg, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UK_KOSTPRIJS":
                            isValid = ReqField_DecimalTest(model.uk_kostprijs, sleUk_kostprijs, tabControl, tabAlg, reqFieldOms);
                            break;
                        // This rule counts rows in the function grid instead of testing a field:
                        // at least one row is required.
                        case "UZKFUNCTIE":
                            if (uzkFunctieList.Count == 0)
                            {
                                isValid = false;
                                tabControl.SelectedTabPage = tabAlg;
                                OF.InfoBox(Text, RegelneefStrings.FormUzkEdit_MinstensEenFunctie);
                                grdUzkFunctie.Focus();
                            }
                            break;
                        case "US_NAAMINS":
                            isValid = ReqField_TextTest(model.us_naamins, slbUs_naamIns, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "IR_OMS":
                            isValid = ReqField_TextTest(model.ir_oms, slbIr_oms, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "DL_OMS":
                            isValid = ReqField_TextTest(model.dl_oms, slbDl_oms, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "UK_WAARSCHUWEN":
                            isValid = ReqField_TextTest(model.uk_waarschuwen, sleUk_waarschuwen, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "BG_OMS":
                            // The account type and number are tested together, each with false as
                            // the extra argument. The number is tested only when the type has
                            // passed.
                            isValid = ReqField_TextTest(model.bg_oms, slbBg_oms, tabControl, tabAlg2, reqFieldOms, false);
                            if (!isValid)
                                break;
                            isValid = ReqField_TextTest(model.uk_reknr, sleUk_reknr, tabControl, tabAlg2, reqFieldOms, false);
                            break;
                        case "UK_BETNAAM":
                            isValid = ReqField_TextTest(model.uk_betnaam, sleUk_betnaam, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "UK_BETPLAATS":
                            isValid = ReqField_TextTest(model.uk_betplaats, sleUk_betplaats, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "UK_FT_ID":
                            // With se_isnbbu set, the UK_FT_ID and function-group rules are
                            // skipped even when they are configured.
                            if (AppClass.Instance.AppSet.se_isnbbu)
                                break;
                            isValid = ReqField_TextTest(model.uk_ft_id is null ? "" : model.uk_ft_id.ToString(), cmbUk_ft_id, tabControl, tabAlg2, reqFieldOms);
                            break;

                        case "UK_FUNCTIEGROEP_ABC":
                            if (AppClass.Instance.AppSet.se_isnbbu)
                                break;
                            // Parts A, B and C are tested in that order, and the tests stop at the
                            // first one that fails.
                            isValid = ReqField_DecimalTest(model.uk_functiegroep_a, sleUk_functiegroep_a, tabControl, tabAlg2, reqFieldOms);
                            if (isValid) isValid = ReqField_DecimalTest(model.uk_functiegroep_b, sleUk_functiegroep_b, tabControl, tabAlg2, reqFieldOms);
                            if (isValid) isValid = ReqField_DecimalTest(model.uk_functiegroep_c, sleUk_functiegroep_c, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "UK_FUNCTIEGROEP":
                            if (AppClass.Instance.AppSet.se_isnbbu)
                                break;
                            isValid = ReqField_DecimalTest(model.uk_functiegroep, sleUk_functiegroep, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "UK_PERIODIEK":
                            if (AppClass.Instance.AppSet.se_isnbbu)
                                break;
                            isValid = ReqField_DecimalTest(model.uk_periodiek, sleUk_periodiek, tabControl, tabAlg2, reqFieldOms);
                            break;

                        case "BV_OMS":
                            isValid = ReqField_TextTest(model.bv_oms, slbBv_oms, tabControl, tabAlg2, reqFieldOms);
                            break;
                        case "FI_NAAM":
                            // FI_NAAM is satisfied by the branch id, not a name: a null uk_fi_id
                            // gives "" and fails.
                            isValid = ReqField_TextTest(model.uk_fi_id is null ? "" : model.uk_fi_id.ToString(), cmbUk_fi_id, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "BM_NAAM":
                            isValid = ReqField_TextTest(model.bm_naam, slbBm_naam, tabControl, tabAlg, reqFieldOms);
                            break;
                        case "UI_NAAM":
                            isValid = ReqField_TextTest(model.ui_naam, slbUi_naam, tabControl, tabAlg, reqFieldOms);
                            break;
                        default:
                            // Unknown codes are ignored outside a development PC, where they are
                            // reported in a box.
                            if (AppClass.Instance.RunningOnDevPC)
                                OF.InfoBox("Reqfield debug info", "Unhandled ReqField code: " + rf.rf_field);
                            break;
                    }

                    // The first failing rule ends the loop, so a later passing rule cannot set
                    // isValid back to true.
                    if (!isValid)
                        break;
                }
            }

            // se_persnrcheck 2 turns the uniqueness check off. 1 limits it to the record's branch.
            // Any other value checks with a null branch.
            if (AppClass.Instance.AppSet.se_persnrcheck != 2)
            {
                // The lookup runs only when the personnel number or the branch has changed
                // according to the EditController, and only for a non-blank number.
                if (isValid && (EditController.PropertyIsChanged(nameof(model.uk_persnr)) || EditController.PropertyIsChanged(nameof(model.uk_fi_id))))
                {
                    if (!model.uk_persnr.IsNullOrWhiteSpace())
                    {
                        int? fi_id = null;
                        if (AppClass.Instance.AppSet.se_persnrcheck == 1)
                            fi_id = model.uk_fi_id;
                        if (await repo.PersoneelsnummerEldersInGebruik(model.uk_persnr, model.uk_id, fi_id))
                        {
                            isValid = false;
                            string msg = RegelneefStrings.FormUzkEdit_PersnrAlGebruiktBinnen_0;
                            // The placeholder names the scope: this branch for setting 1, the
                            // application name otherwise.
                            if (AppClass.Instance.AppSet.se_persnrcheck == 1)
                                msg = String.Format(msg, RegelneefStrings.FormUzkEdit_ditFiliaal);
                            else
                                msg = string.Format(msg, SoltaZaStrings.Regelneef);

                            OF.InfoBox(Text, msg);
                            tabControl.SelectedTabPage = tabAlg;
                            sleUk_persnr.Focus();
                        }
                    }
                }
            }

            // These two checks read the editors' texts rather than the model. A number needs a
            // type, and a type needs a number.
            if (isValid && sleUk_reknr.Text.Trim().Length > 0 && slbBg_oms.Text.Trim()== "")
            {
                isValid = false;
                OF.InfoBox(Text, RegelneefStrings.FormUzkEdit_RekSoortVerplichtBijRek);
                tabControl.SelectedTabPage = tabAlg2;
                slbBg_oms.Focus();
            }

            if (isValid && slbBg_oms.Text.Trim() != "" && sleUk_reknr.Text.Trim()== "")
            {
                isValid = false;
                OF.InfoBox(Text, RegelneefStrings.FormUzkEdit_ReknrVerplichtBijRekSoort);
                tabControl.SelectedTabPage = tabAlg2;
                sleUk_reknr.Focus();
            }

            // Type 5 numbers must pass IBANCheck and type 1 numbers must pass OF.ElfProef_bank.
            // Any other type gets no format check.
            if (isValid && sleUk_reknr.Text.Trim().Length > 0)
            {
                if (model.uk_bg_id.Value == 5)
                {
                    var ibanCheck = new IBANCheck(model.uk_reknr);
                    if (!ibanCheck.ISIBAN())
                    {
                        isValid = false;
                        tabControl.SelectedTabPage = tabAlg2;
                        OF.InfoBox(Text, RegelneefStrings.FormUzkEdit_IBANOngeldig);
                        sleUk_reknr.Focus();
                    }
                }
                else if (isValid && model.uk_bg_id.Value == 1)
                {
                    if (!OF.ElfProef_bank(model.uk_reknr))
                    {
                        isValid = false;
                        tabControl.SelectedTabPage = tabAlg2;
                        OF.InfoBox(Text, RegelneefStrings.FormUzkEdit_ReknrVoldoetNietElf);
                        sleUk_reknr.Focus();
                    }
                }                
            }

            if (isValid && !AppClass.Instance.AppSet.se_isnbbu)
            {
                // AbuFunctieGroep    
                int groepA = OF.ConvertToInt32(sleUk_functiegroep_a.Text);
                int groepB = OF.ConvertToInt32(sleUk_functiegroep_b.Text);
                int groepC = OF.ConvertToInt32(sleUk_functiegroep_c.Text);
                int groep = OF.ConvertToInt32(sleUk_functiegroep.Text);

                if ((groepA + groepB + groepC + groep) > 0)
                {
                    // Any non-zero entry makes AbuFunctieGroep judge A, B and C and compute the
                    // group they imply.
                    AbuFunctieGroep abuGroep = new AbuFunctieGroep(groepA, groepB, groepC);

                    if (!abuGroep.ValuesAreValid)
                    {
                        isValid = false;
                        tabControl.SelectedTabPage = tabAlg2;
                        OF.InfoBox(Text, RegelneefStrings.FormUzkEdit_AbcNietVolgensRegels);
                    }

                    if (isValid)
                    {
                        int calculatedGroep = abuGroep.CalculatedGroep;
                        // The entered group must equal the computed one. For example, 5 entered
                        // against a computed 7 fails, and the message adds the expected 7; a
                        // computed 0 leaves that line out.
                        if (groep != calculatedGroep)
                        {
                            isValid = false;
                            tabControl.SelectedTabPage = tabAlg2;
                            string msg = RegelneefStrings.FormUzkEdit_FunctieGroepNietPassend;
                            msg = string.Format(msg, groep);

                            if (calculatedGroep > 0)
                                msg += "\n" + string.Format(RegelneefStrings.FormUzkEdit_FunctieGroepZou_0_MoetenZijn, calculatedGroep);

                            OF.InfoBox(Text, msg);
                            sleUk_functiegroep.Focus();                            
                        }
                    }
                }
            }

            // Ticking either box while open registrations exist asks for confirmation, once per
            // ticked box.
            if (isValid && (chbUk_slapend.Checked || chbUk_blok.Checked))
            {
                OpenPlanningInfoModel info = await repo.GetOpenPlanningInfo(MainId);
                // A null info, or a TotalCount of 0, gives no warning.
                if (info != null && info.TotalCount>0)
                {
                    // Only the kinds with open rows are listed, one per line, and the list fills
                    // the second placeholder of the message.
                    StringBuilder sb = new StringBuilder();
                    if (info.PlaatsingCount > 0)
                        sb.AppendLine(SoltaZaStrings.Plaatsingen);
                    if (info.UzkAccomCount > 0)
                        sb.AppendLine(SoltaZaStrings.Accommodatiegebruik);
                    if (info.UzkAutoCount > 0)
                        sb.AppendLine(SoltaZaStrings.Autogebruik);
                    if (info.UzkFietsCount > 0)
                        sb.AppendLine(SoltaZaStrings.Fietsgebruik);
                    if (info.UzkGoedCount > 0)
                        sb.AppendLine(SoltaZaStrings.Bruikleen);

                    if (chbUk_slapend.Checked)
                    {
                        string msg = RegelneefStrings.FormUzkEdit_LetOp_0_GevinktMetOpenRegist_1_Doorgaan;
                        isValid = OF.YesNoWarningBox(Text, string.Format(msg, chbUk_slapend.Text, sb.ToString()), false);
                    }
                    // A No on the first prompt sets isValid false, so the second prompt is
                    // skipped.
                    if (isValid && chbUk_blok.Checked)
                    {
                        string msg = RegelneefStrings.FormUzkEdit_LetOp_0_GevinktMetOpenRegist_1_Doorgaan;
                        isValid = OF.YesNoWarningBox(Text, string.Format(msg, chbUk_blok.Text, sb.ToString()), false);
                    }
                }
            }

            // Any failure cancels the event args, which reports it back to the controller that
            // raised ValidateAsync.
            if (!isValid)
                e.Cancel = true;
        }

        protected override async Task<bool> SaveCustomData()
        {
            // Language items are saved every time, while kenmerken are saved only when the user
            // changed the checklist.
            await repo.SaveUzkTaalInfoList(MainId, taalInfo.Items);
            if (chbUzkKenmerk.IsChanged)
            {
                List<UzkKenmerkModel> list = new List<UzkKenmerkModel>();
                // Only ticked items are sent, each with used set to true. A list with nothing
                // ticked sends an empty list.
                foreach (CheckedListBoxItem item in chbUzkKenmerk.Properties.Items)
                    if (item.CheckState == CheckState.Checked)
                        list.Add(new UzkKenmerkModel() { km_id = (int)item.Value, used = true });

                await repo.SaveUzkKenmerkList(MainId, list);
            }

            // Returns true in all shown paths; the repository calls are awaited and not checked.
            return true;
        }

        private async Task FillGrdAanvraagUzk()
        {            
            // Fills the same bound list in place through RefreshFromNewList, as the other fill
            // methods do.
            List<AanvraagUzkSummaryModel> newList = await AppRoot.Get<IAanvraagRepo>().GetAanvraagUzkSummaryModel(MainId);
            grdAanvraagUzk.RefreshFromNewList(grvAanvraagUzk, aanvraagUzkList, newList);
        }

        private async void psbEditAanvraag_Click(object sender, EventArgs e)
        {
            // The pattern variable model shadows the form's field within this block. This handler
            // opens FormAanvraagEdit with the row's av_id, whereas the next handler uses au_id.
            if (grdAanvraagUzk.GetFocusedObject(grvAanvraagUzk) is AanvraagUzkSummaryModel model)
            {
                FormAanvraagEdit newForm = new FormAanvraagEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.av_id;
                await newForm.Show();
            }
        }

        private async void grdAanvraagUzk_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGrdAanvraagUzk();
        }

        private async void psbEditAanvraagUzk_Click(object sender, EventArgs e)
        {
            // Visible is checked inside the handler, so the click does nothing while the button is
            // hidden.
            if (psbEditAanvraagUzk.Visible)
            {
                if (grdAanvraagUzk.GetFocusedObject(grvAanvraagUzk) is AanvraagUzkSummaryModel model)
                {
                    FormAanvraagUzkEdit newForm = new FormAanvraagUzkEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.au_id;
                    await newForm.Show();
                }
            }
        }

        private void grvAanvraagUzk_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colours come from the row itself: as_oms and vs_oms use their stored colour values,
            // and the other columns turn blue when isactueel is set.
            if (((GridView)sender).GetRow(e.RowHandle) is AanvraagUzkSummaryModel a)
            {
                if (e.Column.FieldName == "as_oms")
                {
                    // Color.FromArgb(int) reads the stored value as ARGB, so its alpha byte
                    // decides the opacity; an alpha of 0 gives invisible text.
                    e.Appearance.ForeColor = Color.FromArgb(a.as_forecolor);
                }
                else if (e.Column.FieldName == "vs_oms")
                {
                    e.Appearance.ForeColor = Color.FromArgb(a.vs_forecolor);
                }
                else
                {
                    if (a.isactueel)
                        e.Appearance.ForeColor = Color.Blue;
                }
            }
        }
    }
}
