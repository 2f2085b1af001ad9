/*
 * Fills the hour lines of work letters in bulk for a set of placements and one start date.
 * BeforeShow loads the placement check list from the hours repository. psbStart_Click validates
 * the chosen mode, then walks that list. For every placement whose letter holds no hours yet, it
 * fetches the letter and writes hours in one of three ways: a fixed number per planned day, the
 * repository's day-planning routine, or a copy of a source letter picked through
 * psbUrenCopySelect. Copy mismatches are gathered in problemList and shown after the run, before
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
  public partial class FormWerkBriefGenerator : FormAppBase2
  {
    #region Members
    /// <summary>
    /// Collects one message per overtime or surcharge line that CopyWerkbrief could not match; it
    /// is cleared at the start of each run.
    /// </summary>
    private List<string> problemList = new List<string>();
    private List<PlaatsingWerkbriefCheckModel> mainList;
    private IUrenRepo repo;

    /// <summary>
    /// Source letter for copy mode, set only when the user picks a letter with more than zero total
    /// hours; doValidate blocks copy mode while it is null.
    /// </summary>
    protected WerkBriefModel werkBriefCopySource = null;

    #endregion //Members
    /// <summary>
    /// PlaatsingIds, StartDate and WeekNr are read by BeforeShow, so they must be set before the
    /// form is shown.
    /// </summary>
    public List<int> PlaatsingIds { get; set; }
    public DateTime StartDate { get; set; }
    public int WeekNr { get; set; }

    #region Constructor and Load

    public FormWerkBriefGenerator()
      : base()
    {

      this.InitializeComponent();
      repo = AppRoot.Get<IUrenRepo>();
    }

    private async Task BeforeShow(object sender, EventArgs e)
    {
      mainList = await repo.GetPlaatsingWerkbriefCheckList(this.PlaatsingIds, this.StartDate);

      // The label's designer text acts as the format template, so the count replaces its
      // placeholder.
      lblPlaatsingCount.Text = String.Format(lblPlaatsingCount.Text, mainList.Count);
      lblWeeknr.Text = String.Format(lblWeeknr.Text, WeekNr);
      CheckControls();
    }

    #endregion //Constructor and Load

    #region Control Events

    private void psbClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private bool doValidate()
    {
      bool result = true;

      // Only a warning: such letters are not blocked here but skipped later by the zero-hours
      // check in psbStart_Click.
      if (mainList.Any(m => m.werkbriefaanwezig && m.totaalureninwerkbrief > 0))
        OF.InfoBox(this.Text, RegelneefStrings.FormWerkBriefGenerator_SelectieBevatIngevuldZullenGeskipt);

      if (rdbUrenVast.Checked)
      {
        decimal urenNew = OF.ConvertToDecimal(sleUren.Text);
        // Accepts more than 0 up to and including 24: 8 or 24 passes, while 0 or 24.5 fails.
        if ((urenNew <= 0) || (urenNew > 24))
        {
          result = false;
          OF.InfoBox(this.Text, RegelneefStrings.FormWerkBriefGenerator_GeenGeldigAantalUren);
        }
      }
      else if (rdbUrenCopy.Checked)
      {
        if (werkBriefCopySource == null)
        {
          result = false;
          OF.InfoBox(this.Text, RegelneefStrings.FormWerkBriefGenerator_GeenWbAlsBron);
        }
      }

      return result;
    }

 
    private async void psbStart_Click(object sender, EventArgs e)
    {
      bool proceed = true;

      if (!doValidate())
        proceed = false;

      if (proceed == true)
      {
        problemList.Clear();
        using (new HourGlass())
        {
          foreach (var plaatsing in mainList)
          {
            // Letters that already hold hours are left untouched, so a second run does not
            // overwrite entered work.
            if (plaatsing.totaalureninwerkbrief == 0)
            {
              var wb = await repo.GetWerkBrief(plaatsing.pl_id, this.StartDate);

              // A placement without a letter for StartDate is passed over without a message.
              if (wb != null)
              {
                if (rdbUrenVast.Checked)
                  await SchrijfUrenVast(wb);

                else if (rdbUrenViaDagplanning.Checked)
                  await SchrijfUrenViaDagPlanning(wb);

                else if (rdbUrenCopy.Checked)
                  await CopyWerkbrief(this.werkBriefCopySource, wb);
              }
            }
          }
          // Sent once after the loop so that listening screens refresh their placement data.
          MessengerHelper.SendOurRefreshMessage("PLAATSING");
        }

        if (!problemList.IsNullOrEmpty())
          OF.InfoBoxScroll(SoltaZaStrings.Meldingen, String.Join("\r\n", problemList));
        this.Close();
      }
    }

    private async Task SchrijfUrenVast(WerkBriefModel wb)
    {
      // Hour type 1 is the normal-hours line; if the letter has none, nothing is written or saved.
      var normaleUrenRegel = wb.Uren.Where(m => m.ut_id == 1).SingleOrDefault();
      if (normaleUrenRegel != null)
      {
        decimal urenNew = OF.ConvertToDecimal(sleUren.Text);
        // Only planned days receive the value, and Saturday and Sunday also need their checkbox;
        // with 8 hours and only Saturday ticked, a Monday-to-Saturday plan gets 8 on six days.
        if (wb.pw_ma_gepland)
          normaleUrenRegel.wu_ma = urenNew;
        if (wb.pw_di_gepland)
          normaleUrenRegel.wu_di = urenNew;
        if (wb.pw_wo_gepland)
          normaleUrenRegel.wu_wo = urenNew;
        if (wb.pw_do_gepland)
          normaleUrenRegel.wu_do = urenNew;
        if (wb.pw_vr_gepland)
          normaleUrenRegel.wu_vr = urenNew;
        if ((wb.pw_za_gepland) && (this.chbWeekendZaterdag.Checked))
          normaleUrenRegel.wu_za = urenNew;
        if ((wb.pw_zo_gepland) && (this.chbWeekendZondag.Checked))
          normaleUrenRegel.wu_zo = urenNew;

        await repo.SaveWerkBrief(wb);
      }
    }

    private async Task SchrijfUrenViaDagPlanning(WerkBriefModel wb)
    {
      // Works on the letter's id only; the fetched model is neither changed nor saved here.
      await repo.SetWerkbriefNormaleUrenViaDagplanning(wb.pw_id);
    }

    private void FormPlaatsingWeekGenerator_OurAfterShow(object sender, EventArgs e)
    {
      this.psbStart.Focus();
    }

    private void CheckControls()
    {
      // The hours field and weekend options only matter in fixed mode, and the source picker only
      // in copy mode.
      this.lblUren.Enabled = this.rdbUrenVast.Checked;
      this.sleUren.Enabled = this.rdbUrenVast.Checked;
      this.lblWeekend.Enabled = this.rdbUrenVast.Checked;
      this.chbWeekendZaterdag.Enabled = this.rdbUrenVast.Checked;
      this.chbWeekendZondag.Enabled = this.rdbUrenVast.Checked;
      this.psbUrenCopySelect.Enabled = this.rdbUrenCopy.Checked;
    }

    private void rdbDagenViaPlaatsing_CheckedChanged(object sender, EventArgs e)
    {
      CheckControls();
    }

    #endregion //Control Events

    #region Private methods

    private async Task CopyWerkbrief(WerkBriefModel wbSource, WerkBriefModel wbTarget)
    {
      // eerst de normale uren.

      WerkBriefUrenPerDagModel normaleUrenSource = wbSource.Uren.Where(m => m.ut_id == 1).SingleOrDefault();
      WerkBriefUrenPerDagModel normaleUrenTarget = wbTarget.Uren.Where(m => m.ut_id == 1).SingleOrDefault();
      
      CopyUrenRegel(normaleUrenSource, normaleUrenTarget, wbTarget);
      
      // Only overtime (2) and surcharge (3) lines with hours are copied; source lines with a zero
      // total are ignored.
      foreach (var regelSource in wbSource.Uren.Where(m => (m.ut_id == 2 || m.ut_id == 3) && m.wu_totaal > 0))
      {
        // A target line matches on type plus both wage and rate percentages, and the first one is
        // taken if several match.
        WerkBriefUrenPerDagModel regelTarget = wbTarget.Uren.Where(m => 
          m.ut_id == regelSource.ut_id &&
          m.pp_uurloonperc == regelSource.pp_uurloonperc && 
          m.pp_tariefperc == regelSource.pp_tariefperc
        ).FirstOrDefault();

        if (regelTarget != null)
        {
          CopyUrenRegel(regelSource, regelTarget, wbTarget);
        }
        else
        {
          // Type 2 is reported as an overtime line; any other type reaching here is reported as a
          // surcharge line.
          string soort = regelSource.ut_id.Equals(2) ? RegelneefStrings.FormWerkBriefGenerator_Overwerkregel : RegelneefStrings.FormWerkBriefGenerator_Toeslagregel;
          problemList.Add(String.Format(RegelneefStrings.FormWerkBriefGenerator_Regelnietgevonden_01234, wbTarget.naaminit, wbTarget.kl_naam, soort, regelSource.pp_uurloonperc, regelSource.pp_tariefperc));
        }
      }
      // The target is saved even when some lines went unmatched; those lines are only reported.
      wbTarget.pw_tijdvoortijdres = wbSource.pw_tijdvoortijdres;
      await repo.SaveWerkBrief(wbTarget);
    }

    private void CopyUrenRegel(WerkBriefUrenPerDagModel urenSource, WerkBriefUrenPerDagModel urenTarget, WerkBriefModel wb)
    {
      // A missing source or target line means nothing is copied, and no message is added.
      if ((urenSource != null) && (urenTarget != null))
      {
        if (wb.pw_ma_gepland)
          urenTarget.wu_ma = urenSource.wu_ma;
        if (wb.pw_di_gepland)
          urenTarget.wu_di = urenSource.wu_di;
        if (wb.pw_wo_gepland)
          urenTarget.wu_wo = urenSource.wu_wo;
        if (wb.pw_do_gepland)
          urenTarget.wu_do = urenSource.wu_do;
        if (wb.pw_vr_gepland)
          urenTarget.wu_vr = urenSource.wu_vr;
        // Unlike fixed mode, weekend days follow only the target's planned flags, not the weekend
        // checkboxes.
        if (wb.pw_za_gepland)
          urenTarget.wu_za = urenSource.wu_za;
        if (wb.pw_zo_gepland)
          urenTarget.wu_zo = urenSource.wu_zo;
      }
    }

    private async void psbUrenCopySelect_ClickAsync(object sender, EventArgs e)
    {
      FormWerkBrief newForm = new FormWerkBrief();
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
      newForm.EnableSelection(false);
      newForm.Center();
      newForm.IsModal = true;
      await newForm.Show();
      if (newForm.SelectionIsMade)
      {
        // Only the first selected row is used; its id reloads the full letter with its hour lines.
        WerkbriefExtModel werkbriefExt = newForm.GetSelectedList<WerkbriefExtModel>()[0];
        WerkBriefModel werkBrief = await repo.GetWerkBrief(werkbriefExt.pw_id);
        // A letter with zero total hours is ignored, and any previously chosen source stays in
        // place.
        if ((werkBrief != null) && (werkBrief.pw_totaalurendec > 0))
        {
          this.werkBriefCopySource = werkBrief;
          // Throws if the chosen source has more than one normal-hours line.
          this.lblUrenCopyInfo.Text = String.Format(RegelneefStrings.FormWerkBriefGenerator_WbInfo_0123,
            (werkBrief.Uren.Where(m => m.ut_id == 1).SingleOrDefault()?.wu_totaal ?? 0),
            werkBrief.Uren.Where(m => m.ut_id == 2).Sum(x => x.wu_totaal),
            werkBrief.Uren.Where(m => m.ut_id == 3).Sum(x => x.wu_totaal),
            werkBrief.pw_tijdvoortijdres);
        }
      }
    }

    #endregion // Private methods
  }
}
