/*
 * Applies one set of edits to every record whose id is in UzkIds. The colour of each field's label
 * is the form's only record of what to change. CheckControls paints a label red when its control
 * holds a value or its clear box is ticked, psbOk_Click goes on only if some label is red, and
 * DoMultiEdit writes just the red fields into each freshly loaded UzkModel, names them in
 * ChangedProperties, and calls repo.Update. Lookup fields are filled from modal selection forms,
 * and boolean fields use Ja/Nee checkbox pairs that the handlers keep mutually exclusive.
 * BeforeShow must run with UzkIds already filled, since it counts the ids and runs the filiaal
 * check on them before the after-show handler decides whether the form stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Regelneef
{
  /// <summary>
  /// Every control event handler in this class ends by calling CheckControls, so label colours
  /// follow the controls' state. Any new editable field needs three things to stay in step: a label
  /// colour rule in CheckControls, a term in the red-label test of psbOk_Click, and a block in
  /// DoMultiEdit.
  /// </summary>
  public class FormUzkEditMulti : FormAppBase2
  {
    private OurButton psbOk;
    private LabelControl lblUk_fi_id;
    private OurLookUpEdit cmbUk_fi_id;
    private OurCheckBox chbUk_slapendJa;
    private OurButtonEdit slbUi_naam;
    private LabelControl lblUi_naam;
    private OurButtonEdit slbUn_code;
    private LabelControl lblUn_code;
    private OurButtonEdit slbBm_naam;
    private LabelControl lblBm_naam;
    private OurCheckBox chbUi_naam;
    private LabelControl lblUk_slapend;
    private OurCheckBox chbBm_naam;
    private OurCheckBox chbUn_code;
    private LabelControl lblReccount;
    private OurCheckBox chbUk_slapendNee;
    private OurCheckBox chbZv_naam;
    private OurButtonEdit slbZv_naam;
    private LabelControl lblZv_naam;
    private OurCheckBox chbUk_blokNee;
    private LabelControl lblUk_blok;
    private OurCheckBox chbUk_blokJa;
    private OurCheckBox chbUk_idcheckedNee;
    private LabelControl lblUk_idchecked;
    private OurCheckBox chbUk_idcheckedJa;
    /// <summary>
    /// Counts as a change only when its value is above zero, so through this form an hourly rate
    /// can be replaced but not set to zero or emptied.
    /// </summary>
    private OurTextEditNum sleUk_uurloon;
    private LabelControl lblUk_uurloon;
    /// <summary>
    /// Unlike the other clear boxes, this does not null a field: unchecked means add the item
    /// picked in slbKm_oms to each record, checked means remove it.
    /// </summary>
    private OurCheckBox chbKm_oms;
    private OurButtonEdit slbKm_oms;
    private LabelControl lblKm_oms;
    private OurCheckBox chbUk_inscheckedNee;
    private LabelControl lblUk_inschecked;
    private OurCheckBox chbUk_inscheckedJa;
    private LabelControl lblSmsCheck;
    private OurCheckBox chbSmsCheckNee;
    private OurCheckBox chbSmsCheckJa;
    private OurCheckBox chbIr_oms;
    private OurButtonEdit slbIr_oms;
    private LabelControl lblIr_oms;
    private OurCheckBox chbUk_inschrijverNee;
    private LabelControl lblUk_inschrijver;
    private OurCheckBox chbUk_inschrijverJa;
    private OurCheckBox chbUk_zzpNee;
    private LabelControl lblUk_zzp;
    private OurCheckBox chbUk_zzpJa;
    private OurCheckBox chbUs_naamIns;
    private OurButtonEdit slbUs_naamIns;
    private LabelControl lblUs_naamIns;
    private OurCheckBox chbUs_naamRelbeh;
    private OurButtonEdit slbUs_naamRelbeh;
    private LabelControl lblUs_naamRelbeh;
    private OurButton psbCancel;

    /// <summary>
    /// Ids of the records to edit. The constructor starts it empty; the caller fills it before
    /// showing. With an empty list the count shows 0 and DoMultiEdit loops over nothing.
    /// </summary>
    public List<int> UzkIds { get; set; }

    /// <summary>
    /// Resolved once, when the form is built, and used for every load, update and kenmerk insert or
    /// delete in DoMultiEdit.
    /// </summary>
    private IUzkRepo repo = AppRoot.Get<IUzkRepo>();
    /// <summary>
    /// Doubles as a state flag: psbOk_Click and DoMultiEdit compare label ForeColor against this
    /// value, so changing it, or setting a label colour anywhere outside CheckControls, changes
    /// what gets saved.
    /// </summary>
    private Color colorChange = Color.Red;
    private Color colorNormal = Color.Black;

    private IContainer components = null;


    public FormUzkEditMulti()
        : base()
    {
      InitializeComponent();

      UzkIds = new List<int>();

      base.UserPermString = "FORMUZK";
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Hooked to OurBeforeShow in InitializeComponent. It fills the filiaal list, locks clear boxes
    /// of required fields, and disables Ok when the user may not edit these records.
    /// </summary>
    private async Task BeforeShow(object sender, EventArgs e)
    {
      // The label's designer text is used as a composite format string with UzkIds.Count as
      // argument 0, e.g. 12 ids fill the placeholder with 12.
      lblReccount.Text = string.Format(lblReccount.Text, UzkIds.Count);

      // vanwege filiaalverkoppelingen
      cmbUk_fi_id.Properties.DataSource = await (AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
      // EditValue carries fi_id; DoMultiEdit casts it straight to int, so the list items must
      // expose fi_id as an int.
      cmbUk_fi_id.Properties.ValueMember = "fi_id";
      cmbUk_fi_id.Properties.DisplayMember = "fi_naam";
      cmbUk_fi_id.AddLookUpColumnInfo(true);

      IDiversenRepo diversenRepo = AppRoot.Get<IDiversenRepo>();
      // required fields may not be cleared
      List<ReqFieldSimpleModel> reqFieldList = await diversenRepo.GetReqFieldSimple(2);
      // For each required field code listed below, the matching clear box is disabled. The field
      // can still be changed to another picked value but never nulled. Codes not matched by a case
      // are ignored.
      foreach (ReqFieldSimpleModel rf in reqFieldList)
      {
        switch (rf.rf_field)
        {
          case "UN_CODE":
            chbUn_code.Enabled = false;
            break;

          case "UI_NAAM":
            chbUi_naam.Enabled = false;
            break;

          case "BM_NAAM":
            chbBm_naam.Enabled = false;
            break;

          case "ZV_NAAM":
            chbZv_naam.Enabled = false;
            break;

          case "US_NAAMINS":
            chbUs_naamIns.Enabled = false;
            break;

          case "US_NAAMRELBEH":
            chbUs_naamRelbeh.Enabled = false;
            break;

          case "IR_OMS":
            chbIr_oms.Enabled = false;
            break;
        }
      }

      // Either failure disables Ok. FormUzkEditMulti_OurAfterShow checks that state and closes the
      // form, so a disabled Ok here means the form does not stay open.
      if (!base.UserPermItem.Edit)
        psbOk.Enabled = false;

      if (!await CheckFiliaalRechten())
        psbOk.Enabled = false;
    }

    /// <summary>
    /// Passes every id in UzkIds and a message string to PlanningHelper. A false result makes
    /// BeforeShow disable Ok.
    /// </summary>
    private async Task<bool> CheckFiliaalRechten()
    {
      return await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(UzkIds, SoltaZaStrings.Rechtencontrole);
    }

    /// <summary>
    /// Leaves without saving; the edits live only in the controls until Ok runs DoMultiEdit, so
    /// nothing reaches the repository on cancel.
    /// </summary>
    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await base.Cancel();
    }

    /// <summary>
    /// The red-label test below asks whether any field is marked for change. If none is, an info
    /// box appears and the form stays open. Otherwise the user must confirm before DoMultiEdit
    /// runs, and declining also keeps the form open with its edits intact.
    /// </summary>
    private async void psbOk_Click(object sender, EventArgs e)
    {
      // Only the confirmed save path leaves this true and lets base.Ok close the form.
      bool doClose = true;

      // check rode velden zijn gewijzigd
      if (lblUk_fi_id.ForeColor != colorChange
          && lblUn_code.ForeColor != colorChange
          && lblKm_oms.ForeColor != colorChange
          && lblUi_naam.ForeColor != colorChange
          && lblBm_naam.ForeColor != colorChange
          && lblZv_naam.ForeColor != colorChange
          && lblUs_naamIns.ForeColor != colorChange
          && lblUs_naamRelbeh.ForeColor != colorChange
          && lblIr_oms.ForeColor != colorChange
          && lblUk_inschrijver.ForeColor != colorChange
          && lblUk_zzp.ForeColor != colorChange
          && lblUk_slapend.ForeColor != colorChange
          && lblUk_blok.ForeColor != colorChange
          && lblUk_idchecked.ForeColor != colorChange
          && lblUk_inschecked.ForeColor != colorChange
          && lblSmsCheck.ForeColor != colorChange
          && lblUk_uurloon.ForeColor != colorChange
        )
      {
        OF.InfoBox(this.Text, RegelneefStrings.FormKlantEditMulti_GeenWijzIngevuld);
        doClose = false;
      }
      else
      {
        if (OF.YesNoWarningBox(this.Text, RegelneefStrings.FormKlantEditMulti_RodeVeldenOverschrDoorgaan, true))
        {
          // doen
          await DoMultiEdit();
          // Sent only after DoMultiEdit has updated all records, so screens listening for UZK
          // reload after the last write.
          MessengerHelper.SendOurRefreshMessage("UZK");
        }
        else
        {
          doClose = false;
        }
      }

      if (doClose)
        await base.Ok();
    }

    /// <summary>
    /// Loads, changes and saves one record at a time, awaiting each step, so writes happen in
    /// UzkIds order. If a call throws partway, records already updated stay updated; this method
    /// does not undo them.
    /// </summary>
    private async Task DoMultiEdit()
    {
      // The hourglass covers the whole loop and is disposed when the loop ends or throws.
      using (new WelveVio.HourGlass())
      {
        foreach (int uk_id in UzkIds)
        {
          // Each worker is loaded fresh, so fields that are not red keep that worker's own value.
          // A worker that no longer exists is skipped.
          UzkModel uzk = await repo.GetItem(uk_id);
          if (uzk == null) continue;
          // A new set per record, so the model sent to repo.Update lists only the properties set
          // below for that record.
          uzk.ChangedProperties = new HashSet<string>();

          // filiaal
          if (lblUk_fi_id.ForeColor == colorChange)
          {
            // A red label comes from non-empty combo Text; the null check keeps the int cast from
            // running on an empty EditValue.
            if (cmbUk_fi_id.EditValue != null)
            {
              uzk.uk_fi_id = (int)cmbUk_fi_id.EditValue;
              uzk.ChangedProperties.Add("uk_fi_id");
            }
          }

          // niveau
          if (lblUn_code.ForeColor == colorChange)
          {
            // Lookup rule used for each such field: SelectedId above -1 writes the picked id, e.g.
            // 7 gives uk_un_id = 7. SelectedId -1 with the clear box ticked writes null.
            // SelectedId -1 with the box unticked cannot reach here, because CheckControls would
            // have left the label black.
            if (slbUn_code.SelectedId > -1)
            {
              uzk.uk_un_id = slbUn_code.SelectedId;
              uzk.ChangedProperties.Add("uk_un_id");
            }
            else
            {
              // or the checkBox is checked
              if (chbUn_code.Checked)
              {
                uzk.uk_un_id = null;
                uzk.ChangedProperties.Add("uk_un_id");
              }
            }
          }

          // kenmerken
          if (lblKm_oms.ForeColor == colorChange)
          {
            // Kenmerk changes bypass ChangedProperties. They are written straight to the
            // repository for each record, before that record's Update call.
            if (slbKm_oms.SelectedId > -1)
            {
              if (!chbKm_oms.Checked) 
                await repo.InsertUzkKenmerk(uk_id, slbKm_oms.SelectedId);

              else 
                await repo.DeleteUzkKenmerk(uk_id, slbKm_oms.SelectedId);
            }
          }

          // uitlener
          if (lblUi_naam.ForeColor == colorChange)
          {
            if (slbUi_naam.SelectedId > -1)
            {
              uzk.uk_ui_id = slbUi_naam.SelectedId;
              uzk.ChangedProperties.Add("uk_ui_id");
            }
            else
            {
              // or the checkBox is checked
              if (chbUi_naam.Checked)
              {
                uzk.uk_ui_id = null;
                uzk.ChangedProperties.Add("uk_ui_id");
              }
            }
          }

          // bemiddelaar
          if (lblBm_naam.ForeColor == colorChange)
          {
            if (slbBm_naam.SelectedId > -1)
            {
              uzk.uk_bm_id = slbBm_naam.SelectedId;
              uzk.ChangedProperties.Add("uk_bm_id");
            }
            else
            {
              // or the checkBox is checked
              if (chbBm_naam.Checked)
              {
                uzk.uk_bm_id = null;
                uzk.ChangedProperties.Add("uk_bm_id");
              }
            }
          }

          // zorgverzekeraar
          if (lblZv_naam.ForeColor == colorChange)
          {
            if (slbZv_naam.SelectedId > -1)
            {
              uzk.uk_zv_id = slbZv_naam.SelectedId;
              uzk.ChangedProperties.Add("uk_zv_id");
            }
            else
            {
              // or the checkBox is checked
              if (chbZv_naam.Checked)
              {
                uzk.uk_zv_id = null;
                uzk.ChangedProperties.Add("uk_zv_id");
              }
            }
          }

          // inschrijfmedewerker
          if (lblUs_naamIns.ForeColor == colorChange)
          {
            if (slbUs_naamIns.SelectedId > -1)
            {
              uzk.uk_us_idins = slbUs_naamIns.SelectedId;
              uzk.ChangedProperties.Add("uk_us_idins");
            }
            else
            {
              // or the checkBox is checked
              if (chbUs_naamIns.Checked)
              {
                uzk.uk_us_idins = null;
                uzk.ChangedProperties.Add("uk_us_idins");
              }
            }
          }

          // relatiebeheerder
          if (lblUs_naamRelbeh.ForeColor == colorChange)
          {
            if (slbUs_naamRelbeh.SelectedId > -1)
            {
              uzk.uk_us_idrelbeh = slbUs_naamRelbeh.SelectedId;
              uzk.ChangedProperties.Add("uk_us_idrelbeh");
            }
            else
            {
              // or the checkBox is checked
              if (chbUs_naamRelbeh.Checked)
              {
                uzk.uk_us_idrelbeh = null;
                uzk.ChangedProperties.Add("uk_us_idrelbeh");
              }
            }
          }

          // inschrijf reden
          if (lblIr_oms.ForeColor == colorChange)
          {
            if (slbIr_oms.SelectedId > -1)
            {
              uzk.uk_ir_id = slbIr_oms.SelectedId;
              uzk.ChangedProperties.Add("uk_ir_id");
            }
            else
            {
              // or the checkBox is checked
              if (chbIr_oms.Checked)
              {
                uzk.uk_ir_id = null;
                uzk.ChangedProperties.Add("uk_ir_id");
              }
            }
          }

          // inschrijver
          if (lblUk_inschrijver.ForeColor == colorChange)
          {
            // Ja and Nee are kept exclusive by their handlers, and the label is red only when one
            // is ticked, so exactly one branch sets the value.
            if (chbUk_inschrijverJa.Checked)
            {
              uzk.uk_inschrijver = true;
              uzk.ChangedProperties.Add("uk_inschrijver");
            }
            else if (chbUk_inschrijverNee.Checked)
            {
              uzk.uk_inschrijver = false;
              uzk.ChangedProperties.Add("uk_inschrijver");
            }
          }

          // zzp
          if (lblUk_zzp.ForeColor == colorChange)
          {
            if (chbUk_zzpJa.Checked)
            {
              uzk.uk_zzp = true;
              uzk.ChangedProperties.Add("uk_zzp");
            }
            else if (chbUk_zzpNee.Checked)
            {
              uzk.uk_zzp = false;
              uzk.ChangedProperties.Add("uk_zzp");
            }
          }

          // slapend
          if (lblUk_slapend.ForeColor == colorChange)
          {
            if (chbUk_slapendJa.Checked)
            {
              uzk.uk_slapend = true;
              uzk.ChangedProperties.Add("uk_slapend");
            }
            else if (chbUk_slapendNee.Checked)
            {
              uzk.uk_slapend = false;
              uzk.ChangedProperties.Add("uk_slapend");
            }
          }

          // blok
          if (lblUk_blok.ForeColor == colorChange)
          {
            if (chbUk_blokJa.Checked)
            {
              uzk.uk_blok = true;
              uzk.ChangedProperties.Add("uk_blok");
            }
            else if (chbUk_blokNee.Checked)
            {
              uzk.uk_blok = false;
              uzk.ChangedProperties.Add("uk_blok");
            }
          }

          // idchecked
          if (lblUk_idchecked.ForeColor == colorChange)
          {
            if (chbUk_idcheckedJa.Checked)
            {
              uzk.uk_idchecked = true;
              uzk.ChangedProperties.Add("uk_idchecked");
            }
            else if (chbUk_idcheckedNee.Checked)
            {
              uzk.uk_idchecked = false;
              uzk.ChangedProperties.Add("uk_idchecked");
            }
          }

          // inschecked
          if (lblUk_inschecked.ForeColor == colorChange)
          {
            if (chbUk_inscheckedJa.Checked)
            {
              uzk.uk_inschecked = true;
              uzk.ChangedProperties.Add("uk_inschecked");
            }
            else if (chbUk_inscheckedNee.Checked)
            {
              uzk.uk_inschecked = false;
              uzk.ChangedProperties.Add("uk_inschecked");
            }
          }

          // sms checked
          if (lblSmsCheck.ForeColor == colorChange)
          {
            // Ja recomputes each of the three flags from that record's own phone numbers. For
            // example, telefoon1 cleaning to "0612345678" and an empty telefoon2 give tel1sms true
            // and tel2sms false, so records can end up with different flags.
            if (chbSmsCheckJa.Checked)
            {
              uzk.uk_tel1sms = IsMobielNummer(uzk.uk_telefoon1);
              uzk.uk_tel2sms = IsMobielNummer(uzk.uk_telefoon2);
              uzk.uk_tel3sms = IsMobielNummer(uzk.uk_telefoon3);
            }
            else if (chbSmsCheckNee.Checked)
            {
              uzk.uk_tel1sms = false;
              uzk.uk_tel2sms = false;
              uzk.uk_tel3sms = false;
            }

            // Added after either branch; one of them always ran, because lblSmsCheck is red only
            // when Ja or Nee is ticked.
            uzk.ChangedProperties.Add("uk_tel1sms");
            uzk.ChangedProperties.Add("uk_tel2sms");
            uzk.ChangedProperties.Add("uk_tel3sms");
          }

          // uurloon
          if (lblUk_uurloon.ForeColor == colorChange)
          {
            // Reads the editor's Text, while CheckControls decided the label colour from
            // EditValue.
            uzk.uk_uurloon = OF.ConvertToDecimal(sleUk_uurloon.Text);
            uzk.ChangedProperties.Add("uk_uurloon");
          }

          // do it
          await repo.Update(uzk);
        }
      }
    }

    /// <summary>
    /// True when the cleaned number starts with one of three prefixes. Null, empty or whitespace
    /// input returns false before CleanTelNumber is called.
    /// </summary>
    private bool IsMobielNummer(string telnr)
    {
      bool retval = false;

      if (!telnr.IsNullOrWhiteSpace())
      {
        string nr = telnr.CleanTelNumber();
        // Traces: a number cleaning to "0031612345678" or "31612345678" gives true; "0201234567"
        // gives false.
        if (nr.StartsWith("06") || nr.StartsWith("00316") || nr.StartsWith("316"))
        {
          retval = true;
        }
      }

      return retval;
    }

    #region sbl
    /// <summary>
    /// Pattern shared by every lookup button. Ellipsis opens a modal selection form and, if a
    /// selection is made, copies the first selected item's id and text and unticks the clear box.
    /// Delete resets SelectedId to -1 and empties the text. Either way CheckControls repaints
    /// afterwards.
    /// </summary>
    private async void slbUn_code_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        FormUzkNiveau newForm = new FormUzkNiveau();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          // FirstOrDefault takes only the first item when several are returned.
          UzkNiveauModel selectedItem = newForm.GetSelectedList<UzkNiveauModel>().FirstOrDefault();
          slbUn_code.SelectedId = selectedItem.un_id;
          slbUn_code.Text = selectedItem.un_code;
          // Unticking raises chbUn_code_CheckedChanged, which clears nothing when unchecked and
          // only repaints.
          chbUn_code.Checked = false;
        }
      }
      else if (e.Button.Kind == ButtonPredefines.Delete)
      {
        slbUn_code.SelectedId = -1;
        slbUn_code.Text = "";
      }
      CheckControls();
    }

    /// <summary>
    /// Recomputes every label from the current control state rather than toggling, so repeated or
    /// nested calls give the same result. This matters because the Ja/Nee handlers trigger each
    /// other.
    /// </summary>
    private void CheckControls()
    {
      // The filiaal label follows the combo's Text length, not its EditValue.
      if (cmbUk_fi_id.Text.Length > 0)
        lblUk_fi_id.ForeColor = colorChange;
      else
        lblUk_fi_id.ForeColor = colorNormal;

      if (chbUk_inschrijverJa.Checked || chbUk_inschrijverNee.Checked)
        lblUk_inschrijver.ForeColor = colorChange;
      else
        lblUk_inschrijver.ForeColor = colorNormal;

      if (chbUk_zzpJa.Checked || chbUk_zzpNee.Checked)
        lblUk_zzp.ForeColor = colorChange;
      else
        lblUk_zzp.ForeColor = colorNormal;

      if (chbUk_slapendJa.Checked || chbUk_slapendNee.Checked)
        lblUk_slapend.ForeColor = colorChange;
      else
        lblUk_slapend.ForeColor = colorNormal;

      if (chbUk_blokJa.Checked || chbUk_blokNee.Checked)
        lblUk_blok.ForeColor = colorChange;
      else
        lblUk_blok.ForeColor = colorNormal;

      if (chbUk_idcheckedJa.Checked || chbUk_idcheckedNee.Checked)
        lblUk_idchecked.ForeColor = colorChange;
      else
        lblUk_idchecked.ForeColor = colorNormal;

      if (chbUk_inscheckedJa.Checked || chbUk_inscheckedNee.Checked)
        lblUk_inschecked.ForeColor = colorChange;
      else
        lblUk_inschecked.ForeColor = colorNormal;

      if (chbSmsCheckJa.Checked || chbSmsCheckNee.Checked)
        lblSmsCheck.ForeColor = colorChange;
      else
        lblSmsCheck.ForeColor = colorNormal;

      // A value of 12.50 paints the label red; 0 or an empty editor leaves it black.
      if (OF.ConvertToDecimal(sleUk_uurloon.EditValue) > 0)
        lblUk_uurloon.ForeColor = colorChange;
      else
        lblUk_uurloon.ForeColor = colorNormal;

      if (slbUn_code.SelectedId > -1 || chbUn_code.Checked)
        lblUn_code.ForeColor = colorChange;
      else
        lblUn_code.ForeColor = colorNormal;

      // Kenmerk has no clear option. Its add/remove box is usable only while an item is picked.
      // With no pick, the box is disabled and reset, so remove mode cannot linger after the pick
      // is deleted.
      if (slbKm_oms.SelectedId > -1)
      {
        lblKm_oms.ForeColor = colorChange;
        chbKm_oms.Enabled = true;
      }
      else
      {
        lblKm_oms.ForeColor = colorNormal;
        chbKm_oms.Enabled = false;
        chbKm_oms.Checked = false;
      }

      if (slbUi_naam.SelectedId > -1 || chbUi_naam.Checked)
        lblUi_naam.ForeColor = colorChange;
      else
        lblUi_naam.ForeColor = colorNormal;

      if (slbBm_naam.SelectedId > -1 || chbBm_naam.Checked)
        lblBm_naam.ForeColor = colorChange;
      else
        lblBm_naam.ForeColor = colorNormal;

      if (slbZv_naam.SelectedId > -1 || chbZv_naam.Checked)
        lblZv_naam.ForeColor = colorChange;
      else
        lblZv_naam.ForeColor = colorNormal;

      if (slbUs_naamIns.SelectedId > -1 || chbUs_naamIns.Checked)
        lblUs_naamIns.ForeColor = colorChange;
      else
        lblUs_naamIns.ForeColor = colorNormal;

      if (slbUs_naamRelbeh.SelectedId > -1 || chbUs_naamRelbeh.Checked)
        lblUs_naamRelbeh.ForeColor = colorChange;
      else
        lblUs_naamRelbeh.ForeColor = colorNormal;

      if (slbIr_oms.SelectedId > -1 || chbIr_oms.Checked)
        lblIr_oms.ForeColor = colorChange;
      else
        lblIr_oms.ForeColor = colorNormal;
    }

    /// <summary>
    /// Ticking empties EditValue, Text and SelectedId so that a picked value and a null request
    /// never exist together. Unticking leaves the lookup empty and the label black until something
    /// is picked again.
    /// </summary>
    private void chbUn_code_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUn_code.Checked)
      {
        slbUn_code.EditValue = null;
        slbUn_code.Text = "";
        slbUn_code.SelectedId = -1;
      }
      CheckControls();
    }

    /// <summary>
    /// Setting the partner box to false raises the partner's own handler. Its condition is then
    /// false, so it only calls CheckControls. Unticking the ticked box leaves both off, which means
    /// the field is left untouched.
    /// </summary>
    private void chbUk_inschrijverNee_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_inschrijverNee.Checked)
        if (chbUk_inschrijverJa.Checked)
          chbUk_inschrijverJa.Checked = false;
      CheckControls();
    }

    private void chbUk_inschrijverJa_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_inschrijverJa.Checked)
        if (chbUk_inschrijverNee.Checked)
          chbUk_inschrijverNee.Checked = false;
      CheckControls();
    }

    private void chbUk_slapendNee_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_slapendNee.Checked)
        if (chbUk_slapendJa.Checked)
          chbUk_slapendJa.Checked = false;
      CheckControls();
    }

    private void chbUk_slapendJa_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_slapendJa.Checked)
        if (chbUk_slapendNee.Checked)
          chbUk_slapendNee.Checked = false;
      CheckControls();
    }

    /// <summary>
    /// The Delete button empties the combo. Once its Text is empty, CheckControls paints the label
    /// black and DoMultiEdit leaves every record's filiaal as it was.
    /// </summary>
    private void cmbUk_fi_id_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Delete)
        cmbUk_fi_id.EditValue = null;
      CheckControls();
    }

    /// <summary>
    /// Repaints when a filiaal is chosen from the dropdown.
    /// </summary>
    private void cmbUk_fi_id_EditValueChanged(object sender, EventArgs e)
    {
      CheckControls();
    }

    /// <summary>
    /// Same flow as slbUn_code_ButtonClick, filling slbUi_naam from FormUitleen.
    /// </summary>
    private async void slbUi_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        FormUitleen newForm = new FormUitleen();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          UitleenModel selectedItem = newForm.GetSelectedList<UitleenModel>().FirstOrDefault();
          slbUi_naam.SelectedId = selectedItem.ui_id;
          slbUi_naam.Text = selectedItem.ui_naam;
          chbUi_naam.Checked = false;
        }
      }
      else if (e.Button.Kind == ButtonPredefines.Delete)
      {
        slbUi_naam.SelectedId = -1;
        slbUi_naam.Text = "";
      }
      CheckControls();
    }

    private async void slbBm_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        FormBemiddel newForm = new FormBemiddel();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          BemiddelModel selectedItem = newForm.GetSelectedList<BemiddelModel>().FirstOrDefault();
          slbBm_naam.SelectedId = selectedItem.bm_id;
          slbBm_naam.Text = selectedItem.bm_naam;
          chbBm_naam.Checked = false;
        }
      }
      else if (e.Button.Kind == ButtonPredefines.Delete)
      {
        slbBm_naam.SelectedId = -1;
        slbBm_naam.Text = "";
      }
      CheckControls();
    }

    private async void slbZv_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        FormZorgVerz newForm = new FormZorgVerz();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          ZorgVerzModel selectedItem = newForm.GetSelectedList<ZorgVerzModel>().FirstOrDefault();
          slbZv_naam.SelectedId = selectedItem.zv_id;
          slbZv_naam.Text = selectedItem.zv_naam;
          chbZv_naam.Checked = false;
        }
      }
      else if (e.Button.Kind == ButtonPredefines.Delete)
      {
        slbZv_naam.SelectedId = -1;
        slbZv_naam.Text = "";
      }
      CheckControls();
    }

    /// <summary>
    /// Before opening, fetches the user ids returned for the current user and passes them as the
    /// form's filter. The list is fetched again on every ellipsis click.
    /// </summary>
    private async void slbUs_naamIns_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        IUserRepo userRepo = AppRoot.Get<IUserRepo>();
        List<int> userList = (await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(AppClass.Instance.UserId)).Select(m => m.us_id).ToList();

        FormUser newForm = new FormUser();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        // Set before Show, while the modal form is being set up.
        newForm.UserIdFilterList = userList;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          UserModel selectedItem = newForm.GetSelectedList<UserModel>().FirstOrDefault();
          slbUs_naamIns.SelectedId = selectedItem.us_id;
          slbUs_naamIns.Text = selectedItem.us_naam;
          chbUs_naamIns.Checked = false;
        }
      }
      else if (e.Button.Kind == ButtonPredefines.Delete)
      {
        slbUs_naamIns.SelectedId = -1;
        slbUs_naamIns.Text = "";
      }
      CheckControls();
    }

    private async void slbUs_naamRelbeh_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        IUserRepo userRepo = AppRoot.Get<IUserRepo>();
        List<int> userList = (await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(AppClass.Instance.UserId)).Select(m => m.us_id).ToList();

        FormUser newForm = new FormUser();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        newForm.UserIdFilterList = userList;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          UserModel selectedItem = newForm.GetSelectedList<UserModel>().FirstOrDefault();
          slbUs_naamRelbeh.SelectedId = selectedItem.us_id;
          slbUs_naamRelbeh.Text = selectedItem.us_naam;
          chbUs_naamRelbeh.Checked = false;
        }
      }
      else if (e.Button.Kind == ButtonPredefines.Delete)
      {
        slbUs_naamRelbeh.SelectedId = -1;
        slbUs_naamRelbeh.Text = "";
      }
      CheckControls();
    }

    /// <summary>
    /// Same rule as chbUn_code_CheckedChanged: ticking empties the lookup so only the null request
    /// remains.
    /// </summary>
    private void chbUi_naam_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUi_naam.Checked)
      {
        slbUi_naam.EditValue = null;
        slbUi_naam.Text = "";
        slbUi_naam.SelectedId = -1;
      }
      CheckControls();
    }

    private void chbBm_naam_CheckedChanged(object sender, EventArgs e)
    {
      if (chbBm_naam.Checked)
      {
        slbBm_naam.EditValue = null;
        slbBm_naam.Text = "";
        slbBm_naam.SelectedId = -1;
      }
      CheckControls();
    }

    private void chbZv_naam_CheckedChanged(object sender, EventArgs e)
    {
      if (chbZv_naam.Checked)
      {
        slbZv_naam.EditValue = null;
        slbZv_naam.Text = "";
        slbZv_naam.SelectedId = -1;
      }
      CheckControls();
    }

    private void chbUk_blokJa_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_blokJa.Checked)
        if (chbUk_blokNee.Checked)
          chbUk_blokNee.Checked = false;
      CheckControls();
    }

    private void chbUk_idcheckedJa_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_idcheckedJa.Checked)
        if (chbUk_idcheckedNee.Checked)
          chbUk_idcheckedNee.Checked = false;
      CheckControls();
    }

    private void chbUk_blokNee_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_blokNee.Checked)
        if (chbUk_blokJa.Checked)
          chbUk_blokJa.Checked = false;
      CheckControls();
    }

    private void chbUk_idcheckedNee_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_idcheckedNee.Checked)
        if (chbUk_idcheckedJa.Checked)
          chbUk_idcheckedJa.Checked = false;
      CheckControls();
    }

    /// <summary>
    /// The rate label is repainted only when focus leaves the editor, not on each keystroke.
    /// </summary>
    private void sleUk_uurloon_Leave(object sender, EventArgs e)
    {
      CheckControls();
    }

    /// <summary>
    /// A fresh pick unticks chbKm_oms, so each newly chosen item starts in add mode.
    /// </summary>
    private async void slbKm_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        FormKenmerk newForm = new FormKenmerk();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          KenmerkModel selectedItem = newForm.GetSelectedList<KenmerkModel>().FirstOrDefault();
          slbKm_oms.SelectedId = selectedItem.km_id;
          slbKm_oms.Text = selectedItem.km_oms;
          chbKm_oms.Checked = false;
        }
      }
      else if (e.Button.Kind == ButtonPredefines.Delete)
      {
        slbKm_oms.SelectedId = -1;
        slbKm_oms.Text = "";
      }
      CheckControls();
    }

    /// <summary>
    /// Only repaints; DoMultiEdit reads the box to choose between insert and delete.
    /// </summary>
    private void chbKm_oms_CheckedChanged(object sender, EventArgs e)
    {
      CheckControls();
    }

    private void chbUk_inscheckedJa_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_inscheckedJa.Checked)
        if (chbUk_inscheckedNee.Checked)
          chbUk_inscheckedNee.Checked = false;
      CheckControls();
    }

    private void chbUk_inscheckedNee_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_inscheckedNee.Checked)
        if (chbUk_inscheckedJa.Checked)
          chbUk_inscheckedJa.Checked = false;
      CheckControls();
    }

    private void chbSmsCheckJa_CheckedChanged(object sender, EventArgs e)
    {
      if (chbSmsCheckJa.Checked)
        if (chbSmsCheckNee.Checked)
          chbSmsCheckNee.Checked = false;
      CheckControls();
    }

    private void chbSmsCheckNee_CheckedChanged(object sender, EventArgs e)
    {
      if (chbSmsCheckNee.Checked)
        if (chbSmsCheckJa.Checked)
          chbSmsCheckJa.Checked = false;
      CheckControls();
    }

    /// <summary>
    /// Runs after BeforeShow. A disabled Ok at this point means missing edit permission or a failed
    /// filiaal check, so the form closes without letting the user edit.
    /// </summary>
    private void FormUzkEditMulti_OurAfterShow(object sender, EventArgs e)
    {
      if (!psbOk.Enabled)
        this.Close();
    }

    /// <summary>
    /// Same flow as slbUn_code_ButtonClick, filling slbIr_oms from FormInschrijfReden.
    /// </summary>
    private async void slbIr_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        FormInschrijfReden newForm = new FormInschrijfReden();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          InschrijfRedenModel selectedItem = newForm.GetSelectedList<InschrijfRedenModel>().FirstOrDefault();
          slbIr_oms.SelectedId = selectedItem.ir_id;
          slbIr_oms.Text = selectedItem.ir_oms;
          chbIr_oms.Checked = false;
        }
      }
      else if (e.Button.Kind == ButtonPredefines.Delete)
      {
        slbIr_oms.SelectedId = -1;
        slbIr_oms.Text = "";
      }
      CheckControls();
    }

    /// <summary>
    /// Ticking empties the lookup so the red label means set uk_ir_id to null in DoMultiEdit.
    /// </summary>
    private void chbIr_oms_CheckedChanged(object sender, EventArgs e)
    {
      if (chbIr_oms.Checked)
      {
        slbIr_oms.EditValue = null;
        slbIr_oms.Text = "";
        slbIr_oms.SelectedId = -1;
      }
      CheckControls();
    }

    /// <summary>
    /// Keeps the zzp pair exclusive, like the other Ja/Nee handlers.
    /// </summary>
    private void chbUk_zzpJa_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_zzpJa.Checked)
        if (chbUk_zzpNee.Checked)
          chbUk_zzpNee.Checked = false;
      CheckControls();
    }

    private void chbUk_zzpNee_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUk_zzpNee.Checked)
        if (chbUk_zzpJa.Checked)
          chbUk_zzpJa.Checked = false;
      CheckControls();
    }

    /// <summary>
    /// Ticking empties the lookup so the red label means set uk_us_idins to null in DoMultiEdit.
    /// </summary>
    private void chbUs_naamIns_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUs_naamIns.Checked)
      {
        slbUs_naamIns.EditValue = null;
        slbUs_naamIns.Text = "";
        slbUs_naamIns.SelectedId = -1;
      }
      CheckControls();
    }

    private void chbUs_naamRelbeh_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUs_naamRelbeh.Checked)
      {
        slbUs_naamRelbeh.EditValue = null;
        slbUs_naamRelbeh.Text = "";
        slbUs_naamRelbeh.SelectedId = -1;
      }
      CheckControls();
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Builds and wires the controls. Each lookup starts at SelectedId -1 with its editor
    /// read-only, so its value changes through the button and checkbox handlers in this class.
    /// OurBeforeShow and OurAfterShow are hooked near the end of this method.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUzkEditMulti));
      EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions editorButtonImageOptions6 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions editorButtonImageOptions7 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
      this.psbOk = new OurButton();
      this.psbCancel = new OurButton();
      this.lblUk_fi_id = new LabelControl();
      this.cmbUk_fi_id = new OurLookUpEdit();
      this.chbUk_slapendJa = new OurCheckBox();
      this.slbUi_naam = new OurButtonEdit();
      this.lblUi_naam = new LabelControl();
      this.slbUn_code = new OurButtonEdit();
      this.lblUn_code = new LabelControl();
      this.slbBm_naam = new OurButtonEdit();
      this.lblBm_naam = new LabelControl();
      this.chbUi_naam = new OurCheckBox();
      this.lblUk_slapend = new LabelControl();
      this.chbBm_naam = new OurCheckBox();
      this.chbUn_code = new OurCheckBox();
      this.lblReccount = new LabelControl();
      this.chbUk_slapendNee = new OurCheckBox();
      this.chbZv_naam = new OurCheckBox();
      this.slbZv_naam = new OurButtonEdit();
      this.lblZv_naam = new LabelControl();
      this.chbUk_blokNee = new OurCheckBox();
      this.lblUk_blok = new LabelControl();
      this.chbUk_blokJa = new OurCheckBox();
      this.chbUk_idcheckedNee = new OurCheckBox();
      this.lblUk_idchecked = new LabelControl();
      this.chbUk_idcheckedJa = new OurCheckBox();
      this.sleUk_uurloon = new OurTextEditNum();
      this.lblUk_uurloon = new LabelControl();
      this.chbKm_oms = new OurCheckBox();
      this.slbKm_oms = new OurButtonEdit();
      this.lblKm_oms = new LabelControl();
      this.chbUk_inscheckedNee = new OurCheckBox();
      this.lblUk_inschecked = new LabelControl();
      this.chbUk_inscheckedJa = new OurCheckBox();
      this.lblSmsCheck = new LabelControl();
      this.chbSmsCheckNee = new OurCheckBox();
      this.chbSmsCheckJa = new OurCheckBox();
      this.chbIr_oms = new OurCheckBox();
      this.slbIr_oms = new OurButtonEdit();
      this.lblIr_oms = new LabelControl();
      this.chbUk_inschrijverNee = new OurCheckBox();
      this.lblUk_inschrijver = new LabelControl();
      this.chbUk_inschrijverJa = new OurCheckBox();
      this.chbUk_zzpNee = new OurCheckBox();
      this.lblUk_zzp = new LabelControl();
      this.chbUk_zzpJa = new OurCheckBox();
      this.chbUs_naamIns = new OurCheckBox();
      this.slbUs_naamIns = new OurButtonEdit();
      this.lblUs_naamIns = new LabelControl();
      this.chbUs_naamRelbeh = new OurCheckBox();
      this.slbUs_naamRelbeh = new OurButtonEdit();
      this.lblUs_naamRelbeh = new LabelControl();
      ((ISupportInitialize)(this.psbOk)).BeginInit();
      ((ISupportInitialize)(this.psbCancel)).BeginInit();
      ((ISupportInitialize)(this.cmbUk_fi_id)).BeginInit();
      ((ISupportInitialize)(this.cmbUk_fi_id.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_slapendJa.Properties)).BeginInit();
      ((ISupportInitialize)(this.slbUi_naam)).BeginInit();
      ((ISupportInitialize)(this.slbUi_naam.Properties)).BeginInit();
      ((ISupportInitialize)(this.slbUn_code)).BeginInit();
      ((ISupportInitialize)(this.slbUn_code.Properties)).BeginInit();
      ((ISupportInitialize)(this.slbBm_naam)).BeginInit();
      ((ISupportInitialize)(this.slbBm_naam.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUi_naam.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbBm_naam.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUn_code.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_slapendNee.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbZv_naam.Properties)).BeginInit();
      ((ISupportInitialize)(this.slbZv_naam)).BeginInit();
      ((ISupportInitialize)(this.slbZv_naam.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_blokNee.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_blokJa.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_idcheckedNee.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_idcheckedJa.Properties)).BeginInit();
      ((ISupportInitialize)(this.sleUk_uurloon)).BeginInit();
      ((ISupportInitialize)(this.sleUk_uurloon.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbKm_oms.Properties)).BeginInit();
      ((ISupportInitialize)(this.slbKm_oms)).BeginInit();
      ((ISupportInitialize)(this.slbKm_oms.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_inscheckedNee.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_inscheckedJa.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbSmsCheckNee.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbSmsCheckJa.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbIr_oms.Properties)).BeginInit();
      ((ISupportInitialize)(this.slbIr_oms)).BeginInit();
      ((ISupportInitialize)(this.slbIr_oms.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_inschrijverNee.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_inschrijverJa.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_zzpNee.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUk_zzpJa.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUs_naamIns.Properties)).BeginInit();
      ((ISupportInitialize)(this.slbUs_naamIns)).BeginInit();
      ((ISupportInitialize)(this.slbUs_naamIns.Properties)).BeginInit();
      ((ISupportInitialize)(this.chbUs_naamRelbeh.Properties)).BeginInit();
      ((ISupportInitialize)(this.slbUs_naamRelbeh)).BeginInit();
      ((ISupportInitialize)(this.slbUs_naamRelbeh.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // psbOk
      // 
      resources.ApplyResources(this.psbOk, "psbOk");
      this.psbOk.Name = "psbOk";
      this.psbOk.Click += new EventHandler(this.psbOk_Click);
      // 
      // psbCancel
      // 
      resources.ApplyResources(this.psbCancel, "psbCancel");
      this.psbCancel.Name = "psbCancel";
      this.psbCancel.Click += new EventHandler(this.psbCancel_Click);
      // 
      // lblUk_fi_id
      // 
      resources.ApplyResources(this.lblUk_fi_id, "lblUk_fi_id");
      this.lblUk_fi_id.Name = "lblUk_fi_id";
      // 
      // cmbUk_fi_id
      // 
      resources.ApplyResources(this.cmbUk_fi_id, "cmbUk_fi_id");
      this.cmbUk_fi_id.Name = "cmbUk_fi_id";
      this.cmbUk_fi_id.OurReadOnly = false;
      this.cmbUk_fi_id.PopupWidthSameAsControlWidth = true;
      this.cmbUk_fi_id.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("cmbUk_fi_id.Properties.Buttons")),
            new EditorButton((ButtonPredefines)resources.GetObject("cmbUk_fi_id.Properties.Buttons1"))});
      this.cmbUk_fi_id.Properties.PopupFormMinSize = new Size(10, 0);
      this.cmbUk_fi_id.Properties.PopupWidth = 100;
      this.cmbUk_fi_id.Properties.ShowHeader = false;
      this.cmbUk_fi_id.ButtonClick += new ButtonPressedEventHandler(this.cmbUk_fi_id_ButtonClick);
      this.cmbUk_fi_id.EditValueChanged += new EventHandler(this.cmbUk_fi_id_EditValueChanged);
      // 
      // chbUk_slapendJa
      // 
      this.chbUk_slapendJa.BindByName = true;
      resources.ApplyResources(this.chbUk_slapendJa, "chbUk_slapendJa");
      this.chbUk_slapendJa.Name = "chbUk_slapendJa";
      this.chbUk_slapendJa.Properties.Caption = resources.GetString("chbUk_slapendJa.Properties.Caption");
      this.chbUk_slapendJa.CheckedChanged += new EventHandler(this.chbUk_slapendJa_CheckedChanged);
      // 
      // slbUi_naam
      // 
      this.slbUi_naam.BindByName = true;
      this.slbUi_naam.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbUi_naam, "slbUi_naam");
      this.slbUi_naam.Name = "slbUi_naam";
      this.slbUi_naam.OurReadOnly = true;
      this.slbUi_naam.Properties.AutoHeight = (bool)resources.GetObject("slbUi_naam.Properties.AutoHeight");
      editorButtonImageOptions1.EnableTransparency = false;
      this.slbUi_naam.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("slbUi_naam.Properties.Buttons"), resources.GetString("slbUi_naam.Properties.Buttons1"), (int)resources.GetObject("slbUi_naam.Properties.Buttons2"), (bool)resources.GetObject("slbUi_naam.Properties.Buttons3"), (bool)resources.GetObject("slbUi_naam.Properties.Buttons4"), (bool)resources.GetObject("slbUi_naam.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbUi_naam.Properties.Buttons6"), resources.GetObject("slbUi_naam.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbUi_naam.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbUi_naam.Properties.Buttons9")),
            new EditorButton((ButtonPredefines)resources.GetObject("slbUi_naam.Properties.Buttons10"))});
      this.slbUi_naam.Properties.ReadOnly = true;
      this.slbUi_naam.SelectedId = -1;
      this.slbUi_naam.SelectedIdList = "";
      this.slbUi_naam.ButtonClick += new ButtonPressedEventHandler(this.slbUi_naam_ButtonClick);
      // 
      // lblUi_naam
      // 
      resources.ApplyResources(this.lblUi_naam, "lblUi_naam");
      this.lblUi_naam.Name = "lblUi_naam";
      // 
      // slbUn_code
      // 
      this.slbUn_code.BindByName = true;
      this.slbUn_code.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbUn_code, "slbUn_code");
      this.slbUn_code.Name = "slbUn_code";
      this.slbUn_code.OurReadOnly = true;
      this.slbUn_code.Properties.AutoHeight = (bool)resources.GetObject("slbUn_code.Properties.AutoHeight");
      editorButtonImageOptions2.EnableTransparency = false;
      this.slbUn_code.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("slbUn_code.Properties.Buttons"), resources.GetString("slbUn_code.Properties.Buttons1"), (int)resources.GetObject("slbUn_code.Properties.Buttons2"), (bool)resources.GetObject("slbUn_code.Properties.Buttons3"), (bool)resources.GetObject("slbUn_code.Properties.Buttons4"), (bool)resources.GetObject("slbUn_code.Properties.Buttons5"), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbUn_code.Properties.Buttons6"), resources.GetObject("slbUn_code.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbUn_code.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbUn_code.Properties.Buttons9")),
            new EditorButton((ButtonPredefines)resources.GetObject("slbUn_code.Properties.Buttons10"))});
      this.slbUn_code.Properties.ReadOnly = true;
      this.slbUn_code.SelectedId = -1;
      this.slbUn_code.SelectedIdList = "";
      this.slbUn_code.ButtonClick += new ButtonPressedEventHandler(this.slbUn_code_ButtonClick);
      // 
      // lblUn_code
      // 
      resources.ApplyResources(this.lblUn_code, "lblUn_code");
      this.lblUn_code.Name = "lblUn_code";
      // 
      // slbBm_naam
      // 
      this.slbBm_naam.BindByName = true;
      this.slbBm_naam.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbBm_naam, "slbBm_naam");
      this.slbBm_naam.Name = "slbBm_naam";
      this.slbBm_naam.OurReadOnly = true;
      this.slbBm_naam.Properties.AutoHeight = (bool)resources.GetObject("slbBm_naam.Properties.AutoHeight");
      editorButtonImageOptions3.EnableTransparency = false;
      this.slbBm_naam.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("slbBm_naam.Properties.Buttons"), resources.GetString("slbBm_naam.Properties.Buttons1"), (int)resources.GetObject("slbBm_naam.Properties.Buttons2"), (bool)resources.GetObject("slbBm_naam.Properties.Buttons3"), (bool)resources.GetObject("slbBm_naam.Properties.Buttons4"), (bool)resources.GetObject("slbBm_naam.Properties.Buttons5"), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("slbBm_naam.Properties.Buttons6"), resources.GetObject("slbBm_naam.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbBm_naam.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbBm_naam.Properties.Buttons9")),
            new EditorButton((ButtonPredefines)resources.GetObject("slbBm_naam.Properties.Buttons10"))});
      this.slbBm_naam.Properties.ReadOnly = true;
      this.slbBm_naam.SelectedId = -1;
      this.slbBm_naam.SelectedIdList = "";
      this.slbBm_naam.ButtonClick += new ButtonPressedEventHandler(this.slbBm_naam_ButtonClick);
      // 
      // lblBm_naam
      // 
      resources.ApplyResources(this.lblBm_naam, "lblBm_naam");
      this.lblBm_naam.Name = "lblBm_naam";
      // 
      // chbUi_naam
      // 
      this.chbUi_naam.BindByName = true;
      resources.ApplyResources(this.chbUi_naam, "chbUi_naam");
      this.chbUi_naam.Name = "chbUi_naam";
      this.chbUi_naam.Properties.Caption = resources.GetString("chbUi_naam.Properties.Caption");
      this.chbUi_naam.CheckedChanged += new EventHandler(this.chbUi_naam_CheckedChanged);
      // 
      // lblUk_slapend
      // 
      resources.ApplyResources(this.lblUk_slapend, "lblUk_slapend");
      this.lblUk_slapend.Name = "lblUk_slapend";
      // 
      // chbBm_naam
      // 
      this.chbBm_naam.BindByName = true;
      resources.ApplyResources(this.chbBm_naam, "chbBm_naam");
      this.chbBm_naam.Name = "chbBm_naam";
      this.chbBm_naam.Properties.Caption = resources.GetString("chbBm_naam.Properties.Caption");
      this.chbBm_naam.CheckedChanged += new EventHandler(this.chbBm_naam_CheckedChanged);
      // 
      // chbUn_code
      // 
      this.chbUn_code.BindByName = true;
      resources.ApplyResources(this.chbUn_code, "chbUn_code");
      this.chbUn_code.Name = "chbUn_code";
      this.chbUn_code.Properties.Caption = resources.GetString("chbUn_code.Properties.Caption");
      this.chbUn_code.CheckedChanged += new EventHandler(this.chbUn_code_CheckedChanged);
      // 
      // lblReccount
      // 
      this.lblReccount.Appearance.Font = (Font)resources.GetObject("lblReccount.Appearance.Font");
      this.lblReccount.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblReccount, "lblReccount");
      this.lblReccount.Name = "lblReccount";
      // 
      // chbUk_slapendNee
      // 
      this.chbUk_slapendNee.BindByName = true;
      resources.ApplyResources(this.chbUk_slapendNee, "chbUk_slapendNee");
      this.chbUk_slapendNee.Name = "chbUk_slapendNee";
      this.chbUk_slapendNee.Properties.Caption = resources.GetString("chbUk_slapendNee.Properties.Caption");
      this.chbUk_slapendNee.CheckedChanged += new EventHandler(this.chbUk_slapendNee_CheckedChanged);
      // 
      // chbZv_naam
      // 
      this.chbZv_naam.BindByName = true;
      resources.ApplyResources(this.chbZv_naam, "chbZv_naam");
      this.chbZv_naam.Name = "chbZv_naam";
      this.chbZv_naam.Properties.Caption = resources.GetString("chbZv_naam.Properties.Caption");
      this.chbZv_naam.CheckedChanged += new EventHandler(this.chbZv_naam_CheckedChanged);
      // 
      // slbZv_naam
      // 
      this.slbZv_naam.BindByName = true;
      this.slbZv_naam.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbZv_naam, "slbZv_naam");
      this.slbZv_naam.Name = "slbZv_naam";
      this.slbZv_naam.OurReadOnly = true;
      this.slbZv_naam.Properties.AutoHeight = (bool)resources.GetObject("slbZv_naam.Properties.AutoHeight");
      editorButtonImageOptions4.EnableTransparency = false;
      this.slbZv_naam.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("slbZv_naam.Properties.Buttons"), resources.GetString("slbZv_naam.Properties.Buttons1"), (int)resources.GetObject("slbZv_naam.Properties.Buttons2"), (bool)resources.GetObject("slbZv_naam.Properties.Buttons3"), (bool)resources.GetObject("slbZv_naam.Properties.Buttons4"), (bool)resources.GetObject("slbZv_naam.Properties.Buttons5"), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("slbZv_naam.Properties.Buttons6"), resources.GetObject("slbZv_naam.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbZv_naam.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbZv_naam.Properties.Buttons9")),
            new EditorButton((ButtonPredefines)resources.GetObject("slbZv_naam.Properties.Buttons10"))});
      this.slbZv_naam.Properties.ReadOnly = true;
      this.slbZv_naam.SelectedId = -1;
      this.slbZv_naam.SelectedIdList = "";
      this.slbZv_naam.ButtonClick += new ButtonPressedEventHandler(this.slbZv_naam_ButtonClick);
      // 
      // lblZv_naam
      // 
      resources.ApplyResources(this.lblZv_naam, "lblZv_naam");
      this.lblZv_naam.Name = "lblZv_naam";
      // 
      // chbUk_blokNee
      // 
      this.chbUk_blokNee.BindByName = true;
      resources.ApplyResources(this.chbUk_blokNee, "chbUk_blokNee");
      this.chbUk_blokNee.Name = "chbUk_blokNee";
      this.chbUk_blokNee.Properties.Caption = resources.GetString("chbUk_blokNee.Properties.Caption");
      this.chbUk_blokNee.CheckedChanged += new EventHandler(this.chbUk_blokNee_CheckedChanged);
      // 
      // lblUk_blok
      // 
      resources.ApplyResources(this.lblUk_blok, "lblUk_blok");
      this.lblUk_blok.Name = "lblUk_blok";
      // 
      // chbUk_blokJa
      // 
      this.chbUk_blokJa.BindByName = true;
      resources.ApplyResources(this.chbUk_blokJa, "chbUk_blokJa");
      this.chbUk_blokJa.Name = "chbUk_blokJa";
      this.chbUk_blokJa.Properties.Caption = resources.GetString("chbUk_blokJa.Properties.Caption");
      this.chbUk_blokJa.CheckedChanged += new EventHandler(this.chbUk_blokJa_CheckedChanged);
      // 
      // chbUk_idcheckedNee
      // 
      this.chbUk_idcheckedNee.BindByName = true;
      resources.ApplyResources(this.chbUk_idcheckedNee, "chbUk_idcheckedNee");
      this.chbUk_idcheckedNee.Name = "chbUk_idcheckedNee";
      this.chbUk_idcheckedNee.Properties.Caption = resources.GetString("chbUk_idcheckedNee.Properties.Caption");
      this.chbUk_idcheckedNee.CheckedChanged += new EventHandler(this.chbUk_idcheckedNee_CheckedChanged);
      // 
      // lblUk_idchecked
      // 
      resources.ApplyResources(this.lblUk_idchecked, "lblUk_idchecked");
      this.lblUk_idchecked.Name = "lblUk_idchecked";
      // 
      // chbUk_idcheckedJa
      // 
      this.chbUk_idcheckedJa.BindByName = true;
      resources.ApplyResources(this.chbUk_idcheckedJa, "chbUk_idcheckedJa");
      this.chbUk_idcheckedJa.Name = "chbUk_idcheckedJa";
      this.chbUk_idcheckedJa.Properties.Caption = resources.GetString("chbUk_idcheckedJa.Properties.Caption");
      this.chbUk_idcheckedJa.CheckedChanged += new EventHandler(this.chbUk_idcheckedJa_CheckedChanged);
      // 
      // sleUk_uurloon
      // 
      this.sleUk_uurloon.BindByName = true;
      resources.ApplyResources(this.sleUk_uurloon, "sleUk_uurloon");
      this.sleUk_uurloon.EmptyIsNull = false;
      this.sleUk_uurloon.Name = "sleUk_uurloon";
      this.sleUk_uurloon.Properties.AutoHeight = (bool)resources.GetObject("sleUk_uurloon.Properties.AutoHeight");
      this.sleUk_uurloon.Properties.Mask.EditMask = resources.GetString("sleUk_uurloon.Properties.Mask.EditMask");
      this.sleUk_uurloon.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUk_uurloon.Properties.Mask.MaskType");
      this.sleUk_uurloon.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleUk_uurloon.Properties.Mask.UseMaskAsDisplayFormat");
      this.sleUk_uurloon.ZeroIsNull = false;
      this.sleUk_uurloon.Leave += new EventHandler(this.sleUk_uurloon_Leave);
      // 
      // lblUk_uurloon
      // 
      resources.ApplyResources(this.lblUk_uurloon, "lblUk_uurloon");
      this.lblUk_uurloon.Name = "lblUk_uurloon";
      // 
      // chbKm_oms
      // 
      this.chbKm_oms.BindByName = true;
      resources.ApplyResources(this.chbKm_oms, "chbKm_oms");
      this.chbKm_oms.Name = "chbKm_oms";
      this.chbKm_oms.Properties.Caption = resources.GetString("chbKm_oms.Properties.Caption");
      this.chbKm_oms.CheckedChanged += new EventHandler(this.chbKm_oms_CheckedChanged);
      // 
      // slbKm_oms
      // 
      this.slbKm_oms.BindByName = true;
      this.slbKm_oms.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbKm_oms, "slbKm_oms");
      this.slbKm_oms.Name = "slbKm_oms";
      this.slbKm_oms.OurReadOnly = true;
      this.slbKm_oms.Properties.AutoHeight = (bool)resources.GetObject("slbKm_oms.Properties.AutoHeight");
      editorButtonImageOptions5.EnableTransparency = false;
      this.slbKm_oms.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("slbKm_oms.Properties.Buttons"), resources.GetString("slbKm_oms.Properties.Buttons1"), (int)resources.GetObject("slbKm_oms.Properties.Buttons2"), (bool)resources.GetObject("slbKm_oms.Properties.Buttons3"), (bool)resources.GetObject("slbKm_oms.Properties.Buttons4"), (bool)resources.GetObject("slbKm_oms.Properties.Buttons5"), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("slbKm_oms.Properties.Buttons6"), resources.GetObject("slbKm_oms.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbKm_oms.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbKm_oms.Properties.Buttons9")),
            new EditorButton((ButtonPredefines)resources.GetObject("slbKm_oms.Properties.Buttons10"))});
      this.slbKm_oms.Properties.ReadOnly = true;
      this.slbKm_oms.SelectedId = -1;
      this.slbKm_oms.SelectedIdList = "";
      this.slbKm_oms.ButtonClick += new ButtonPressedEventHandler(this.slbKm_oms_ButtonClick);
      // 
      // lblKm_oms
      // 
      resources.ApplyResources(this.lblKm_oms, "lblKm_oms");
      this.lblKm_oms.Name = "lblKm_oms";
      // 
      // chbUk_inscheckedNee
      // 
      this.chbUk_inscheckedNee.BindByName = true;
      resources.ApplyResources(this.chbUk_inscheckedNee, "chbUk_inscheckedNee");
      this.chbUk_inscheckedNee.Name = "chbUk_inscheckedNee";
      this.chbUk_inscheckedNee.Properties.Caption = resources.GetString("chbUk_inscheckedNee.Properties.Caption");
      this.chbUk_inscheckedNee.CheckedChanged += new EventHandler(this.chbUk_inscheckedNee_CheckedChanged);
      // 
      // lblUk_inschecked
      // 
      resources.ApplyResources(this.lblUk_inschecked, "lblUk_inschecked");
      this.lblUk_inschecked.Name = "lblUk_inschecked";
      // 
      // chbUk_inscheckedJa
      // 
      this.chbUk_inscheckedJa.BindByName = true;
      resources.ApplyResources(this.chbUk_inscheckedJa, "chbUk_inscheckedJa");
      this.chbUk_inscheckedJa.Name = "chbUk_inscheckedJa";
      this.chbUk_inscheckedJa.Properties.Caption = resources.GetString("chbUk_inscheckedJa.Properties.Caption");
      this.chbUk_inscheckedJa.CheckedChanged += new EventHandler(this.chbUk_inscheckedJa_CheckedChanged);
      // 
      // lblSmsCheck
      // 
      resources.ApplyResources(this.lblSmsCheck, "lblSmsCheck");
      this.lblSmsCheck.Name = "lblSmsCheck";
      // 
      // chbSmsCheckNee
      // 
      this.chbSmsCheckNee.BindByName = true;
      resources.ApplyResources(this.chbSmsCheckNee, "chbSmsCheckNee");
      this.chbSmsCheckNee.Name = "chbSmsCheckNee";
      this.chbSmsCheckNee.Properties.Caption = resources.GetString("chbSmsCheckNee.Properties.Caption");
      this.chbSmsCheckNee.CheckedChanged += new EventHandler(this.chbSmsCheckNee_CheckedChanged);
      // 
      // chbSmsCheckJa
      // 
      this.chbSmsCheckJa.BindByName = true;
      resources.ApplyResources(this.chbSmsCheckJa, "chbSmsCheckJa");
      this.chbSmsCheckJa.Name = "chbSmsCheckJa";
      this.chbSmsCheckJa.Properties.Caption = resources.GetString("chbSmsCheckJa.Properties.Caption");
      this.chbSmsCheckJa.CheckedChanged += new EventHandler(this.chbSmsCheckJa_CheckedChanged);
      // 
      // chbIr_oms
      // 
      this.chbIr_oms.BindByName = true;
      resources.ApplyResources(this.chbIr_oms, "chbIr_oms");
      this.chbIr_oms.Name = "chbIr_oms";
      this.chbIr_oms.Properties.Caption = resources.GetString("chbIr_oms.Properties.Caption");
      this.chbIr_oms.CheckedChanged += new EventHandler(this.chbIr_oms_CheckedChanged);
      // 
      // slbIr_oms
      // 
      this.slbIr_oms.BindByName = true;
      this.slbIr_oms.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbIr_oms, "slbIr_oms");
      this.slbIr_oms.Name = "slbIr_oms";
      this.slbIr_oms.OurReadOnly = true;
      this.slbIr_oms.Properties.AutoHeight = (bool)resources.GetObject("slbIr_oms.Properties.AutoHeight");
      editorButtonImageOptions6.EnableTransparency = false;
      this.slbIr_oms.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("slbIr_oms.Properties.Buttons"), resources.GetString("slbIr_oms.Properties.Buttons1"), (int)resources.GetObject("slbIr_oms.Properties.Buttons2"), (bool)resources.GetObject("slbIr_oms.Properties.Buttons3"), (bool)resources.GetObject("slbIr_oms.Properties.Buttons4"), (bool)resources.GetObject("slbIr_oms.Properties.Buttons5"), editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("slbIr_oms.Properties.Buttons6"), resources.GetObject("slbIr_oms.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIr_oms.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIr_oms.Properties.Buttons9")),
            new EditorButton((ButtonPredefines)resources.GetObject("slbIr_oms.Properties.Buttons10"))});
      this.slbIr_oms.Properties.ReadOnly = true;
      this.slbIr_oms.SelectedId = -1;
      this.slbIr_oms.SelectedIdList = "";
      this.slbIr_oms.ButtonClick += new ButtonPressedEventHandler(this.slbIr_oms_ButtonClick);
      // 
      // lblIr_oms
      // 
      resources.ApplyResources(this.lblIr_oms, "lblIr_oms");
      this.lblIr_oms.Name = "lblIr_oms";
      // 
      // chbUk_inschrijverNee
      // 
      this.chbUk_inschrijverNee.BindByName = true;
      resources.ApplyResources(this.chbUk_inschrijverNee, "chbUk_inschrijverNee");
      this.chbUk_inschrijverNee.Name = "chbUk_inschrijverNee";
      this.chbUk_inschrijverNee.Properties.Caption = resources.GetString("chbUk_inschrijverNee.Properties.Caption");
      this.chbUk_inschrijverNee.CheckedChanged += new EventHandler(this.chbUk_inschrijverNee_CheckedChanged);
      // 
      // lblUk_inschrijver
      // 
      resources.ApplyResources(this.lblUk_inschrijver, "lblUk_inschrijver");
      this.lblUk_inschrijver.Name = "lblUk_inschrijver";
      // 
      // chbUk_inschrijverJa
      // 
      this.chbUk_inschrijverJa.BindByName = true;
      resources.ApplyResources(this.chbUk_inschrijverJa, "chbUk_inschrijverJa");
      this.chbUk_inschrijverJa.Name = "chbUk_inschrijverJa";
      this.chbUk_inschrijverJa.Properties.Caption = resources.GetString("chbUk_inschrijverJa.Properties.Caption");
      this.chbUk_inschrijverJa.CheckedChanged += new EventHandler(this.chbUk_inschrijverJa_CheckedChanged);
      // 
      // chbUk_zzpNee
      // 
      this.chbUk_zzpNee.BindByName = true;
      resources.ApplyResources(this.chbUk_zzpNee, "chbUk_zzpNee");
      this.chbUk_zzpNee.Name = "chbUk_zzpNee";
      this.chbUk_zzpNee.Properties.Caption = resources.GetString("chbUk_zzpNee.Properties.Caption");
      this.chbUk_zzpNee.CheckedChanged += new EventHandler(this.chbUk_zzpNee_CheckedChanged);
      // 
      // lblUk_zzp
      // 
      resources.ApplyResources(this.lblUk_zzp, "lblUk_zzp");
      this.lblUk_zzp.Name = "lblUk_zzp";
      // 
      // chbUk_zzpJa
      // 
      this.chbUk_zzpJa.BindByName = true;
      resources.ApplyResources(this.chbUk_zzpJa, "chbUk_zzpJa");
      this.chbUk_zzpJa.Name = "chbUk_zzpJa";
      this.chbUk_zzpJa.Properties.Caption = resources.GetString("chbUk_zzpJa.Properties.Caption");
      this.chbUk_zzpJa.CheckedChanged += new EventHandler(this.chbUk_zzpJa_CheckedChanged);
      // 
      // chbUs_naamIns
      // 
      this.chbUs_naamIns.BindByName = true;
      resources.ApplyResources(this.chbUs_naamIns, "chbUs_naamIns");
      this.chbUs_naamIns.Name = "chbUs_naamIns";
      this.chbUs_naamIns.Properties.Caption = resources.GetString("chbUs_naamIns.Properties.Caption");
      this.chbUs_naamIns.CheckedChanged += new EventHandler(this.chbUs_naamIns_CheckedChanged);
      // 
      // slbUs_naamIns
      // 
      this.slbUs_naamIns.BindByName = true;
      this.slbUs_naamIns.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbUs_naamIns, "slbUs_naamIns");
      this.slbUs_naamIns.Name = "slbUs_naamIns";
      this.slbUs_naamIns.OurReadOnly = true;
      this.slbUs_naamIns.Properties.AutoHeight = (bool)resources.GetObject("slbUs_naamIns.Properties.AutoHeight");
      editorButtonImageOptions7.EnableTransparency = false;
      this.slbUs_naamIns.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("slbUs_naamIns.Properties.Buttons"), resources.GetString("slbUs_naamIns.Properties.Buttons1"), (int)resources.GetObject("slbUs_naamIns.Properties.Buttons2"), (bool)resources.GetObject("slbUs_naamIns.Properties.Buttons3"), (bool)resources.GetObject("slbUs_naamIns.Properties.Buttons4"), (bool)resources.GetObject("slbUs_naamIns.Properties.Buttons5"), editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, resources.GetString("slbUs_naamIns.Properties.Buttons6"), resources.GetObject("slbUs_naamIns.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbUs_naamIns.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbUs_naamIns.Properties.Buttons9")),
            new EditorButton((ButtonPredefines)resources.GetObject("slbUs_naamIns.Properties.Buttons10"))});
      this.slbUs_naamIns.Properties.ReadOnly = true;
      this.slbUs_naamIns.SelectedId = -1;
      this.slbUs_naamIns.SelectedIdList = "";
      this.slbUs_naamIns.ButtonClick += new ButtonPressedEventHandler(this.slbUs_naamIns_ButtonClick);
      // 
      // lblUs_naamIns
      // 
      resources.ApplyResources(this.lblUs_naamIns, "lblUs_naamIns");
      this.lblUs_naamIns.Name = "lblUs_naamIns";
      // 
      // chbUs_naamRelbeh
      // 
      this.chbUs_naamRelbeh.BindByName = true;
      resources.ApplyResources(this.chbUs_naamRelbeh, "chbUs_naamRelbeh");
      this.chbUs_naamRelbeh.Name = "chbUs_naamRelbeh";
      this.chbUs_naamRelbeh.Properties.Caption = resources.GetString("chbUs_naamRelbeh.Properties.Caption");
      this.chbUs_naamRelbeh.CheckedChanged += new EventHandler(this.chbUs_naamRelbeh_CheckedChanged);
      // 
      // slbUs_naamRelbeh
      // 
      EditorButtonImageOptions editorButtonImageOptions8 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
      this.slbUs_naamRelbeh.BindByName = true;
      this.slbUs_naamRelbeh.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbUs_naamRelbeh, "slbUs_naamRelbeh");
      this.slbUs_naamRelbeh.Name = "slbUs_naamRelbeh";
      this.slbUs_naamRelbeh.OurReadOnly = true;
      this.slbUs_naamRelbeh.Properties.AutoHeight = (bool)resources.GetObject("slbUs_naamRelbeh.Properties.AutoHeight");
      editorButtonImageOptions8.EnableTransparency = false;
      this.slbUs_naamRelbeh.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("slbUs_naamRelbeh.Properties.Buttons"), resources.GetString("slbUs_naamRelbeh.Properties.Buttons1"), (int)resources.GetObject("slbUs_naamRelbeh.Properties.Buttons2"), (bool)resources.GetObject("slbUs_naamRelbeh.Properties.Buttons3"), (bool)resources.GetObject("slbUs_naamRelbeh.Properties.Buttons4"), (bool)resources.GetObject("slbUs_naamRelbeh.Properties.Buttons5"), editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, resources.GetString("slbUs_naamRelbeh.Properties.Buttons6"), resources.GetObject("slbUs_naamRelbeh.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbUs_naamRelbeh.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbUs_naamRelbeh.Properties.Buttons9")),
            new EditorButton((ButtonPredefines)resources.GetObject("slbUs_naamRelbeh.Properties.Buttons10"))});
      this.slbUs_naamRelbeh.Properties.ReadOnly = true;
      this.slbUs_naamRelbeh.SelectedId = -1;
      this.slbUs_naamRelbeh.SelectedIdList = "";
      this.slbUs_naamRelbeh.ButtonClick += new ButtonPressedEventHandler(this.slbUs_naamRelbeh_ButtonClick);
      // 
      // lblUs_naamRelbeh
      // 
      resources.ApplyResources(this.lblUs_naamRelbeh, "lblUs_naamRelbeh");
      this.lblUs_naamRelbeh.Name = "lblUs_naamRelbeh";
      // 
      // FormUzkEditMulti
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.chbUs_naamRelbeh);
      this.Controls.Add(this.slbUs_naamRelbeh);
      this.Controls.Add(this.lblUs_naamRelbeh);
      this.Controls.Add(this.chbUs_naamIns);
      this.Controls.Add(this.slbUs_naamIns);
      this.Controls.Add(this.lblUs_naamIns);
      this.Controls.Add(this.chbUk_zzpNee);
      this.Controls.Add(this.lblUk_zzp);
      this.Controls.Add(this.chbUk_zzpJa);
      this.Controls.Add(this.chbUk_inschrijverNee);
      this.Controls.Add(this.lblUk_inschrijver);
      this.Controls.Add(this.chbUk_inschrijverJa);
      this.Controls.Add(this.chbIr_oms);
      this.Controls.Add(this.slbIr_oms);
      this.Controls.Add(this.lblIr_oms);
      this.Controls.Add(this.chbSmsCheckNee);
      this.Controls.Add(this.chbSmsCheckJa);
      this.Controls.Add(this.lblSmsCheck);
      this.Controls.Add(this.chbUk_inscheckedNee);
      this.Controls.Add(this.lblUk_inschecked);
      this.Controls.Add(this.chbUk_inscheckedJa);
      this.Controls.Add(this.chbKm_oms);
      this.Controls.Add(this.slbKm_oms);
      this.Controls.Add(this.lblKm_oms);
      this.Controls.Add(this.lblUk_uurloon);
      this.Controls.Add(this.sleUk_uurloon);
      this.Controls.Add(this.chbUk_idcheckedNee);
      this.Controls.Add(this.lblUk_idchecked);
      this.Controls.Add(this.chbUk_idcheckedJa);
      this.Controls.Add(this.chbUk_blokNee);
      this.Controls.Add(this.lblUk_blok);
      this.Controls.Add(this.chbUk_blokJa);
      this.Controls.Add(this.chbZv_naam);
      this.Controls.Add(this.slbZv_naam);
      this.Controls.Add(this.lblZv_naam);
      this.Controls.Add(this.chbUk_slapendNee);
      this.Controls.Add(this.lblReccount);
      this.Controls.Add(this.chbUn_code);
      this.Controls.Add(this.chbBm_naam);
      this.Controls.Add(this.lblUk_slapend);
      this.Controls.Add(this.chbUi_naam);
      this.Controls.Add(this.slbUi_naam);
      this.Controls.Add(this.lblUi_naam);
      this.Controls.Add(this.slbUn_code);
      this.Controls.Add(this.lblUn_code);
      this.Controls.Add(this.slbBm_naam);
      this.Controls.Add(this.lblBm_naam);
      this.Controls.Add(this.lblUk_fi_id);
      this.Controls.Add(this.cmbUk_fi_id);
      this.Controls.Add(this.chbUk_slapendJa);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Name = "FormUzkEditMulti";
      this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      this.OurAfterShow += new FormBase2.OurAfterShowEventHandler(this.FormUzkEditMulti_OurAfterShow);
      ((ISupportInitialize)(this.psbOk)).EndInit();
      ((ISupportInitialize)(this.psbCancel)).EndInit();
      ((ISupportInitialize)(this.cmbUk_fi_id.Properties)).EndInit();
      ((ISupportInitialize)(this.cmbUk_fi_id)).EndInit();
      ((ISupportInitialize)(this.chbUk_slapendJa.Properties)).EndInit();
      ((ISupportInitialize)(this.slbUi_naam.Properties)).EndInit();
      ((ISupportInitialize)(this.slbUi_naam)).EndInit();
      ((ISupportInitialize)(this.slbUn_code.Properties)).EndInit();
      ((ISupportInitialize)(this.slbUn_code)).EndInit();
      ((ISupportInitialize)(this.slbBm_naam.Properties)).EndInit();
      ((ISupportInitialize)(this.slbBm_naam)).EndInit();
      ((ISupportInitialize)(this.chbUi_naam.Properties)).EndInit();
      ((ISupportInitialize)(this.chbBm_naam.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUn_code.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUk_slapendNee.Properties)).EndInit();
      ((ISupportInitialize)(this.chbZv_naam.Properties)).EndInit();
      ((ISupportInitialize)(this.slbZv_naam.Properties)).EndInit();
      ((ISupportInitialize)(this.slbZv_naam)).EndInit();
      ((ISupportInitialize)(this.chbUk_blokNee.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUk_blokJa.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUk_idcheckedNee.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUk_idcheckedJa.Properties)).EndInit();
      ((ISupportInitialize)(this.sleUk_uurloon.Properties)).EndInit();
      ((ISupportInitialize)(this.sleUk_uurloon)).EndInit();
      ((ISupportInitialize)(this.chbKm_oms.Properties)).EndInit();
      ((ISupportInitialize)(this.slbKm_oms.Properties)).EndInit();
      ((ISupportInitialize)(this.slbKm_oms)).EndInit();
      ((ISupportInitialize)(this.chbUk_inscheckedNee.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUk_inscheckedJa.Properties)).EndInit();
      ((ISupportInitialize)(this.chbSmsCheckNee.Properties)).EndInit();
      ((ISupportInitialize)(this.chbSmsCheckJa.Properties)).EndInit();
      ((ISupportInitialize)(this.chbIr_oms.Properties)).EndInit();
      ((ISupportInitialize)(this.slbIr_oms.Properties)).EndInit();
      ((ISupportInitialize)(this.slbIr_oms)).EndInit();
      ((ISupportInitialize)(this.chbUk_inschrijverNee.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUk_inschrijverJa.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUk_zzpNee.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUk_zzpJa.Properties)).EndInit();
      ((ISupportInitialize)(this.chbUs_naamIns.Properties)).EndInit();
      ((ISupportInitialize)(this.slbUs_naamIns.Properties)).EndInit();
      ((ISupportInitialize)(this.slbUs_naamIns)).EndInit();
      ((ISupportInitialize)(this.chbUs_naamRelbeh.Properties)).EndInit();
      ((ISupportInitialize)(this.slbUs_naamRelbeh.Properties)).EndInit();
      ((ISupportInitialize)(this.slbUs_naamRelbeh)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
