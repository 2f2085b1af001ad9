/*
 * Opens and edits one AccomModel record, together with its rental contracts (AccomHuurModel) and
 * remarks (AccomOpmerkModel). StartForm checks the per-branch permission and opens the form.
 * BeforeShow loads the record, or inserts a blank one, and hooks EditController saving, deleting
 * and validation. It also binds the branch and term lookups, fills both grids, and removes or
 * locks tabs and buttons according to permissions. The child grids reload when refresh messages
 * with the tokens "ACCOMHUUR" and "ACCOMOPMERK" arrive, and the action counter follows "ACTIE"
 * messages. The verhuurder section switches between free-typed contact fields and fields copied
 * from a linked AccomVerhuurModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Regelneef.Controls;
using WelveVio;
using SoltaZa;
using RegelneefShared;

namespace Regelneef
{
  public partial class FormAccomEdit : FormAppBase2, IMapSupport
	{
    /// <summary>
    /// Passes TabConst.Default, so the form opens on the tab the designer selected (tabAlg).
    /// </summary>
    public static async Task StartForm(int ac_id, Screen currentScreen)
    {
      await StartForm(ac_id, currentScreen, TabConst.Default);
    }

    /// <summary>
    /// Works out the branch right for this record first, then narrows the "FORMACCOM" permission to
    /// that branch. The form opens only when that narrowed item is enabled and allows viewing or
    /// editing; otherwise only an info box appears. The resolved right is handed to the form
    /// through FilRecht, so BeforeShow does not have to work it out again.
    /// </summary>
    public static async Task StartForm(int ac_id, Screen currentScreen, TabConst tab)
    {
      FiliaalRechten filRechten = AppClass.Instance.FilRechten;
      FiliaalRecht filRecht = await filRechten.AccomViaAccom(ac_id);

      UserPerm up = new UserPerm();
      UserPermItem upi = up.GetItem("FORMACCOM").ForFiliaal(filRecht);

      if (upi.Enabled && upi.ViewOrEdit)
      {
        using (new HourGlass())
        {
          FormAccomEdit newForm = new FormAccomEdit();
          newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
          newForm.MainId = ac_id;
          newForm.UserPermItem = upi;
          newForm.FilRecht = filRecht;
          // OpenTab acts only for TabOpmerk, so this call is skipped for Default.
          if (tab != TabConst.Default) newForm.OpenTab(tab);
          await newForm.Show();
        }
      }
      else
      {
        OF.InfoBox(SoltaZa.SoltaZaStrings.Autorisatie, StringFactory.GeenRechtenOmTeOpenen(SoltaZa.SoltaZaStrings.Accommodatie));
      }
    }

    /// <summary>
    /// Onbekend means the right has not been resolved yet. BeforeShow derives it from ac_fi_id only
    /// while it still holds this value.
    /// </summary>
    private FiliaalRecht filRecht = FiliaalRecht.Onbekend;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Resolved in the constructor and used for every load, insert and delete on this form.
    /// </summary>
    private IAccomRepo repo;
    private AccomModel model;
    /// <summary>
    /// These two lists are the grids' data sources. RefreshFromNewList refills them in place, so
    /// each grid keeps the same list instance for the form's lifetime.
    /// </summary>
    private List<AccomHuurModel> accomHuurList;
    private List<AccomOpmerkModel> accomOpmerkList;

    /// <summary>
    /// Created in BeforeShow only when the matching feature and permission are on. Otherwise it
    /// stays null and its tab page is removed.
    /// </summary>
    private CtrlDocExplorerV2 ctrlDocExplorer;
    private CtrlFiles ctrlFiles;
    private OurButton psbOk;
    private OurXtraGrid grdAccomHuur;
    private DevExpress.XtraGrid.Views.Grid.GridView grvAccomHuur;
    private OurButton psbDeleteAccomHuur;
    private OurButton psbNewAccomHuur;
    private OurButton psbEditAccomHuur;
    private DevExpress.XtraGrid.Columns.GridColumn colah_start;
    private DevExpress.XtraGrid.Columns.GridColumn colah_eind;
    private DevExpress.XtraGrid.Columns.GridColumn colah_prijs;
    private DevExpress.XtraGrid.Columns.GridColumn colah_opzegdatum;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage tabAlg;
    private DevExpress.XtraTab.XtraTabPage tabAccomHuur;
    private DevExpress.XtraTab.XtraTabPage tabAccomOpmerk;
    private OurTextEdit sleAc_naam;
    private OurTextEdit sleAc_gemeente;
    private DevExpress.XtraEditors.LabelControl lblAc_naam;
    private DevExpress.XtraEditors.LabelControl label11;
    private DevExpress.XtraEditors.LabelControl label2;
    private OurCheckBox chbAc_slapend;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.LabelControl lblAc_tarief;
    private OurTextEdit sleAc_fax;
    private DevExpress.XtraEditors.LabelControl label6;
    private OurTextEdit sleAc_contact;
    private DevExpress.XtraEditors.LabelControl lblAc_capaciteit;
    private OurSpinEdit sleAc_capaciteit;
    private OurTextEdit sleAc_plaats;
    private OurTextEditNum sleAc_tarief;
    private OurTextEdit sleAc_postcode;
    private DevExpress.XtraEditors.LabelControl label7;
    private OurTextEdit sleAc_adres;
    private OurSpinEdit sleAc_capaciteitmax;
    private OurLookUpEdit cmbAc_at_id;
    private DevExpress.XtraEditors.LabelControl label8;
    private OurTextEdit sleAc_tel;
    private DevExpress.XtraEditors.LabelControl label9;
    private System.Data.DataTable dataTable1;
		private OurButton psbDeleteAccomOpmerk;
		private OurButton psbNewAccomOpmerk;
		private OurButton psbEditAccomOpmerk;
    private OurXtraGrid grdAccomOpmerk;
    private DevExpress.XtraGrid.Views.Grid.GridView grvAccomOpmerk;
		private DevExpress.XtraGrid.Columns.GridColumn colao_datum;
		private DevExpress.XtraGrid.Columns.GridColumn colao_opm;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn coluzkopmerk_us_naam;
    private OurButtonEdit slbAn_code;
    private DevExpress.XtraEditors.LabelControl label16;
    private OurHyperLinkEdit sleAc_website;
    private OurHyperLinkEdit sleAc_email;
    private DevExpress.XtraEditors.LabelControl label15;
    private DevExpress.XtraEditors.LabelControl label14;
    private DevExpress.XtraTab.XtraTabPage tabFiles;
    private OurTextEdit sleAc_code;
    private DevExpress.XtraEditors.LabelControl label12;
    private DevExpress.XtraEditors.LabelControl label13;
    private OurLookUpEdit cmbAc_fi_id;
    private OurButtonEdit slbEl_naam;
    private DevExpress.XtraEditors.LabelControl label18;
    private OurTextEdit sleAc_reknr;
    private DevExpress.XtraEditors.LabelControl label17;
    private DevExpress.XtraTab.XtraTabPage tabOpmerk;
    private OurMemoEdit sleAc_opm;
    private OurTextEdit sleAc_mobiel;
    private DevExpress.XtraEditors.LabelControl label10;
    private OurButtonEdit slbWl_oms;
    private DevExpress.XtraEditors.LabelControl label19;
    private OurButtonEdit slbLa_naam;
    private DevExpress.XtraEditors.LabelControl label20;
    private DevExpress.XtraTab.XtraTabPage tabDocs;
    private OurButton psbFormCheckDate;
    private Controls.CtrlPhoneMenuButton psbAc_mobiel;
    private Controls.CtrlPhoneMenuButton psbAc_tel;
    private OurButton psbNewActie;
    private OurButton psbActieLijst;
    private DevExpress.XtraGrid.Columns.GridColumn colopzegtermijn;
    private OurTextEdit sleAc_sleutelLocatie;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private OurCheckBox chbAccomHuurTabel;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private OurButtonEdit slbAc_verhuurder;
    private OurButton psbCancel;

    #region constructor

    /// <summary>
    /// Sets up the designer controls, the repo, the empty grid lists and the grid defaults. No data
    /// is loaded here; loading waits for BeforeShow.
    /// </summary>
    public FormAccomEdit()
    {
      InitializeComponent();

      repo = AppRoot.Get<IAccomRepo>();
      this.BroadcastString = "ACCOM";
      accomHuurList = new List<AccomHuurModel>();
      accomOpmerkList = new List<AccomOpmerkModel>();

      AppClass.Instance.SetGridDefaults(grvAccomHuur);
      AppClass.Instance.SetGridDefaults(grvAccomOpmerk);

      // Lets rows grow to fit multi-line remarks, which the memo repository item in colao_opm
      // shows.
      grvAccomOpmerk.OptionsView.RowAutoHeight = true;

      // Same permission key that StartForm checks.
      UserPermString = "FORMACCOM";
    }

    #endregion constructor

    /// <summary>
    /// Only TabOpmerk changes the selection; any other value leaves the current tab.
    /// </summary>
    private void OpenTab(TabConst tab)
    {
      if (tab == TabConst.TabOpmerk)
        tabControl.SelectedTabPage = tabOpmerk;
    }

    #region Event Handlers

    private async void psbOk_Click(object sender, EventArgs e)
    {
      await this.Ok();
    }

    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await this.Cancel();
    }

    /// <summary>
    /// Runs before the form is shown. The order matters here: the model must exist before the
    /// bindings, grids and permission checks that read it.
    /// </summary>
    private async Task BeforeShow(object sender, EventArgs e)
    {
      bool isVirtual = false;

      // A MainId of 0 or less means a new record. A blank row is inserted right away so that child
      // contracts and remarks have an ac_id to refer to. isVirtual tells the EditController that
      // this record counts as an append even though it is already stored.
      if (MainId > 0)
      {
        model = await repo.GetItem(MainId);
      }
      else
      {
        model = new AccomModel();
        // Fixed default for the term lookup, so the required ac_at_id check passes unless the user
        // clears it.
        model.ac_at_id = 3;

        MainId = await repo.Insert(model);
        model.ac_id = MainId;
        // Reloads the stored row, so the model holds what the repo returns rather than the local
        // defaults.
        model = await repo.GetItem(MainId);
        isVirtual = true;
      }

      EditController = new EditController(model);
      EditController.IsVirtualAppend = isVirtual;
      // Saving goes through the generic repo save. Deleting and validating are handled by
      // EditControllerDelete and EditControllerValidate below.
      EditController.SaveAsync += async delegate (object saveSender, EditController.OperationEventArgs saveEvents)
      {
        await EditController.GenericSaveToRepoAsync<AccomModel, IAccomRepo>(model, repo, saveEvents);
      };
      EditController.DeleteAsync += this.EditControllerDelete;
      EditController.ValidateAsync += this.EditControllerValidate;
      // Lets a change of branch recompute the map base path (see Model_PropertyChanged).
      model.PropertyChanged += Model_PropertyChanged;

      // The branch list is limited to what GetListFiliaalAccom_LezenSchrijven returns.
      // OnPropertyChanged writes each selection into model.ac_fi_id at once, and that raises
      // Model_PropertyChanged.
      var data = await AppClass.Instance.FilRechten.GetListFiliaalAccom_LezenSchrijven();
      var repoCmb = this.cmbAc_fi_id.Properties;
      repoCmb.DataSource = data;
      repoCmb.ValueMember = "fi_id";
      repoCmb.DisplayMember = "fi_naam";
      this.cmbAc_fi_id.DataBindings.Add("EditValue", this.model, "ac_fi_id", true,
        DataSourceUpdateMode.OnPropertyChanged, null);
      cmbAc_fi_id.AddLookUpColumnInfo(true);

      var cmb = this.cmbAc_at_id.Properties;
      var tariefTermijnList = await AppClass.Instance.AppLists.GetAccomTariefTermijnList();
      cmb.DataSource = tariefTermijnList;
      cmb.ValueMember = "at_id";
      cmb.DisplayMember = "at_oms";
      this.cmbAc_at_id.DataBindings.Add("EditValue", this.model, "ac_at_id", true,
        DataSourceUpdateMode.OnPropertyChanged, null);
      cmbAc_at_id.AddLookUpColumnInfo(true);

      // Registering the token makes the grid raise OurDataRefresh when a matching refresh message
      // arrives. The delete handlers below send the same tokens.
      grdAccomOpmerk.RegisterForRefreshMessage("ACCOMOPMERK");
      grdAccomOpmerk.DataSource = this.accomOpmerkList;

      grdAccomHuur.RegisterForRefreshMessage("ACCOMHUUR");
      grdAccomHuur.DataSource = this.accomHuurList;

      // tabblad verhuur

      chbAccomHuurTabel.Checked = model.ac_av_id.HasValue;
      // The checkbox state above is set in code while the box has no focus, so
      // chbAccomHuurTabel_CheckedChanged only reaches this same control refresh and leaves the
      // model untouched.
      SetAccomVerhuurControls();

      // The title says insert for a new record and change for an existing one. For a view-only
      // user it is replaced further down.
      if (this.IsAppend)
      {
        this.Text = StringFactory.Invoeren(SoltaZa.SoltaZaStrings.Accommodatie);
      }
      else
      {
        this.Text = StringFactory.Wijzigen(SoltaZa.SoltaZaStrings.Accommodatie);
      }

      // Shows the stored action count. HandleRefreshMessage keeps it current while the form is
      // open.
      psbActieLijst.Text = model.ac_acties.ToString();
      // Dispose unregisters this form from the messenger.
      Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", this.HandleRefreshMessage);

      // The grids get their data only after their DataSource and refresh registration are in
      // place.
      await FillGridAccomOpmerk();
      await FillGridAccomHuur();

      // When StartForm did not supply a right, a freshly inserted record gets Schrijven. An
      // existing record with a branch gets the right from AccomViaFiliaal, and UserPermItem is
      // narrowed to it as well. An existing record without a branch stays Onbekend.
      if (filRecht == FiliaalRecht.Onbekend)
      {
        // als er niets is ingevuld, filRecht is dan onbekend
        if (this.EditController.IsVirtualAppend)
          filRecht = FiliaalRecht.Schrijven;
        else
        {
          if (model.ac_fi_id.HasValue)
          {
            filRecht = AppClass.Instance.FilRechten.AccomViaFiliaal(model.ac_fi_id.Value);
            this.UserPermItem = UserPermExtensions.ForFiliaal(this.UserPermItem, filRecht);
          }
        }
      }

      // Each UserPerm lookup below uses this one instance.
      UserPerm up = new UserPerm();

      // attachments

      UserPermItem upiArchief = up.GetItem("ACCOMMAP").ForFiliaal(filRecht);
      // The files tab appears only when the setting is on and "ACCOMMAP" is enabled for the
      // branch. SetMapBasePath has to run before the control is used, because the IMapSupport
      // members read mapBasePath. A view-only user loses delete and rename, and map editing is
      // enabled only with edit rights.
      if (AppClass.Instance.AppSet.se_useaccommap && upiArchief.Enabled)
      {
        ctrlFiles = AppFunctions.GetCtrlFiles();
        tabFiles.Controls.Add(ctrlFiles);
        ctrlFiles.Dock = DockStyle.Fill;

        await this.SetMapBasePath();

        if (this.UserPermItem.View)
        {
          this.ctrlFiles.psbDelete.Visible = false;
          this.ctrlFiles.psbRename.Visible = false;
        }

        if (upiArchief.Edit)
        {
          this.ctrlFiles.psbMapEdit.Enabled = true;
        }
      }
      else
      {
        // Removing the page keeps tabControl_SelectedPageChanged from ever reaching the null
        // ctrlFiles.
        tabControl.TabPages.Remove(tabFiles);
      }

      // The action buttons use "FORMALGACTIE" and are not narrowed to the branch.
      UserPermItem upi = up.GetItem("FORMALGACTIE");
      if (!upi.Insert) this.psbNewActie.Visible = false;
      if (!upi.ViewOrEdit) this.psbActieLijst.Visible = false;

      // DocExplorer 
      if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Accom.PermDoc.Enabled)
      {
        // Rooted at the record's ac_fo_id with ac_naam as its label. Rights combine the archive
        // permissions with the branch right resolved above.
        ctrlDocExplorer = new CtrlDocExplorerV2();
        tabDocs.Controls.Add(ctrlDocExplorer);
        ctrlDocExplorer.Dock = DockStyle.Fill;
        ctrlDocExplorer.SetRoot(model.ac_fo_id, model.ac_naam);
        ctrlDocExplorer.SetRights(AppClass.Instance.RegelArchiefPerms_Accom, filRecht);
        ctrlDocExplorer.FinalSetup();
      }
      else
      {
        // Removed for the same reason as tabFiles: ctrlDocExplorer stays null in this branch.
        tabControl.TabPages.Remove(tabDocs);
      }

      // An existing record opened by a view-only user becomes read-only. Every control is
      // disabled, OK is hidden, and Cancel becomes a close button. The grid buttons are disabled
      // as well, except Edit, which now only opens the child form for viewing.
      if (!this.IsAppend)
      {
        if (this.UserPermItem.View)
        {
          this.DisableControls(this);
          psbOk.Visible = false;
          psbCancel.Text = SoltaZaStrings.Sluiten;
          this.Text = StringFactory.Raadplegen(SoltaZa.SoltaZaStrings.Accommodatie);
          psbFormCheckDate.Enabled = false;
          psbEditAccomOpmerk.Text = SoltaZa.SoltaZaStrings.Raadplegen;
          psbNewAccomOpmerk.Enabled = false;
          psbDeleteAccomOpmerk.Enabled = false;
          psbEditAccomHuur.Enabled = false;
          psbNewAccomHuur.Enabled = false;
          psbDeleteAccomHuur.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Reacts only to ac_fi_id. This covers a pick in the branch lookup, which writes through the
    /// binding, and the clear button in cmbAc_fi_id_ButtonClick.
    /// </summary>
    private async void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == nameof(model.ac_fi_id))
        await this.SetMapBasePath(); // opnieuw basedir path setten
    }

    /// <summary>
    /// Write-only setter. StartForm uses it to pass in the right it has already resolved.
    /// </summary>
    public FiliaalRecht FilRecht
    {
      set
      {
        filRecht = value;
      }
    }

    /// <summary>
    /// Uses model.ac_id, so it must run after BeforeShow has set the model. It refills the bound
    /// list instead of replacing it.
    /// </summary>
    private async Task FillGridAccomHuur()
		{
      List<AccomHuurModel> newList = await repo.GetAccomHuurList(model.ac_id);
      grdAccomHuur.RefreshFromNewList(grvAccomHuur, accomHuurList, newList);
    }

    private async Task FillGridAccomOpmerk()
    {
      List<AccomOpmerkModel> newList = await repo.GetAccomOpmerkList(model.ac_id);
      grdAccomOpmerk.RefreshFromNewList(grvAccomOpmerk, accomOpmerkList, newList);
    }

    /// <summary>
    /// Deletes the accommodation row identified by MainId.
    /// </summary>
    private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
    {
      await repo.Delete(MainId);
    }

    /// <summary>
    /// The checks run in a fixed order, and only the first failure is reported. That failure
    /// switches to tabAlg, shows a required-field message and focuses the field. For example, with
    /// ac_capaciteit 4 and ac_capaciteitmax 2, every earlier check passes and the last one cancels
    /// the save. The task is already completed, and the result travels only through e.Cancel.
    /// </summary>
    private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
    {
      bool ok = true;

      if (model.ac_naam.IsNullOrWhiteSpace())
      {
        ok = false;
        tabControl.SelectedTabPage = tabAlg;
        OF.InfoBox(Text, this.FieldRequiredMsg(lblAc_naam.Text));
        sleAc_naam.Focus();
      }
      
      if(ok && model.ac_plaats.IsNullOrWhiteSpace())
      {
        ok = false;
        tabControl.SelectedTabPage = tabAlg;
        OF.InfoBox(Text, this.FieldRequiredMsg(SoltaZaStrings.Plaats));
        this.sleAc_plaats.Focus();
      }

      // A tariff of zero or below counts as missing.
      if (ok && model.ac_tarief <= decimal.Zero)
      {
        ok = false;
        tabControl.SelectedTabPage = tabAlg;
        OF.InfoBox(Text, this.FieldRequiredMsg(lblAc_tarief.Text));
        sleAc_tarief.Focus();
      }

      if (ok && !model.ac_at_id.HasValue)
      {
        ok = false;
        tabControl.SelectedTabPage = tabAlg;
        OF.InfoBox(Text, this.FieldRequiredMsg(SoltaZaStrings.TariefTermijn));
        cmbAc_at_id.Focus();
      }

      // Both capacities must be non-zero, and the maximum may not be below the normal capacity.
      if (ok && model.ac_capaciteit == 0)
      {
        ok = false;
        tabControl.SelectedTabPage = tabAlg;
        OF.InfoBox(Text, this.FieldRequiredMsg(SoltaZaStrings.CapaciteitNormaal));
        sleAc_capaciteit.Focus();
      }

      if (ok && model.ac_capaciteitmax == 0)
      {
        ok = false;
        tabControl.SelectedTabPage = tabAlg;
        OF.InfoBox(Text, this.FieldRequiredMsg(SoltaZaStrings.CapaciteitMaximaal));
        sleAc_capaciteitmax.Focus();
      }

      if (ok && model.ac_capaciteitmax < model.ac_capaciteit)
      {
        ok = false;
        tabControl.SelectedTabPage = tabAlg;
        OF.InfoBox(Text, RegelneefStrings.FormAccomEdit_MaximaleCapMagNietKleinerDan);
        sleAc_capaciteitmax.Focus();
      }

      if (!ok)
        e.Cancel = true;

      return Task.FromResult<object>(null);
    }

    /// <summary>
    /// Raised for the "ACCOMHUUR" token, for instance after a contract is deleted below.
    /// </summary>
    private async void grdAccomHuur_OurDataRefresh(object sender, EventArgs e)
    {
      await this.FillGridAccomHuur();
    }

    /// <summary>
    /// The grid's OurChoose event also calls this handler. Checking Enabled stops a double-click
    /// from opening the editor when the form is read-only, because this button is disabled then.
    /// </summary>
    private async void psbEditAccomHuur_Click(object sender, EventArgs e)
    {
      if (psbEditAccomHuur.Enabled)
      {
        AccomHuurModel model = grdAccomHuur.GetFocusedObject(grvAccomHuur) as AccomHuurModel; 
        if (model != null)
        {
          FormAccomHuurEdit newForm = new FormAccomHuurEdit();
          newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
          newForm.MainId = model.ah_id;
          await newForm.Show();
        }
      }
    }

    /// <summary>
    /// A MainId of -1 opens the child form as a new contract, linked through ah_ac_id. For a new
    /// accommodation this already works, because BeforeShow inserted the row.
    /// </summary>
    private async void psbNewAccomHuur_Click(object sender, EventArgs e)
    {
      FormAccomHuurEdit newForm = new FormAccomHuurEdit();
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
      newForm.MainId = -1;
      newForm.ah_ac_id = this.MainId;
      await newForm.Show();
    }

    /// <summary>
    /// Deletes the focused contract after a warning that defaults to No. On success the "ACCOMHUUR"
    /// message makes every grid registered for it reload, including this one.
    /// </summary>
    private async void psbDeleteAccomHuur_Click(object sender, EventArgs e)
    {
      AccomHuurModel model = grdAccomHuur.GetFocusedObject(grvAccomHuur) as AccomHuurModel;
      if (model != null)
      {
        if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZa.SoltaZaStrings.Huurcontract), SoltaZaStrings.RecordVerwDoorgaan, false))
        {
          if (await repo.DeleteAccomHuur(model.ah_id))
            MessengerHelper.SendOurRefreshMessage("ACCOMHUUR");
          else
            AppFunctions.ToonInfoVerwijderenMislukt();
        }
      }
    }

    private async void grdAccomOpmerk_OurDataRefresh(object sender, EventArgs e)
    {
      await this.FillGridAccomOpmerk();
    }

    /// <summary>
    /// Same pattern as psbEditAccomHuur_Click. The Enabled check covers double-clicks in the grid.
    /// </summary>
    private async void psbEditAccomOpmerk_Click(object sender, EventArgs e)
    {
      if (psbEditAccomOpmerk.Enabled)
      {
        AccomOpmerkModel model = grdAccomOpmerk.GetFocusedObject(grvAccomOpmerk) as AccomOpmerkModel; 
				if (model != null)
				{
					FormAccomOpmerkEdit newForm = new FormAccomOpmerkEdit();
          newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
					newForm.MainId = model.ao_id;
					await newForm.Show();
				}
			}
		}

    /// <summary>
    /// Opens a new remark (MainId -1) linked to this accommodation through ao_ac_id.
    /// </summary>
    private async void psbNewAccomOpmerk_Click(object sender, EventArgs e)
    {
			FormAccomOpmerkEdit newForm = new FormAccomOpmerkEdit();
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
			newForm.MainId = -1;
			newForm.ao_ac_id = this.MainId;
			await newForm.Show();
		}

    /// <summary>
    /// Deletes the focused remark after confirmation, then sends "ACCOMOPMERK" so the remark grid
    /// reloads.
    /// </summary>
    private async void psbDeleteAccomOpmerk_Click(object sender, EventArgs e)
    {
      AccomOpmerkModel model = grdAccomOpmerk.GetFocusedObject(grvAccomOpmerk) as AccomOpmerkModel;
      if (model != null)
      {
        if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZa.SoltaZaStrings.Contact), SoltaZaStrings.RecordVerwDoorgaan, false))
        {
          if (await repo.DeleteAccomOpmerk(model.ao_id))
            MessengerHelper.SendOurRefreshMessage("ACCOMOPMERK");
          else
            AppFunctions.ToonInfoVerwijderenMislukt();
        }
      }
    }

    /// <summary>
    /// Convert.ToString turns a null EditValue into an empty string, so an empty field opens no
    /// mail.
    /// </summary>
    private void sleAc_email_OpenLink(object sender, OpenLinkEventArgs e)
    {
      string email = Convert.ToString(e.EditValue);
      if (email.Length > 0)
      {
        RNMail mail = new RNMail();
        mail.AddReceiver("", email);
        mail.Start(); 
      }
    }

    /// <summary>
    /// The Plus button opens the level picker as a modal form. When a pick is made, both the id and
    /// the display code are written to the model. The Combo button serves as the clear button and
    /// nulls the link.
    /// </summary>
    private async void slbAn_code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        FormAccomNiveau newForm = new FormAccomNiveau();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();
        if (newForm.SelectionIsMade)
        {
          AccomNiveauModel selectedItem = newForm.GetSelectedList<AccomNiveauModel>().FirstOrDefault();
          model.ac_an_id = selectedItem.an_id;
          this.slbAn_code.Text = selectedItem.an_code;
          model.an_code = selectedItem.an_code;
        }
      }
      else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) // delete button an_code
      {
        model.ac_an_id = null;
        model.an_code = "";
      }
    }

		/// <summary>
		/// The files list is filled only the first time, while its "files" table is still empty.
		/// The document explorer fetches its data every time its tab is selected.
		/// </summary>
		private async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (this.tabControl.SelectedTabPage == tabFiles)
			{
				if (ctrlFiles.DataSet.Tables["files"].Rows.Count == 0) ctrlFiles.Fill();
			}
			else if (this.tabControl.SelectedTabPage == tabDocs)
			{
				await ctrlDocExplorer.GetData();
			}
		}

    /// <summary>
    /// These members let the files control build the record's folder. The suggested name and object
    /// name come from ac_naam.
    /// </summary>
    public string Map_ObjectName { get { return model.ac_naam; } }

    public string Map_BasePath { get { return mapBasePath; } }

    /// <summary>
    /// Starts empty and is filled by SetMapBasePath during BeforeShow and after every branch
    /// change.
    /// </summary>
    private string mapBasePath = "";

    /// <summary>
    /// Without a branch, fi_id stays -1 and the base path is requested for that value. AddSlash is
    /// applied to the result.
    /// </summary>
    public async Task SetMapBasePath()
    {
      int fi_id = -1;
      if (model.ac_fi_id != null)
        fi_id = model.ac_fi_id.Value;

      mapBasePath = OF.AddSlash(await AppClass.Instance.AccomBasePath(fi_id));
    }

    /// <summary>
    /// The getter trims; the setter stores the value as given.
    /// </summary>
    public string Map_Name
    {
      get { return model.ac_map.Trim(); }
      set { model.ac_map = value; }
    }

    public string Map_SuggestedName { get { return model.ac_naam.Trim(); } }
    #endregion Events

    /// <summary>
    /// Same picker and clear pattern as slbAn_code_ButtonClick, for ac_el_id and el_naam.
    /// </summary>
    private async void slbEl_naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        FormEnergieLev newForm = new FormEnergieLev();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();
        if (newForm.SelectionIsMade)
        {
          EnergieLevModel selectedItem = newForm.GetSelectedList<EnergieLevModel>().FirstOrDefault();
          model.ac_el_id = selectedItem.el_id;
          this.slbEl_naam.Text = selectedItem.el_naam;
          model.el_naam = selectedItem.el_naam;
        }
      }
      else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) // delete button el_naam
      {
        model.ac_el_id = null;
        model.el_naam = "";
      }
    }

    /// <summary>
    /// Setting EditValue to null writes null into ac_fi_id through the binding. That raises
    /// Model_PropertyChanged, which recomputes the map path with fi_id -1.
    /// </summary>
    private void cmbAc_fi_id_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // clear button
      if (e.Button.Kind == ButtonPredefines.Combo)
      {
        this.cmbAc_fi_id.EditValue = null;
      }
    }

    /// <summary>
    /// Same picker and clear pattern, for ac_wl_id and wl_oms.
    /// </summary>
    private async void slbWl_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        FormWaterLev newForm = new FormWaterLev();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();
        if (newForm.SelectionIsMade)
        {
          WaterLevModel selectedItem = newForm.GetSelectedList<WaterLevModel>().FirstOrDefault();
          model.ac_wl_id = selectedItem.wl_id;
          this.slbWl_oms.Text = selectedItem.wl_oms;
          model.wl_oms = selectedItem.wl_oms;
        }
      }
      else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) // delete button wl_oms
      {
        model.ac_wl_id = null;
        model.wl_oms = "";
      }
    }

    /// <summary>
    /// After the form is shown, focus moves to the name field.
    /// </summary>
    private void FormAccomEdit_OurAfterShow(object sender, EventArgs e)
    {
      this.sleAc_naam.Focus();
    }

    /// <summary>
    /// Same picker and clear pattern, for ac_la_id and la_naam.
    /// </summary>
    private async void slbLa_naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        FormLand newForm = new FormLand();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();
        if (newForm.SelectionIsMade)
        {
          LandModel selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
          model.ac_la_id = selectedItem.la_id;
          this.slbLa_naam.Text = selectedItem.la_naam;
          model.la_naam = selectedItem.la_naam;
        }
      }
      else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) // delete button la_naam
      {
        model.ac_la_id = null;
        model.la_naam = "";
      }
    }

    /// <summary>
    /// Opens the check-date form for this accommodation by table, id and name.
    /// </summary>
    private async void psbFormCheckDate_Click(object sender, EventArgs e)
    {
      FormCheckDate newForm = new FormCheckDate(Tables.accom, this.MainId, model.ac_naam);
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
      await newForm.Show();
    }

    /// <summary>
    /// Reads the number from the text box as it is right now, not from the saved model, so unsaved
    /// edits are used.
    /// </summary>
    private void psbAc_tel_OurBeforePhoneMenuShow(object sender, EventArgs e)
    {
      psbAc_tel.SetReceiver(sleAc_tel.Text, sleAc_naam.Text);
    }

    private void psbAc_mobiel_OurBeforePhoneMenuShow(object sender, EventArgs e)
    {
      psbAc_mobiel.SetReceiver(sleAc_mobiel.Text, sleAc_naam.Text);
    }

    /// <summary>
    /// Opens a modal new action of the accommodation type, referencing this record's id and name.
    /// </summary>
    private async void psbNewActie_Click(object sender, EventArgs e)
    {
      FormActieEdit newForm = new FormActieEdit();
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
      newForm.MainId = -1;
      newForm.IsModal = true;
      await newForm.SetActieType(ActieTypeEnum.Accommodatie);
      newForm.AddRef(this.MainId, model.ac_naam);
      await newForm.Show();
    }

    /// <summary>
    /// Opens the action list, filtered to this accommodation.
    /// </summary>
    private async void psbActieLijst_Click(object sender, EventArgs e)
    {
      FormActie newForm = new FormActie();
      newForm.SetObjectFilter((int)ActieTypeEnum.Accommodatie, this.MainId, model.ac_naam);
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
      await newForm.Show();
    }

    /// <summary>
    /// Messages about other accommodations are ignored. Only an ActieRefreshNotifyModel whose
    /// AccomId equals MainId updates the counter.
    /// </summary>
    private void HandleRefreshMessage(OurRefreshMessage msg)
    {
      if (msg.Token.Equals("ACTIE"))
      {
        if (msg.Info is ActieRefreshNotifyModel)
        {
          ActieRefreshNotifyModel info = (ActieRefreshNotifyModel)msg.Info;
          if (info.AccomId == this.MainId)
          {
            psbActieLijst.Text = info.ActieCount.ToString();
          }
        }
      }
    }

    /// <summary>
    /// Only a user click, which leaves the checkbox focused, changes the model. Changes made in
    /// code only refresh the controls. When the box is checked and a verhuurder name is typed, that
    /// name is matched against existing records. On a match, the user can link the record; on no
    /// match, the user can insert a new record built from the current fields. Saying No in either
    /// case clears the fields. Unchecking only drops ac_av_id and keeps the copied text.
    /// </summary>
    private async void chbAccomHuurTabel_CheckedChanged(object sender, EventArgs e)
    {
      if (chbAccomHuurTabel.Focused)
      {
        if (chbAccomHuurTabel.Checked)
        {
          if (slbAc_verhuurder.Text.IsNotNullOrWhiteSpace())
          {
            // kijkt naar ac_verhuurder
            string naamOud = slbAc_verhuurder.Text.Trim();
            // The match ignores surrounding spaces and case. For example, " abc " typed here
            // matches an av_naam of "ABC".
            var accomVerhuurList = await repo.GetAccomVerhuurList();
            AccomVerhuurModel accomVerhuurItem = accomVerhuurList.Where(m => m.av_naam.Trim().Equals(naamOud, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if (accomVerhuurItem != null)
            {
              //selecteer op basis van ac_verhuurder
              if (OF.YesNoBox(naamOud, RegelneefStrings.FormAccomEdit_VerhuurderBestaatSelecteren, true))
              {
                SelectAccomVerhuurItem(accomVerhuurItem);
              }
              else
              {
                ClearDirectAccomVerhuurFields();
              }
            }
            else
            {
              // doe insert op basis van temp
              if (OF.YesNoBox(naamOud, RegelneefStrings.FormAccomEdit_VerhuurderToevoegen, true))
              {
                var accomVerhuurNew = new AccomVerhuurModel()
                {
                  av_naam = model.ac_verhuurder,
                  av_contactpersoon = model.ac_contact,
                  av_tel = model.ac_tel,
                  av_fax = model.ac_fax,
                  av_mobiel = model.ac_mobiel,
                  av_email = model.ac_email,
                  av_website = model.ac_website,
                  av_reknr = model.ac_reknr
                };

                // When the insert returns 0 or less, nothing is linked, although the box stays
                // checked.
                int ac_id = await repo.InsertAccomVerhuur(accomVerhuurNew);
                if (ac_id > 0)
                {
                  accomVerhuurNew.av_id = ac_id;
                  SelectAccomVerhuurItem(accomVerhuurNew);
                }
              }
              else
              {
                ClearDirectAccomVerhuurFields();
              }

            }
          }
          else
          {
            ClearDirectAccomVerhuurFields();
          }
        }
        else
        {
          model.ac_av_id = null;
        }
      }
      // Runs on every change, focused or not, so the buttons and read-only state always follow the
      // checkbox.
      SetAccomVerhuurControls();

    }

    /// <summary>
    /// Checked means the fields mirror a linked record. They become read-only and grey, and the
    /// picker buttons are shown. Unchecked makes them editable again in the normal colour and hides
    /// the picker buttons.
    /// </summary>
    private void SetAccomVerhuurControls()
    {
      if (chbAccomHuurTabel.Checked)
      {
        foreach (EditorButton b in slbAc_verhuurder.Properties.Buttons)
          b.Visible = true;

        foreach (TextEdit ctrl in this.VerhuurControls)
        {
          ctrl.Properties.ReadOnly = true;
          ctrl.ForeColor = Color.Gray;
        }
      }
      else
      {
        foreach (EditorButton b in slbAc_verhuurder.Properties.Buttons)
          b.Visible = false;

        foreach (TextEdit ctrl in this.VerhuurControls)
        {
          ctrl.Properties.ReadOnly = false;
          ctrl.ForeColor = sleAc_naam.ForeColor;
        }
      }
    }

    /// <summary>
    /// Plus opens the verhuurder picker as a modal form and copies the chosen record. Combo drops
    /// the link and also blanks the copied fields.
    /// </summary>
    private async void slbAc_verhuurder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
      {
        FormAccomVerhuur newForm = new FormAccomVerhuur();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();
        if (newForm.SelectionIsMade)
        {
          AccomVerhuurModel selectedItem = newForm.GetSelectedList<AccomVerhuurModel>().FirstOrDefault();
          SelectAccomVerhuurItem(selectedItem);
        }
      }
      else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) // delete button verhuurder
      {
        model.ac_av_id = null;
        ClearDirectAccomVerhuurFields();
      }
    }

    /// <summary>
    /// Each value goes into both the control text and the model, so the display and the data saved
    /// later stay in step.
    /// </summary>
    private void SelectAccomVerhuurItem(AccomVerhuurModel selectedItem)
    {
      model.ac_av_id = selectedItem.av_id;
      slbAc_verhuurder.Text = selectedItem.av_naam;
      model.ac_verhuurder = selectedItem.av_naam;
      sleAc_contact.Text = selectedItem.av_contactpersoon;
      model.ac_contact = selectedItem.av_contactpersoon;
      sleAc_tel.Text = selectedItem.av_tel;
      model.ac_tel = selectedItem.av_tel;
      sleAc_fax.Text = selectedItem.av_fax;
      model.ac_fax = selectedItem.av_fax;
      sleAc_mobiel.Text = selectedItem.av_mobiel;
      model.ac_mobiel = selectedItem.av_mobiel;
      sleAc_email.Text = selectedItem.av_email;
      model.ac_email = selectedItem.av_email;
      sleAc_website.Text = selectedItem.av_website;
      model.ac_website = selectedItem.av_website;
      sleAc_reknr.Text = selectedItem.av_reknr;
      model.ac_reknr = selectedItem.av_reknr;
    }

    /// <summary>
    /// Blanks the verhuurder, contact, tel, fax, mobile, email, website and account fields, both on
    /// screen and in the model. ac_av_id is left alone.
    /// </summary>
    private void ClearDirectAccomVerhuurFields()
    {
      slbAc_verhuurder.Text = "";
      model.ac_verhuurder = "";
      sleAc_contact.Text = "";
      model.ac_contact = "";
      sleAc_tel.Text = "";
      model.ac_tel = "";
      sleAc_fax.Text = "";
      model.ac_fax = "";
      sleAc_mobiel.Text = "";
      model.ac_mobiel = "";
      sleAc_email.Text = "";
      model.ac_email = "";
      sleAc_website.Text = "";
      model.ac_website = "";
      sleAc_reknr.Text = "";
      model.ac_reknr = "";
    }

    /// <summary>
    /// Builds a new list on each call. It holds every field that mirrors a linked verhuurder
    /// record, the picker included, all of which are TextEdit subtypes.
    /// </summary>
    private List<TextEdit> VerhuurControls
    {
      get
      {
        return new List<TextEdit>() { slbAc_verhuurder, this.sleAc_contact, this.sleAc_tel, this.sleAc_fax, this.sleAc_mobiel,
        this.sleAc_email, this.sleAc_website, this.sleAc_reknr};
      }
    }

    /// <summary>
    /// Which tab StartForm asks the form to open on. Default keeps the designer's choice.
    /// </summary>
    public enum TabConst
    {
      TabOpmerk,
      Default
    }
  }

}
