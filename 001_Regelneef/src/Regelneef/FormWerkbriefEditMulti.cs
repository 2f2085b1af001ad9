/*
 * Writes one pw_factnrverkoop value to several records whose ids the caller puts in WerkbriefIds
 * before showing the form. BeforeShow disables OK when the user lacks edit permission; otherwise
 * it loads the records and disables OK if any of them fails the write-rights check. The after-show
 * handler then closes the form whenever OK is disabled. The label colour doubles as the change
 * flag: non-blank text turns it red, and OK saves only while it is red, fetching each record again
 * and marking just that one property as changed.
 */
using DevExpress.Utils;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormWerkbriefEditMulti : FormAppBase2
    {
        /// <summary>
        /// Must be filled before the form is shown; BeforeShow uses its count for the header text,
        /// and DoMultiEdit iterates over it.
        /// </summary>
        public List<int> WerkbriefIds { get; set; }
        /// <summary>
        /// Records loaded in BeforeShow and used only for the rights check; ids for which
        /// GetWerkBrief returns null are left out.
        /// </summary>
        private List<WerkBriefModel> werkbriefList { get; set; }
        IUrenRepo urenRepo = AppRoot.Get<IUrenRepo>();

        /// <summary>
        /// psbOk_Click and DoMultiEdit compare the label's ForeColor with this colour to tell
        /// whether a value was entered.
        /// </summary>
        private Color colorChange = Color.Red;
        private Color colorNormal = Color.Black;

        public FormWerkbriefEditMulti()
        {
            InitializeComponent();

            this.WerkbriefIds = new List<int>();
            this.werkbriefList = new List<WerkBriefModel>();
            this.UserPermString = "FORMPLAATSINGWEEK";
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            //Set headertext
            lblReccount.Text = string.Format(lblReccount.Text, WerkbriefIds.Count);

            if (!UserPermItem.Edit) psbOk.Enabled = false;

            if (this.UserPermItem.Edit)
            {
                using (HourGlass hg = new HourGlass()) //Set wait cursor
                {
                    //Haal data op
                    foreach (int pw_id in WerkbriefIds)
                    {
                        var wb = await urenRepo.GetWerkBrief(pw_id);
                        if (wb != null) werkbriefList.Add(wb);
                    }

                    //Check filiaalrechten
                    if (!await CheckFiliaalRechten()) psbOk.Enabled = false;
                }
            }
        }

        private async Task<bool> CheckFiliaalRechten()
        {
            bool result = true;
            var filRechten = AppClass.Instance.FilRechten;

            List<FilProbleem> filProbleemList = new List<FilProbleem>();

            //Filialen van de records
            var filSet = werkbriefList.Select(x => new { x.uk_id, x.naaminit, x.fi_naam }).Distinct();

            //Checken rechten
            foreach (var item in filSet)
            {
                // Each distinct combination of uk_id, naaminit and fi_naam is checked once; any
                // right other than write, read-only included, is recorded as a problem.
                if ((await filRechten.UzkViaUzk(item.uk_id)) != FiliaalRecht.Schrijven)
                    filProbleemList.Add(new FilProbleem() { uk_naam = item.naaminit, fi_naam = item.fi_naam });
            }

            if (filProbleemList.Count > 0)
            {
                result = false;

                StringBuilder sb = new StringBuilder();
                sb.Append(RegelneefStrings.FormWerkbriefEditMulti_GeenSchrijfrechtenInAlleRecords + "\r\n\r\n");

                // Problems are listed sorted by name, one line each, under a general heading line.
                foreach (var item in filProbleemList.OrderBy(m => m.uk_naam))
                    sb.Append(string.Format(RegelneefStrings.FormWerkbriefEditMulti_Uzk_0_GeenRechtenFiliaal_1 + "\r\n", item.uk_naam, item.fi_naam));

                OF.InfoBoxScroll(Text + ": " + RegelneefStrings.FormWerkbriefEditMulti_rechtencontrole, sb.ToString());
            }

            return result;
        }

        private class FilProbleem
        {
            public string uk_naam { get; set; }
            public string fi_naam { get; set; }

        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            bool doClose = true;

            // A red label means the text box holds non-whitespace text; otherwise an info box
            // appears, nothing is saved and the form stays open.
            if (lblPw_factnrverkoop.ForeColor == colorChange)
            {
                if (OF.YesNoWarningBox(Text, RegelneefStrings.FormWerkbriefEditMulti_RodeVeldenOverschrDoorgaan, true))
                {
                    await DoMultiEdit();
                    // The refresh message is sent only after DoMultiEdit has saved every record
                    // that could be fetched.
                    MessengerHelper.SendOurRefreshMessage("PLAATSINGWEEK");
                }
                else
                    doClose = false;
            }
            else
            {
                OF.InfoBox(Text, RegelneefStrings.FormWerkbriefEditMulti_GeenWijzIngevuld);
                doClose = false;
            }

            if (doClose) await Ok();
        }

        private async Task DoMultiEdit()
        {
            using (new HourGlass())
            {
                foreach (var pw_id in WerkbriefIds)
                {
                    // Fetches each record again instead of reusing werkbriefList; ids that return
                    // null are skipped.
                    var wb = await urenRepo.GetWerkBrief(pw_id);
                    if (wb == null) continue;
                    // Resets ChangedProperties so it names only the property assigned below.
                    wb.ChangedProperties = new HashSet<string>();

                    if (lblPw_factnrverkoop.ForeColor == colorChange)
                    {
                        wb.pw_factnrverkoop = slePw_factnrverkoop.Text;
                        wb.ChangedProperties.Add(nameof(WerkBriefModel.pw_factnrverkoop));
                    }                 

                    await urenRepo.SaveWerkBrief(wb);
                }
            }
        }

        private void CheckControls()
        {
            if (slePw_factnrverkoop.Text.IsNotNullOrWhiteSpace()) lblPw_factnrverkoop.ForeColor = colorChange;
            else lblPw_factnrverkoop.ForeColor = colorNormal;
        }

        private void FormKlantEditMulti_OurAfterShow(object sender, EventArgs e)
        {
            // Closes the form right after it appears when BeforeShow disabled OK, which happens
            // without edit permission or when the rights check failed.
            if (!psbOk.Enabled) Close();
        }

        private void slePw_factnrverkoop_TextChanged(object sender, EventArgs e)
        {
            CheckControls();
        }
    }
}
