/*
 * Opens and edits one client record. StartForm checks the FORMKLANT permission for the client's
 * branch before any form exists. BeforeShow then loads the client, or inserts a blank one so a new
 * client has a real id at once. It wires an EditController for save, validate and delete, binds
 * the lookups and child grids, and hides or disables tabs and buttons according to the
 * permissions. The child grids refill their field lists when a refresh message with their key
 * arrives, and their buttons open child forms or call the repository and then broadcast that key.
 * The branch right filRecht, set by StartForm or worked out in BeforeShow, narrows the
 * branch-bound permission checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef;

public partial class FormKlantEdit : FormAppBase2, IMapSupport
{
	/// <summary>
	/// Resolved from AppRoot in the constructor and used to read, insert, save and delete the
	/// client, its child rows and its tariffs.
	/// </summary>
	private IKlantRepo repo;
	/// <summary>
	/// Set in BeforeShow, either loaded or freshly inserted and reloaded. The EditController, the
	/// combo bindings and the validation all work on this one instance.
	/// </summary>
	private KlantModel model;
	private string mapBasePath = "";
	/// <summary>
	/// Created in BeforeShow only when the client-map setting is on and KLANTMAP is enabled;
	/// otherwise it stays null and the files tab is removed.
	/// </summary>
	private CtrlFiles ctrlFiles;
	/// <summary>
	/// Created only when the archive is available and its document permission is enabled; otherwise
	/// it stays null and the docs tab is removed.
	/// </summary>
	private CtrlDocExplorerV2 ctrlDocExplorer;
	/// <summary>
	/// Each list is bound once as a grid's DataSource in BeforeShow and is never reassigned. The
	/// Fill methods pass the same list to RefreshFromNewList together with the new data, so the
	/// grid keeps the object it was bound to.
	/// </summary>
	private List<KlantPersoonModel> klantPersoonList = new List<KlantPersoonModel>();
	private List<KlantContactModel> klantContactList = new List<KlantContactModel>();
	private List<KlantFunctieModel> klantFunctieList = new List<KlantFunctieModel>();
	private List<KlantCertiModel> klantCertiList = new List<KlantCertiModel>();
	private List<KlantCaoModel> klantCaoList = new List<KlantCaoModel>();
	private List<AanvraagExtModel> aanvraagList = new List<AanvraagExtModel>();

	/// <summary>
	/// Opens the client form only when the FORMKLANT permission, narrowed to the client's branch,
	/// allows viewing or editing. The branch right is passed on so BeforeShow does not look it up
	/// again.
	/// </summary>
	public static async Task StartForm(int kl_id, Screen currentScreen)
	{
		// The branch right comes from the client id alone, so a user without rights is stopped
		// before a form is built.
		FiliaalRecht filRecht = await AppClass.Instance.FilRechten.KlantViaKlant(kl_id);
		// GetItem fetches the FORMKLANT permission, and ForFiliaal narrows it to this branch
		// right.
		UserPermItem upi = new UserPerm().GetItem("FORMKLANT").ForFiliaal(filRecht);

		// Both Enabled and ViewOrEdit must hold. If either fails, only an info box is shown.
		if (upi.Enabled && upi.ViewOrEdit)
		{
			// The hourglass lasts while the form is built and shown, and it ends when the using
			// block disposes it.
			using (new HourGlass())
			{
				var newForm = new FormKlantEdit();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
				// A positive MainId makes BeforeShow load this client. Setting FilRecht keeps
				// BeforeShow from computing the branch right a second time.
				newForm.MainId = kl_id;
				newForm.UserPermItem = upi;
				newForm.FilRecht = filRecht;
				await newForm.Show();
			}
		}
		else
		{
			OF.InfoBox(SoltaZaStrings.Autorisatie, StringFactory.GeenRechtenOmTeOpenen(SoltaZaStrings.Klant));
		}
	}

	public FormKlantEdit()
	{
		InitializeComponent();
		repo = AppRoot.Get<IKlantRepo>();
		BroadcastString = "KLANT";
		UserPermString = "FORMKLANT";

		// The same grid defaults are applied to all six grid views before any data is bound to
		// them.
		AppClass.Instance.SetGridDefaults(grvKlantPersoon);
		AppClass.Instance.SetGridDefaults(grvKlantContact);
		AppClass.Instance.SetGridDefaults(grvKlantFunctie);
		AppClass.Instance.SetGridDefaults(grvKlantCao);
		AppClass.Instance.SetGridDefaults(grvKlantCerti);
		AppClass.Instance.SetGridDefaults(grvAanvraag);
	}

	#region OK CANCEL

	/// <summary> OK. </summary>
	/// <remarks> 2026-02-24. </remarks>
	private async void psbOk_Click(object sender, EventArgs e)
	{
		await Ok();
	}

	/// <summary> Cancel. </summary>
	/// <remarks> 2026-02-24. </remarks>
	private async void psbCancel_Click(object sender, EventArgs e)
	{
		await Cancel();
	}

	#endregion


	#region BeforeShow

	/// <summary> Before show. </summary>
	/// <remarks> 2026-02-24. </remarks>
	private async Task BeforeShow(object? sender, EventArgs e)
	{
		// Marks a record that was inserted only so the form has an id. The flag is handed to
		// EditController.IsVirtualAppend.
		var isVirtual = false;
		if (MainId > 0)
		{
			// A missing record sets CancelTheShow, and everything below that check is then
			// skipped.
			model = await repo.GetItem(MainId);
			if (model == null)
				CancelTheShow = true;
		}
		else
		{
			// New client: defaults are filled in and the record is inserted at once. This gives
			// MainId a real id for the child grids, the tariff save and the child forms, which
			// receive it as kp_kl_id or kc_kl_id.
			model = new KlantModel();
			if (AppClass.Instance.AppSet.se_autofiliaal)
				model.kl_fi_id = AppClass.Instance.EigenFiliaal;

			var klantGroepId = await AppClass.Instance.GetDefaultKlantGroepFin();
			// A value of -1 means there is no default client group, so kl_kf_id is left untouched.
			if (klantGroepId > -1)
				model.kl_kf_id = klantGroepId;

			model.kl_kt_id = AppClass.Instance.AppSet.se_klanttype;
			MainId = await repo.Insert(model);
			model.kl_id = MainId;
			// Reloaded after the insert so that model holds what the repository returns, not the
			// local defaults object.
			model = await repo.GetItem(MainId);
			isVirtual = true;
		}


		if (!CancelTheShow)
		{
			EditController = new EditController(model);
			// The lambda reads the model field when the save runs and writes it through the
			// generic repository save.
			EditController.SaveAsync += async (saveSender, saveEvents) => { await EditController.GenericSaveToRepoAsync(model, repo, saveEvents); };
			EditController.ValidateAsync += EditControllerValidate;
			EditController.IsVirtualAppend = isVirtual;
			EditController.DeleteAsync += EditControllerDelete;
			model.PropertyChanged += Model_PropertyChanged;
			// Only branches where the user may read and write clients are offered. ValueMember
			// fi_id matches kl_fi_id, and OnPropertyChanged pushes a choice into the model at
			// once, where Model_PropertyChanged reacts to it.
			cmbKl_fi_id.Properties.DataSource = await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven();
			cmbKl_fi_id.Properties.ValueMember = "fi_id";
			cmbKl_fi_id.Properties.DisplayMember = "fi_naam";
			cmbKl_fi_id.DataBindings.Add("EditValue", model, "kl_fi_id", true, DataSourceUpdateMode.OnPropertyChanged);
			cmbKl_fi_id.AddLookUpColumnInfo();
			cmbKl_kt_id.Properties.DataSource = await AppClass.Instance.AppLists.GetKlantTypeList();
			cmbKl_kt_id.Properties.ValueMember = "kt_id";
			cmbKl_kt_id.Properties.DisplayMember = "kt_oms";
			cmbKl_kt_id.DataBindings.Add("EditValue", model, "kl_kt_id", true, DataSourceUpdateMode.OnPropertyChanged);
			// Each grid registers for a refresh key that its OurDataRefresh handler answers by
			// refilling its list. The CAO grid registers for two keys, KLANTCAO and CAO.
			grdKlantContact.RegisterForRefreshMessage("KLANTCONTACT");
			grdKlantContact.DataSource = klantContactList;
			grdKlantPersoon.RegisterForRefreshMessage("KLANTPERSOON");
			grdKlantPersoon.DataSource = klantPersoonList;
			grdKlantFunctie.RegisterForRefreshMessage("KLANTFUNCTIE");
			grdKlantFunctie.DataSource = klantFunctieList;
			grdKlantCerti.RegisterForRefreshMessage("KLANTCERTI");
			grdKlantCerti.DataSource = klantCertiList;
			grdAanvraag.RegisterForRefreshMessage("AANVRAAG");
			grdAanvraag.DataSource = aanvraagList;
			grdKlantCao.RegisterForRefreshMessage("KLANTCAO");
			grdKlantCao.RegisterForRefreshMessage("CAO");
			grdKlantCao.DataSource = klantCaoList;

			AppFunctions.SetUserLogButtonProps(psbUserLog, !IsAppend, true);

			// A new client gets the insert title and loses the planning-list and placement-week
			// buttons.
			if (IsAppend)
			{
				Text = StringFactory.Invoeren(SoltaZaStrings.Klant);
				psbPlanlijst.Visible = false;
				psbPlaatsingWeek.Visible = false;
			}
			else
			{
				Text = StringFactory.Wijzigen(SoltaZaStrings.Klant);
			}

			// The button shows the action count, and ACTIE refresh messages go to
			// HandleRefreshMessage.
			psbActieLijst.Text = model.kl_acties.ToString();
			Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);
			// Of the six grids, only the contact-person grid is filled directly here.
			await FillGridKlantPersoon();

			// The branch right is worked out here only when the caller did not set it through
			// FilRecht. A new customer always gets write rights. An existing one gets the right
			// for its branch, or write rights like a new one when kl_fi_id is empty.
			if (filRecht == FiliaalRecht.Onbekend)
			{
				if (IsAppend)
					filRecht = FiliaalRecht.Schrijven;
				else
				{
					// UserPermItem is narrowed again only on this path. When StartForm supplied
					// FilRecht, it had already narrowed the item itself.
					filRecht = model.kl_fi_id.HasValue ? AppClass.Instance.FilRechten.KlantViaFiliaal(model.kl_fi_id.Value) : FiliaalRecht.Schrijven;
					UserPermItem = UserPermItem.ForFiliaal(filRecht);
				}
			}

			// An existing client with view-only rights gets a read-only form. Controls are
			// disabled, OK is hidden, Cancel becomes Close, the edit buttons go, and the tariffs
			// control gets a read-only permission item.
			if (!IsAppend)
			{
				if (UserPermItem.View)
				{
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					Text = StringFactory.Raadplegen(SoltaZaStrings.Klant);
					psbGenerateDebnr.Visible = false;
					psbFillPostadres.Visible = false;
					psbDeleteUzkFunctie.Visible = false;
					psbNewUzkFunctie.Visible = false;

					psbKlantPersoonEdit.Enabled = false;
					psbKlantPersoonNew.Enabled = false;
					psbKlantPersoonDelete.Enabled = false;
					psbKlantPersoonCorr.Enabled = false;
					psbEditKlantCao.Enabled = false;
					psbNewKlantCao.Enabled = false;
					psbDeleteKlantCao.Enabled = false;
					lnkDateTimeStap.Enabled = false;
					ctrlKlantTarieven.SetUserPermItem(UserPermItem.CreateReadOnly());
				}
			}

			// Each block below fetches its own permission item. FORMKLANTCONTACT, FORMKLANTTAR,
			// FORMKLANTCERTI, FORMAANVR and KLANTMAP are narrowed by filRecht; FORMSMS,
			// FORMPLANLIJST, FORMPLAATSINGWEEK and FORMALGACTIE are not.
			UserPerm up = new UserPerm();
			var upi = up.GetItem("FORMKLANTCONTACT").ForFiliaal(filRecht);
			// The tab is removed when the permission is disabled or allows neither view nor edit.
			// The buttons then follow Delete, Insert and ViewOrEdit, and view-only rights relabel
			// edit as consult.
			if (!upi.Enabled || upi.Enabled && !upi.ViewOrEdit)
				tabControl.TabPages.Remove(tabKlantContact);

			if (!upi.Delete)
				psbKlantContactDelete.Visible = false;

			if (!upi.Insert)
				psbKlantContactNew.Visible = false;

			if (!upi.ViewOrEdit)
				psbKlantContactEdit.Visible = false;

			if (upi.View)
				psbKlantContactEdit.Text = SoltaZaStrings.Raadplegen;

			//klant tarieven
			upi = up.GetItem("FORMKLANTTAR").ForFiliaal(filRecht);
			// The tariffs control gets the FORMKLANTTAR item only when the form is not view-only.
			// In the view-only case it already got a read-only item above.
			ctrlKlantTarieven.SetEditForm(this);
			if (!UserPermItem.View)
				ctrlKlantTarieven.SetUserPermItem(upi);
			if (!upi.Enabled || upi.Enabled && !upi.ViewOrEdit)
				tabControl.TabPages.Remove(tabTarief);
			if (upi.View)
				psbKlantContactEdit.Text = SoltaZaStrings.Raadplegen;

			//klant certi
			upi = up.GetItem("FORMKLANTCERTI").ForFiliaal(filRecht);
			if (!upi.Enabled || upi.Enabled && !upi.ViewOrEdit)
				tabControl.TabPages.Remove(tabCerti);

			if (!upi.Delete)
				psbKlantCertiDelete.Visible = false;

			if (!upi.Insert)
				psbKlantCertiNew.Visible = false;

			if (!upi.ViewOrEdit)
				psbKlantCertiEdit.Visible = false;

			if (upi.View)
				psbKlantCertiEdit.Text = SoltaZaStrings.Raadplegen;

			//sms
			if (AppClass.Instance.LicSms)
			{
				// The SMS button stays enabled only when the SMS licence flag is set and FORMSMS
				// is enabled.
				upi = up.GetItem("FORMSMS");
				if (!upi.Enabled)
					psbKlantPersoonSms.Enabled = false;
			}
			else
				psbKlantPersoonSms.Enabled = false;

			//Aanvraag
			upi = up.GetItem("FORMAANVR").ForFiliaal(filRecht);
			// Without FORMAANVR the whole tab goes. With it, each button is disabled, not hidden,
			// when its own right is missing.
			if (!upi.Enabled)
				tabControl.TabPages.Remove(tabAanvraag);
			else
			{
				if (!upi.ViewOrEdit)
					psbAanvraagEdit.Enabled = false;

				if (!upi.Insert)
					psbAanvraagNew.Enabled = false;

				if (!upi.Delete)
					psbAanvraagDelete.Enabled = false;
			}

			//planlijst
			upi = up.GetItem("FORMPLANLIJST");
			if (!upi.Enabled)
				psbPlanlijst.Visible = false;

			//plaatsingWeek
			upi = up.GetItem("FORMPLAATSINGWEEK");
			if (!upi.Enabled)
				psbPlaatsingWeek.Visible = false;

			//actie
			upi = up.GetItem("FORMALGACTIE");
			if (!upi.Insert)
				psbNewActie.Visible = false;
			if (!upi.ViewOrEdit)
				psbActieLijst.Visible = false;

			//tabAlg
			tabControl.SelectedTabPage = tabAlg;

			//files/map
			var upiArchief = up.GetItem("KLANTMAP").ForFiliaal(filRecht);
			// The files control is created, docked and given its base path before the rights are
			// applied. View-only rights hide delete and rename, and the Edit right enables map
			// editing.
			if (AppClass.Instance.AppSet.se_useklantmap && upiArchief.Enabled)
			{
				ctrlFiles = AppFunctions.GetCtrlFiles();
				tabFiles.Controls.Add(ctrlFiles);
				ctrlFiles.Dock = DockStyle.Fill;
				await SetMapBasePath();
				if (UserPermItem.View)
				{
					ctrlFiles.psbDelete.Visible = false;
					ctrlFiles.psbRename.Visible = false;
				}

				if (upiArchief.Edit)
				{
					ctrlFiles.psbMapEdit.Enabled = true;
				}
			}
			else
			{
				tabControl.TabPages.Remove(tabFiles);
			}

			//documenten archief
			if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Klant.PermDoc.Enabled)
			{
				// Order matters here: the root is set from kl_fo_id and kl_naam, then the rights
				// are set, and only then FinalSetup runs.
				ctrlDocExplorer = new CtrlDocExplorerV2();
				tabDocs.Controls.Add(ctrlDocExplorer);
				ctrlDocExplorer.Dock = DockStyle.Fill;
				ctrlDocExplorer.SetRoot(model.kl_fo_id, model.kl_naam);
				ctrlDocExplorer.SetRights(AppClass.Instance.RegelArchiefPerms_Klant, filRecht);
				ctrlDocExplorer.FinalSetup();
			}
			else
			{
				tabControl.TabPages.Remove(tabDocs);
			}
			// When debtor numbers are generated, a filled number hides the button and an empty,
			// editable field shows it. An empty read-only field leaves the button as it was, which
			// is hidden in the view-only case.
			if (AppClass.Instance.AppSet.se_gendebnr)
			{
				if (sleKl_debnr.Text.Length > 0)
					psbGenerateDebnr.Visible = false;
				else if (!sleKl_debnr.Properties.ReadOnly)
					psbGenerateDebnr.Visible = true;
			}
			else
			{
				psbGenerateDebnr.Visible = false;
			}

			// Selects the general tab again after the tab removals and control additions above.
			tabControl.SelectedTabPage = tabAlg;
		}
	}

	/// <summary>
	/// Only a branch change matters: it recomputes the map base path for the files tab.
	/// </summary>
	private async void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == "kl_fi_id")
			await SetMapBasePath();
	}

	/// <summary>
	/// Onbekend means the right was not supplied by the caller, and BeforeShow then works it out
	/// itself.
	/// </summary>
	private FiliaalRecht filRecht = FiliaalRecht.Onbekend;
	/// <summary>
	/// Write-only; StartForm sets it before the form is shown.
	/// </summary>
	public FiliaalRecht FilRecht { set { filRecht = value; } }

	#endregion


	#region EditController

	/// <summary> Edit controller delete. </summary>
	/// <remarks> 2026-02-24. </remarks>
	private async Task EditControllerDelete(object? sender, EditController.OperationEventArgs e)
	{
		// Deletes by MainId, the record this form loaded or inserted.
		await repo.Delete(MainId);
	}

	/// <summary> Edit controller validate. </summary>
	/// <remarks> 2026-02-24. </remarks>
	private async Task EditControllerValidate(object sender, CancelEventArgs e)
	{
		// Validation runs in three stages and stops at the first failure: configured required
		// fields, then the tariffs control, then the percentage range. The result goes back to the
		// EditController through e.Cancel.
		var isValid = true;

		IDiversenRepo diversenRepo = AppRoot.Get<IDiversenRepo>();
		// The required-field list is read from the repository each time validation runs.
		var reqFieldList = await diversenRepo.GetReqFieldSimple(1);
		foreach (var rf in reqFieldList)
		{
			// The field description is chosen in the user's language for the message.
			var reqFieldOms = AppClass.Instance.IsEnglish ? rf.rf_omsEn : rf.rf_oms;
			// Each required-field code is matched to its model value and editor. Because the loop
			// breaks on the first false result, only the first missing field is reported.
			switch (rf.rf_field)
			{
				case "KL_NAAM":
					isValid = ReqField_TextTest(model.kl_naam, sleKl_naam, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_PLAATS":
					isValid = ReqField_TextTest(model.kl_plaats, sleKl_plaats, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_TEL":
					isValid = ReqField_TextTest(model.kl_tel, sleKl_tel, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_ADRES":
					isValid = ReqField_TextTest(model.kl_adres, sleKl_adres, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_HUISNR":
					isValid = ReqField_TextTest(model.kl_huisnr, sleKl_huisnr, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_POSTCODE":
					isValid = ReqField_TextTest(model.kl_postcode, sleKl_postcode, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_POST_STRAAT":
					isValid = ReqField_TextTest(model.kl_post_straat, sleKl_post_straat, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_POST_HUISNR":
					isValid = ReqField_TextTest(model.kl_post_huisnr, sleKl_post_huisnr, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_POST_POSTCODE":
					isValid = ReqField_TextTest(model.kl_post_postcode, sleKl_post_postcode, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_POST_PLAATS":
					isValid = ReqField_TextTest(model.kl_post_plaats, sleKl_post_plaats, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_FAX":
					isValid = ReqField_TextTest(model.kl_fax, sleKl_fax, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_EMAIL":
					isValid = ReqField_TextTest(model.kl_email, sleKl_email, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_WEBSITE":
					isValid = ReqField_TextTest(model.kl_website, sleKl_website, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_KVK":
					isValid = ReqField_TextTest(model.kl_kvk, sleKl_kvk, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_DEBNR":
					isValid = ReqField_TextTest(model.kl_debnr, sleKl_debnr, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_ZOEKNAAM":
					isValid = ReqField_TextTest(model.kl_zoeknaam, sleKl_zoeknaam, tabControl, tabAlg, reqFieldOms);
					break;
				case "KN_CODE":
					isValid = ReqField_TextTest(model.kn_code, slbKn_code, tabControl, tabAlg, reqFieldOms);
					break;
				case "US_NAAMRELBEH":
					isValid = ReqField_TextTest(model.us_naamrelbeh, slbUs_naamRelBeh, tabControl, tabAlg, reqFieldOms);
					break;
				case "US_NAAMCOMMAN":
					isValid = ReqField_TextTest(model.us_naamcomman, slbUs_naamComMan, tabControl, tabAlg, reqFieldOms);
					break;
				case "BR_OMS":
					isValid = ReqField_TextTest(model.br_oms, slbBr_oms, tabControl, tabAlg, reqFieldOms);
					break;
				case "KV_OMS":
					isValid = ReqField_TextTest(model.kv_oms, slbKv_oms, tabControl, tabAlg, reqFieldOms);
					break;
				case "KF_OMS":
					isValid = ReqField_TextTest(model.kf_oms, slbKf_oms, tabControl, tabAlg, reqFieldOms);
					break;
				case "BT_OMS":
					isValid = ReqField_TextTest(model.bt_oms, slbBt_oms, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_BTWNR":
					isValid = ReqField_TextTest(model.kl_btwnr, sleKl_btwnr, tabControl, tabAlg, reqFieldOms);
					break;
				case "KL_BETAALTERMIJN":
					isValid = ReqField_DecimalTest(model.kl_betaaltermijn, sleKl_betaaltermijn, tabControl, tabAlg, reqFieldOms);
					break;
				case "FI_NAAM":
					// The nullable branch id is passed as an empty string when absent, or as its
					// number in text when present.
					isValid = ReqField_TextTest(!model.kl_fi_id.HasValue ? "" : model.kl_fi_id.ToString(), cmbKl_fi_id, tabControl, tabAlg, reqFieldOms);
					break;
				case "CS_OMS":
					isValid = ReqField_TextTest(model.cs_oms, slbCs_oms, tabControl, tabAlg, reqFieldOms);
					break;
				case "KLANTCAO":
					// Checks the in-memory list that the CAO grid last loaded. It then switches to
					// tabTarief and focuses the CAO grid.
					if (klantCaoList.Count == 0)
					{
						isValid = false;
						tabControl.SelectedTabPage = tabTarief;
						OF.InfoBox(Text, RegelneefStrings.FormKlantEdit_CAONietIngevuld);
						grdKlantCao.Focus();
					}
					break;
				default:
					// An unknown code leaves isValid unchanged. An info box appears only on a
					// development PC.
					if (AppClass.Instance.RunningOnDevPC)
						OF.InfoBox("Reqfield debug info", "Unhandled ReqField code: " + rf.rf_field);
					break;
			}

			if (!isValid)
				break;
		}

		if (isValid)
		{
			// The tariffs control is validated only after every configured required field has
			// passed.
			if (!ctrlKlantTarieven.DoValidate())
			{
				isValid = false;
				tabControl.SelectedTabPage = tabTarief;
			}
		}

		if (isValid)
		{
			// The percentage must lie between 0 and 100 inclusive: 0 and 100 pass, while -1 and
			// 100.5 fail.
			if (model.kl_grekperc < 0 || model.kl_grekperc > 100)
			{
				isValid = false;
				tabControl.SelectedTabPage = tabAlg;
				OF.InfoBox(Text, RegelneefStrings.FormKlantEdit_OngeldigGRek);
			}
		}

		if (!isValid)
			e.Cancel = true;
	}

	/// <summary> Saves a custom data. </summary>
	/// <remarks> 2026-02-24. </remarks>
	protected override async Task<bool> SaveCustomData()
	{
		// Tariffs are saved alongside the main record, and true is returned whether or not there
		// was tariff data.
		await SaveGridKlantTar();
		return true;
	}

	#endregion


	#region grid klantpersoon

	/// <summary> Psb klant persoon new click. </summary>
	/// <remarks> 2025-03-06. </remarks>
	private async void psbKlantPersoonNew_Click(object sender, EventArgs e)
	{
		// MainId -1 opens the child form for a new contact person, and kp_kl_id links it to this
		// client. MainId is already real here, because new clients are inserted in BeforeShow.
		var newForm = new FormKlantPersoonEdit();
		newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
		newForm.MainId = -1;
		newForm.kp_kl_id = MainId;
		await newForm.Show();
	}

	/// <summary> Grd klant persoon our data refresh. </summary>
	/// <remarks> 2025-02-01. </remarks>
	private async void grdKlantPersoon_OurDataRefresh(object sender, EventArgs e)
	{
		await FillGridKlantPersoon();
	}

	/// <summary> Psb klant persoon delete click. </summary>
	/// <remarks> 2025-03-06. </remarks>
	private async void psbKlantPersoonDelete_Click(object sender, EventArgs e)
	{
		// Nothing happens when no row is focused. The local model shadows the form's model field.
		if (grdKlantPersoon.GetFocusedObject(grvKlantPersoon) is KlantPersoonModel model)
		{
			if (OF.YesNoWarningBox(psbKlantPersoonDelete.Text, RegelneefStrings.FormKlantEdit_ContactpersoonVerwDoorgaan))
			{
				// On success the KLANTPERSOON broadcast makes every grid registered for that key
				// refill; on failure the user is told the delete did not succeed.
				if (await repo.DeleteKlantPersoon(model.kp_id))
					MessengerHelper.SendOurRefreshMessage("KLANTPERSOON");
				else
					AppFunctions.ToonInfoVerwijderenMislukt();
			}
		}
	}

	/// <summary> Psb klant persoon edit click. </summary>
	/// <remarks> 2025-03-06. </remarks>
	private async void psbKlantPersoonEdit_Click(object sender, EventArgs e)
	{
		// The Enabled check keeps this handler inert while the button is disabled, as in the
		// view-only case.
		if (psbKlantPersoonEdit.Enabled)
		{
			if (grdKlantPersoon.GetFocusedObject(grvKlantPersoon) is KlantPersoonModel model)
			{
				var newForm = new FormKlantPersoonEdit();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.MainId = model.kp_id;
				await newForm.Show();
			}
		}
	}

	/// <summary> Psb klant persoon corr click. </summary>
	/// <remarks> 2025-03-06. </remarks>
	private async void psbKlantPersoonCorr_Click(object sender, EventArgs e)
	{
		if (grdKlantPersoon.GetFocusedObject(grvKlantPersoon) is KlantPersoonModel model)
		{
			// The result of the call is not checked; the KLANTPERSOON refresh is broadcast after
			// it completes.
			await repo.KlantPersoonMakeCorr(MainId, model.kp_id);
			MessengerHelper.SendOurRefreshMessage("KLANTPERSOON");
		}
	}

	/// <summary> Vul grid klantpersoon. </summary>
	/// <remarks> 2024-08-12. </remarks>
	private async Task FillGridKlantPersoon()
	{
		var newList = await repo.GetKlantPersoonList(MainId);
		grdKlantPersoon.RefreshFromNewList(grvKlantPersoon, klantPersoonList, newList);
	}

	#endregion

	#region grid klantcao

	/// <summary> Save klant tar records. </summary>
	/// <remarks> 2026-02-24. </remarks>
	private async Task SaveGridKlantTar()
	{
		// GetDataForSaving may return null, and in that case nothing is written.
		KlantTarievenModel model = await ctrlKlantTarieven.GetDataForSaving(MainId);
		if (model != null)
			await repo.SaveKlantTarieven(MainId, model);
	}

	/// <summary> Vulgrid klant cao. </summary>
	/// <remarks> 2025-04-07. </remarks>
	private async Task FillGridKlantCao()
	{
		var newList = await repo.GetKlantCaoList(MainId);
		grdKlantCao.RefreshFromNewList(grvKlantCao, klantCaoList, newList);
	}

	#endregion


	#region grid klantcontact

	/// <summary> Vul grid klantcontact. </summary>
	/// <remarks> 2025-04-05. </remarks>
	private async Task FillGridKlantContact()
	{
		var newList = await repo.GetKlantContactList(MainId);
		grdKlantContact.RefreshFromNewList(grvKlantContact, klantContactList, newList);
	}

	/// <summary> Psb klant contact edit click. </summary>
	/// <remarks> 2025-04-05. </remarks>
	private async void psbKlantContactEdit_Click(object sender, EventArgs e)
	{
		// Opens the contact form on the focused row's kc_id. No row focused means nothing happens.
		if (grdKlantContact.GetFocusedObject(grvKlantContact) is KlantContactModel model)
		{
			var newForm = new FormKlantContactEdit();
			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
			newForm.MainId = model.kc_id;
			await newForm.Show();
		}
	}

	/// <summary> Psb klant contact new click. </summary>
	/// <remarks> 2025-04-05. </remarks>
	private async void psbKlantContactNew_Click(object sender, EventArgs e)
	{
		var newForm = new FormKlantContactEdit();
		newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
		newForm.MainId = -1;
		// MainId -1 opens the child form for a new contact, and kc_kl_id ties it to this client.
		newForm.kc_kl_id = MainId;
		await newForm.Show();
	}

	/// <summary> Psb klant contact delete click. </summary>
	/// <remarks> 2025-04-05. </remarks>
	private async void psbKlantContactDelete_Click(object sender, EventArgs e)
	{
		if (grdKlantContact.GetFocusedObject(grvKlantContact) is KlantContactModel model)
		{
			if (OF.YesNoWarningBox(psbKlantContactDelete.Text, RegelneefStrings.FormKlantEdit_KlantcontacVerwDoorgaan))
			{
				// On success the KLANTCONTACT broadcast refills the contact grid through its
				// OurDataRefresh handler.
				if (await repo.DeleteKlantContact(model.kc_id))
					MessengerHelper.SendOurRefreshMessage("KLANTCONTACT");
				else
					AppFunctions.ToonInfoVerwijderenMislukt();
			}
		}
	}

	/// <summary> Grd klant contact our data refresh. </summary>
	/// <remarks> 2025-02-01. </remarks>
	private async void grdKlantContact_OurDataRefresh(object sender, EventArgs e)
	{
		await FillGridKlantContact();
	}

	/// <summary> Psb acquisitie rapport click. </summary>
	/// <remarks> 2026-02-24. </remarks>
	private async void psbAcquisitieRapport_Click(object sender, EventArgs e)
	{
		if (grdKlantContact.GetFocusedObject(grvKlantContact) is KlantContactModel model)
		{
			// Starts the report layout for the focused contact only.
			var layout = new KlantContactLayout();
			await layout.Start(model.kc_id, CurrentScreen);
		}
	}

	#endregion

	#region grid aanvraag

	/// <summary> Vul grid aanvraag. </summary>
	/// <remarks> 2026-02-24. </remarks>
	private async Task FillGridAanvraag()
	{
		// Requests for this client are fetched within a fixed, wide date window. They are filtered
		// to the client's branch only when one is set, and sorted by av_dataanvang with the newest
		// first.
		var aanvraagRepo = AppRoot.Get<IAanvraagRepo>();
		var crit = new AanvraagRepoGetExtListCriteria();
		crit.KlantIds = new List<int> { MainId };
		crit.Datum1 = new DateTime(2000, 1, 1);
		crit.Datum2 = new DateTime(2050, 1, 1);
		crit.LangCode = LangCode.Current;
		if (model.kl_fi_id.HasValue)
			crit.FiliaalIds = new List<int> { model.kl_fi_id.Value };
		var newList = await aanvraagRepo.GetExtList(crit, "av_dataanvang desc");
		grdAanvraag.RefreshFromNewList(grvAanvraag, aanvraagList, newList);
	}

	#endregion
}
