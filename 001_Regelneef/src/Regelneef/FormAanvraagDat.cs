/*
 * A dialog that shows a read-only summary of one request and a six-week calendar of 42 numeric
 * cells, where the user enters one count per day for the request whose id is in Av_id. The caller
 * sets Av_id and, if it wants, FocusedDate, then awaits SetMonth. SetMonth calls DoRefresh, which
 * labels the grid and loads the stored counts for the visible dates from the repository. The
 * previous and next buttons and OK first write all 42 cells back through SaveMonth; Cancel only
 * closes. The label list, the edit list and the rows of monthCont.Dates share one position index
 * from 0 to 41.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class FormAanvraagDat : FormAppBase2
    {
        /// <summary>
        /// Resolved through AppRoot in the constructor; it supplies the request summary and reads
        /// and writes the per-day counts.
        /// </summary>
        IAanvraagRepo repo;
        /// <summary>
        /// Holds the month being shown. Its Dates table gives the date of each of the 42 grid
        /// positions, and DatePosition maps a date back to a position.
        /// </summary>
        MonthController monthCont = new MonthController();
        /// <summary>
        /// Filled by InitArrayLists in the same order as the edit list, so index i of both lists is
        /// the same grid cell as row i of monthCont.Dates.
        /// </summary>
        ArrayList dagLabels = new ArrayList();
        ArrayList dagEdits = new ArrayList();
        /// <summary>
        /// DateTime.MinValue means no cell should get focus when the form is shown.
        /// </summary>
        DateTime focusedDate = DateTime.MinValue;
        int av_id;
        private IContainer components = null;
        private LabelControl lblw6;
        private LabelControl lblw5;
        private LabelControl lblw4;
        private LabelControl lblw3;
        private LabelControl lblw2;
        private LabelControl lblw1;
        private PanelControl panelControl1;
        private OurTextEditNum slew1ma;
        private LabelControl lblw1ma;
        private LabelControl lblw6zo;
        private OurTextEditNum slew1di;
        private OurTextEditNum slew6zo;
        private LabelControl lblw1di;
        private LabelControl lblw6za;
        private OurTextEditNum slew1wo;
        private OurTextEditNum slew6za;
        private LabelControl lblw1wo;
        private LabelControl lblw6vr;
        private OurTextEditNum slew1do;
        private OurTextEditNum slew6vr;
        private LabelControl lblw1do;
        private LabelControl lblw6do;
        private OurTextEditNum slew1vr;
        private OurTextEditNum slew6do;
        private LabelControl lblw1vr;
        private LabelControl lblw6wo;
        private OurTextEditNum slew1za;
        private OurTextEditNum slew6wo;
        private LabelControl lblw1za;
        private LabelControl lblw6di;
        private OurTextEditNum slew1zo;
        private OurTextEditNum slew6di;
        private LabelControl lblw1zo;
        private LabelControl lblw6ma;
        private OurTextEditNum slew2ma;
        private OurTextEditNum slew6ma;
        private LabelControl lblw2ma;
        private LabelControl lblw5zo;
        private OurTextEditNum slew2di;
        private OurTextEditNum slew5zo;
        private LabelControl lblw2di;
        private LabelControl lblw5za;
        private OurTextEditNum slew2wo;
        private OurTextEditNum slew5za;
        private LabelControl lblw2wo;
        private LabelControl lblw5vr;
        private OurTextEditNum slew2do;
        private OurTextEditNum slew5vr;
        private LabelControl lblw2do;
        private LabelControl lblw5do;
        private OurTextEditNum slew2vr;
        private OurTextEditNum slew5do;
        private LabelControl lblw2vr;
        private LabelControl lblw5wo;
        private OurTextEditNum slew2za;
        private OurTextEditNum slew5wo;
        private LabelControl lblw2za;
        private LabelControl lblw5di;
        private OurTextEditNum slew2zo;
        private OurTextEditNum slew5di;
        private LabelControl lblw2zo;
        private LabelControl lblw5ma;
        private OurTextEditNum slew3ma;
        private OurTextEditNum slew5ma;
        private LabelControl lblw3ma;
        private LabelControl lblw4zo;
        private OurTextEditNum slew3di;
        private OurTextEditNum slew4zo;
        private LabelControl lblw3di;
        private LabelControl lblw4za;
        private OurTextEditNum slew3wo;
        private OurTextEditNum slew4za;
        private LabelControl lblw3wo;
        private LabelControl lblw4vr;
        private OurTextEditNum slew3do;
        private OurTextEditNum slew4vr;
        private LabelControl lblw3do;
        private LabelControl lblw4do;
        private OurTextEditNum slew3vr;
        private OurTextEditNum slew4do;
        private LabelControl lblw3vr;
        private LabelControl lblw4wo;
        private OurTextEditNum slew3za;
        private OurTextEditNum slew4wo;
        private LabelControl lblw3za;
        private LabelControl lblw4di;
        private OurTextEditNum slew3zo;
        private OurTextEditNum slew4di;
        private LabelControl lblw3zo;
        private LabelControl lblw4ma;
        private OurTextEditNum slew4ma;
        private LabelControl lblTitle;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private OurButton psbMonthPrev;
        private OurButton psbMonthNext;
        private OurButton psbCancel;
        private OurButton psbOk;
        private GroupControl grpAanvraag;
        private GroupControl grpDat;
        private MemoEdit mleAanvraag;

        /// <summary>
        /// Write-only, and read only by the after-show handler, so it has to be set before the form
        /// is shown.
        /// </summary>
        public DateTime FocusedDate
        {
            set
            {
                focusedDate = value;
            }
        }

        public int Av_id
        {
            get
            {
                return av_id;
            }

            set
            {
                av_id = value;
            }
        }

        /// <summary>
        /// InitArrayLists must run after InitializeComponent, because the label and edit fields are
        /// still null before the designer code creates them.
        /// </summary>
        public FormAanvraagDat()
        {
            InitializeComponent();
            repo = AppRoot.Get<IAanvraagRepo>();
            InitArrayLists();
        }

        /// <summary>
        /// When the end date is null or whitespace, the period line becomes the from-wording
        /// followed by the start date. Otherwise it becomes start, the up-to-and-including word,
        /// and end. The text is joined with CRLF line breaks because the memo is multi-line.
        /// </summary>
        public void SetAanvraagData(string kl_naam, string av_dataanvang, string av_dateind,
            string av_locatie, string av_oms)
        {
            string periode = "";
            if ( av_dateind.IsNullOrWhiteSpace() )
                periode = SoltaZa.SoltaZaStrings.Vanaf + " " + av_dataanvang;
            else
                periode = av_dataanvang + " " + SoltaZa.SoltaZaStrings.tm + " " + av_dateind;
            StrBuilder sb = new StrBuilder();
            sb += SoltaZa.SoltaZaStrings.Klant + ": " + kl_naam + "\r\n" ;
            sb += SoltaZa.SoltaZaStrings.Periode + ": " + periode + "\r\n";
            sb += SoltaZa.SoltaZaStrings.Locatie + ": " + av_locatie + "\r\n";
            sb += SoltaZa.SoltaZaStrings.Aanvraag + ": " + av_oms;
            mleAanvraag.Text = sb.ToString();
        }

        /// <summary>
        /// A value of DateTime.MinValue means no month was chosen, so today's date is used. The
        /// grid is then rebuilt and reloaded from the repository.
        /// </summary>
        public async Task SetMonth(DateTime dt)
        {
            if ( dt == DateTime.MinValue ) 
                dt = DateTime.Now.Date;
            monthCont.MonthStart = dt;
            await DoRefresh();
        }

        /// <summary>
        /// The summary is fetched only when the memo is still empty, so a caller that already
        /// called SetAanvraagData skips the repository call. If no request is found, the memo stays
        /// empty. Both dates are passed on as dd-MM-yyyy text.
        /// </summary>
        async Task BeforeShow(object sender, EventArgs e)
        {
            if ( mleAanvraag.Text.Length == 0 )
            {
                AanvraagModel aanvraag = await repo.GetItem(Av_id);
                if (aanvraag != null)
                    SetAanvraagData(aanvraag.kl_naam, aanvraag.av_dataanvang.SafeDateString("dd-MM-yyyy"),
                        aanvraag.av_dateind.SafeDateString("dd-MM-yyyy"),
                        aanvraag.av_locatie, aanvraag.av_oms );
            }
        }

        /// <summary>
        /// Rebuilds the grid for monthCont.MonthStart, then overlays the stored counts. Every cell
        /// is cleared first, so a day with no stored record shows empty and not a value left over
        /// from the month shown before.
        /// </summary>
        async Task DoRefresh()
        {
            lblTitle.Text = monthCont.MonthStart.ToString("MMMM yyyy").ToUpper();
            for (int pos = 0; pos < 42; pos++)
            {
                DateTime date = (DateTime)monthCont.Dates.Rows[pos]["date"];
                ((LabelControl)dagLabels[pos]).Text = date.ToString("dd MMM");
                ((TextEdit)dagEdits[pos]).EditValue = null;
                // Comparing only the month number is enough: a 42-day span cannot hold two
                // different months with the same number, so a match means the day belongs to the
                // shown month.
                if (date.Month != monthCont.MonthStart.Month)
                    ((TextEdit)dagEdits[pos]).BackColor = Color.LightBlue;
                else
                    ((TextEdit)dagEdits[pos]).BackColor = Color.White;
            }
            // Each week-number label takes the date of the first cell in its row, at positions 0,
            // 7, 14, 21, 28 and 35 (row k starts at 7k).
            lblw1.Text = ((DateTime)monthCont.Dates.Rows[0]["date"]).GetWeekNumber().ToString();
            lblw2.Text = ((DateTime)monthCont.Dates.Rows[7]["date"]).GetWeekNumber().ToString();
            lblw3.Text = ((DateTime)monthCont.Dates.Rows[14]["date"]).GetWeekNumber().ToString();
            lblw4.Text = ((DateTime)monthCont.Dates.Rows[21]["date"]).GetWeekNumber().ToString();
            lblw5.Text = ((DateTime)monthCont.Dates.Rows[28]["date"]).GetWeekNumber().ToString();
            lblw6.Text = ((DateTime)monthCont.Dates.Rows[35]["date"]).GetWeekNumber().ToString();

            List<AanvraagDatModel> list = await repo.GetAanvraagDatList(av_id, 
                monthCont.FirstVisibleDate, monthCont.LastVisibleDate);
            foreach ( AanvraagDatModel ad in list )
            {
                // Stored dates are day counts since 1900, so they are turned back into a DateTime
                // before DatePosition finds the cell for that day.
                int pos = monthCont.DatePosition(ad.ad_dt_id.DateFromDaysSince1900());
                ((TextEdit)dagEdits[pos]).EditValue = ad.ad_nodig;
            }
        }

        /// <summary>
        /// Builds one record for every visible cell, including the greyed days of the neighbouring
        /// months, and hands all 42 to the repository in a single call. Each record has ad_id set
        /// to -1.
        /// </summary>
        async Task SaveMonth()
        {
            List<AanvraagDatModel> list = new List<AanvraagDatModel>();
            for (int pos = 0; pos < 42; pos++)
            {
                DateTime date = (DateTime)monthCont.Dates.Rows[pos]["date"];
                // A cell with no value is saved as 0, so clearing a cell writes 0 and does not
                // skip that day.
                int dagValue = 0;
                TextEdit dagEdit = (TextEdit)dagEdits[pos];
                if ( dagEdit.EditValue != null )
                    dagValue = OF.ConvertToInt32(dagEdit.EditValue);
                // Large entries are capped, so a typed 1500 is stored as 999.
                if (dagValue > 999)
                    dagValue = 999;
                list.Add(new AanvraagDatModel()
                {
                    ad_id = -1,
                    ad_av_id = av_id,
                    ad_dt_id = date.DaysSince1900(),
                    ad_nodig = dagValue
                }) ;
            }
            if ( list.Count > 0 )
                await repo.SaveAanvraagDatList(list);
        }

        /// <summary>
        /// The order here defines the grid layout: six week rows, each running Monday to Sunday. It
        /// has to match the order of the dates in monthCont.Dates, or counts would be shown and
        /// saved under the wrong days.
        /// </summary>
        void InitArrayLists()
        {
            dagLabels.Add(lblw1ma);
            dagLabels.Add(lblw1di);
            dagLabels.Add(lblw1wo);
            dagLabels.Add(lblw1do);
            dagLabels.Add(lblw1vr);
            dagLabels.Add(lblw1za);
            dagLabels.Add(lblw1zo);

            dagLabels.Add(lblw2ma);
            dagLabels.Add(lblw2di);
            dagLabels.Add(lblw2wo);
            dagLabels.Add(lblw2do);
            dagLabels.Add(lblw2vr);
            dagLabels.Add(lblw2za);
            dagLabels.Add(lblw2zo);

            dagLabels.Add(lblw3ma);
            dagLabels.Add(lblw3di);
            dagLabels.Add(lblw3wo);
            dagLabels.Add(lblw3do);
            dagLabels.Add(lblw3vr);
            dagLabels.Add(lblw3za);
            dagLabels.Add(lblw3zo);

            dagLabels.Add(lblw4ma);
            dagLabels.Add(lblw4di);
            dagLabels.Add(lblw4wo);
            dagLabels.Add(lblw4do);
            dagLabels.Add(lblw4vr);
            dagLabels.Add(lblw4za);
            dagLabels.Add(lblw4zo);

            dagLabels.Add(lblw5ma);
            dagLabels.Add(lblw5di);
            dagLabels.Add(lblw5wo);
            dagLabels.Add(lblw5do);
            dagLabels.Add(lblw5vr);
            dagLabels.Add(lblw5za);
            dagLabels.Add(lblw5zo);

            dagLabels.Add(lblw6ma);
            dagLabels.Add(lblw6di);
            dagLabels.Add(lblw6wo);
            dagLabels.Add(lblw6do);
            dagLabels.Add(lblw6vr);
            dagLabels.Add(lblw6za);
            dagLabels.Add(lblw6zo);

            // The edits follow exactly the same row and day order as the labels above, so a
            // position in one list matches the same cell in the other.
            dagEdits.Add(slew1ma);
            dagEdits.Add(slew1di);
            dagEdits.Add(slew1wo);
            dagEdits.Add(slew1do);
            dagEdits.Add(slew1vr);
            dagEdits.Add(slew1za);
            dagEdits.Add(slew1zo);

            dagEdits.Add(slew2ma);
            dagEdits.Add(slew2di);
            dagEdits.Add(slew2wo);
            dagEdits.Add(slew2do);
            dagEdits.Add(slew2vr);
            dagEdits.Add(slew2za);
            dagEdits.Add(slew2zo);

            dagEdits.Add(slew3ma);
            dagEdits.Add(slew3di);
            dagEdits.Add(slew3wo);
            dagEdits.Add(slew3do);
            dagEdits.Add(slew3vr);
            dagEdits.Add(slew3za);
            dagEdits.Add(slew3zo);

            dagEdits.Add(slew4ma);
            dagEdits.Add(slew4di);
            dagEdits.Add(slew4wo);
            dagEdits.Add(slew4do);
            dagEdits.Add(slew4vr);
            dagEdits.Add(slew4za);
            dagEdits.Add(slew4zo);

            dagEdits.Add(slew5ma);
            dagEdits.Add(slew5di);
            dagEdits.Add(slew5wo);
            dagEdits.Add(slew5do);
            dagEdits.Add(slew5vr);
            dagEdits.Add(slew5za);
            dagEdits.Add(slew5zo);

            dagEdits.Add(slew6ma);
            dagEdits.Add(slew6di);
            dagEdits.Add(slew6wo);
            dagEdits.Add(slew6do);
            dagEdits.Add(slew6vr);
            dagEdits.Add(slew6za);
            dagEdits.Add(slew6zo);
        }

        /// <summary>
        /// Saving is awaited before Close, and the refresh message tagged AANVRAAG is sent only
        /// after the data has been written.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            await SaveMonth() ;
            Close();
            MessengerHelper.SendOurRefreshMessage("AANVRAAG");
        }

        /// <summary>
        /// Closes without saving the month on screen. Months already left with the navigation
        /// buttons were saved at that moment and stay saved.
        /// </summary>
        private void psbCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The current month is saved before MonthStart changes, because SaveMonth takes its dates
        /// from monthCont.Dates. In the other order, the entered counts would be written under the
        /// new month's dates.
        /// </summary>
        private async void psbMonthPrev_Click(object sender, EventArgs e)
        {
            await SaveMonth();
            monthCont.MonthStart = monthCont.MonthStart.AddMonths(-1);
            await DoRefresh();
        }

        private async void psbMonthNext_Click(object sender, EventArgs e)
        {
            await SaveMonth();
            monthCont.MonthStart = monthCont.MonthStart.AddMonths(1);
            await DoRefresh();
        }

        /// <summary>
        /// Puts the cursor in the cell for focusedDate, but only when that date lies in the grid
        /// being shown; a position of -1 leaves the focus unchanged.
        /// </summary>
        private void FormAanvraagDat_OurAfterShow(object sender, EventArgs e)
        {
            if ( focusedDate != DateTime.MinValue )
            {
                int pos = monthCont.DatePosition(focusedDate);
                if ( pos > -1 )
                {
                    TextEdit edt = (TextEdit)dagEdits[pos];
                    edt.Focus();
                }
            }
        }

        /// <summary>
        /// Releases the designer container together with the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out and names the controls, with sizes, fonts and edit masks taken from the form's
        /// resources. It hooks up the four button handlers and the OurBeforeShow and OurAfterShow
        /// events, and makes OK the form's accept button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAanvraagDat));
            lblw6 = new LabelControl();
            lblw5 = new LabelControl();
            lblw4 = new LabelControl();
            lblw3 = new LabelControl();
            lblw2 = new LabelControl();
            lblw1 = new LabelControl();
            panelControl1 = new PanelControl();
            slew1ma = new OurTextEditNum();
            lblw1ma = new LabelControl();
            lblw6zo = new LabelControl();
            slew1di = new OurTextEditNum();
            slew6zo = new OurTextEditNum();
            lblw1di = new LabelControl();
            lblw6za = new LabelControl();
            slew1wo = new OurTextEditNum();
            slew6za = new OurTextEditNum();
            lblw1wo = new LabelControl();
            lblw6vr = new LabelControl();
            slew1do = new OurTextEditNum();
            slew6vr = new OurTextEditNum();
            lblw1do = new LabelControl();
            lblw6do = new LabelControl();
            slew1vr = new OurTextEditNum();
            slew6do = new OurTextEditNum();
            lblw1vr = new LabelControl();
            lblw6wo = new LabelControl();
            slew1za = new OurTextEditNum();
            slew6wo = new OurTextEditNum();
            lblw1za = new LabelControl();
            lblw6di = new LabelControl();
            slew1zo = new OurTextEditNum();
            slew6di = new OurTextEditNum();
            lblw1zo = new LabelControl();
            lblw6ma = new LabelControl();
            slew2ma = new OurTextEditNum();
            slew6ma = new OurTextEditNum();
            lblw2ma = new LabelControl();
            lblw5zo = new LabelControl();
            slew2di = new OurTextEditNum();
            slew5zo = new OurTextEditNum();
            lblw2di = new LabelControl();
            lblw5za = new LabelControl();
            slew2wo = new OurTextEditNum();
            slew5za = new OurTextEditNum();
            lblw2wo = new LabelControl();
            lblw5vr = new LabelControl();
            slew2do = new OurTextEditNum();
            slew5vr = new OurTextEditNum();
            lblw2do = new LabelControl();
            lblw5do = new LabelControl();
            slew2vr = new OurTextEditNum();
            slew5do = new OurTextEditNum();
            lblw2vr = new LabelControl();
            lblw5wo = new LabelControl();
            slew2za = new OurTextEditNum();
            slew5wo = new OurTextEditNum();
            lblw2za = new LabelControl();
            lblw5di = new LabelControl();
            slew2zo = new OurTextEditNum();
            slew5di = new OurTextEditNum();
            lblw2zo = new LabelControl();
            lblw5ma = new LabelControl();
            slew3ma = new OurTextEditNum();
            slew5ma = new OurTextEditNum();
            lblw3ma = new LabelControl();
            lblw4zo = new LabelControl();
            slew3di = new OurTextEditNum();
            slew4zo = new OurTextEditNum();
            lblw3di = new LabelControl();
            lblw4za = new LabelControl();
            slew3wo = new OurTextEditNum();
            slew4za = new OurTextEditNum();
            lblw3wo = new LabelControl();
            lblw4vr = new LabelControl();
            slew3do = new OurTextEditNum();
            slew4vr = new OurTextEditNum();
            lblw3do = new LabelControl();
            lblw4do = new LabelControl();
            slew3vr = new OurTextEditNum();
            slew4do = new OurTextEditNum();
            lblw3vr = new LabelControl();
            lblw4wo = new LabelControl();
            slew3za = new OurTextEditNum();
            slew4wo = new OurTextEditNum();
            lblw3za = new LabelControl();
            lblw4di = new LabelControl();
            slew3zo = new OurTextEditNum();
            slew4di = new OurTextEditNum();
            lblw3zo = new LabelControl();
            lblw4ma = new LabelControl();
            slew4ma = new OurTextEditNum();
            lblTitle = new LabelControl();
            labelControl7 = new LabelControl();
            labelControl6 = new LabelControl();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            psbMonthPrev = new OurButton();
            psbMonthNext = new OurButton();
            psbCancel = new OurButton();
            psbOk = new OurButton();
            grpAanvraag = new GroupControl();
            mleAanvraag = new MemoEdit();
            grpDat = new GroupControl();
            ((ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)(slew1ma)).BeginInit();
            ((ISupportInitialize)(slew1ma.Properties)).BeginInit();
            ((ISupportInitialize)(slew1di)).BeginInit();
            ((ISupportInitialize)(slew1di.Properties)).BeginInit();
            ((ISupportInitialize)(slew6zo)).BeginInit();
            ((ISupportInitialize)(slew6zo.Properties)).BeginInit();
            ((ISupportInitialize)(slew1wo)).BeginInit();
            ((ISupportInitialize)(slew1wo.Properties)).BeginInit();
            ((ISupportInitialize)(slew6za)).BeginInit();
            ((ISupportInitialize)(slew6za.Properties)).BeginInit();
            ((ISupportInitialize)(slew1do)).BeginInit();
            ((ISupportInitialize)(slew1do.Properties)).BeginInit();
            ((ISupportInitialize)(slew6vr)).BeginInit();
            ((ISupportInitialize)(slew6vr.Properties)).BeginInit();
            ((ISupportInitialize)(slew1vr)).BeginInit();
            ((ISupportInitialize)(slew1vr.Properties)).BeginInit();
            ((ISupportInitialize)(slew6do)).BeginInit();
            ((ISupportInitialize)(slew6do.Properties)).BeginInit();
            ((ISupportInitialize)(slew1za)).BeginInit();
            ((ISupportInitialize)(slew1za.Properties)).BeginInit();
            ((ISupportInitialize)(slew6wo)).BeginInit();
            ((ISupportInitialize)(slew6wo.Properties)).BeginInit();
            ((ISupportInitialize)(slew1zo)).BeginInit();
            ((ISupportInitialize)(slew1zo.Properties)).BeginInit();
            ((ISupportInitialize)(slew6di)).BeginInit();
            ((ISupportInitialize)(slew6di.Properties)).BeginInit();
            ((ISupportInitialize)(slew2ma)).BeginInit();
            ((ISupportInitialize)(slew2ma.Properties)).BeginInit();
            ((ISupportInitialize)(slew6ma)).BeginInit();
            ((ISupportInitialize)(slew6ma.Properties)).BeginInit();
            ((ISupportInitialize)(slew2di)).BeginInit();
            ((ISupportInitialize)(slew2di.Properties)).BeginInit();
            ((ISupportInitialize)(slew5zo)).BeginInit();
            ((ISupportInitialize)(slew5zo.Properties)).BeginInit();
            ((ISupportInitialize)(slew2wo)).BeginInit();
            ((ISupportInitialize)(slew2wo.Properties)).BeginInit();
            ((ISupportInitialize)(slew5za)).BeginInit();
            ((ISupportInitialize)(slew5za.Properties)).BeginInit();
            ((ISupportInitialize)(slew2do)).BeginInit();
            ((ISupportInitialize)(slew2do.Properties)).BeginInit();
            ((ISupportInitialize)(slew5vr)).BeginInit();
            ((ISupportInitialize)(slew5vr.Properties)).BeginInit();
            ((ISupportInitialize)(slew2vr)).BeginInit();
            ((ISupportInitialize)(slew2vr.Properties)).BeginInit();
            ((ISupportInitialize)(slew5do)).BeginInit();
            ((ISupportInitialize)(slew5do.Properties)).BeginInit();
            ((ISupportInitialize)(slew2za)).BeginInit();
            ((ISupportInitialize)(slew2za.Properties)).BeginInit();
            ((ISupportInitialize)(slew5wo)).BeginInit();
            ((ISupportInitialize)(slew5wo.Properties)).BeginInit();
            ((ISupportInitialize)(slew2zo)).BeginInit();
            ((ISupportInitialize)(slew2zo.Properties)).BeginInit();
            ((ISupportInitialize)(slew5di)).BeginInit();
            ((ISupportInitialize)(slew5di.Properties)).BeginInit();
            ((ISupportInitialize)(slew3ma)).BeginInit();
            ((ISupportInitialize)(slew3ma.Properties)).BeginInit();
            ((ISupportInitialize)(slew5ma)).BeginInit();
            ((ISupportInitialize)(slew5ma.Properties)).BeginInit();
            ((ISupportInitialize)(slew3di)).BeginInit();
            ((ISupportInitialize)(slew3di.Properties)).BeginInit();
            ((ISupportInitialize)(slew4zo)).BeginInit();
            ((ISupportInitialize)(slew4zo.Properties)).BeginInit();
            ((ISupportInitialize)(slew3wo)).BeginInit();
            ((ISupportInitialize)(slew3wo.Properties)).BeginInit();
            ((ISupportInitialize)(slew4za)).BeginInit();
            ((ISupportInitialize)(slew4za.Properties)).BeginInit();
            ((ISupportInitialize)(slew3do)).BeginInit();
            ((ISupportInitialize)(slew3do.Properties)).BeginInit();
            ((ISupportInitialize)(slew4vr)).BeginInit();
            ((ISupportInitialize)(slew4vr.Properties)).BeginInit();
            ((ISupportInitialize)(slew3vr)).BeginInit();
            ((ISupportInitialize)(slew3vr.Properties)).BeginInit();
            ((ISupportInitialize)(slew4do)).BeginInit();
            ((ISupportInitialize)(slew4do.Properties)).BeginInit();
            ((ISupportInitialize)(slew3za)).BeginInit();
            ((ISupportInitialize)(slew3za.Properties)).BeginInit();
            ((ISupportInitialize)(slew4wo)).BeginInit();
            ((ISupportInitialize)(slew4wo.Properties)).BeginInit();
            ((ISupportInitialize)(slew3zo)).BeginInit();
            ((ISupportInitialize)(slew3zo.Properties)).BeginInit();
            ((ISupportInitialize)(slew4di)).BeginInit();
            ((ISupportInitialize)(slew4di.Properties)).BeginInit();
            ((ISupportInitialize)(slew4ma)).BeginInit();
            ((ISupportInitialize)(slew4ma.Properties)).BeginInit();
            ((ISupportInitialize)(psbMonthPrev)).BeginInit();
            ((ISupportInitialize)(psbMonthNext)).BeginInit();
            ((ISupportInitialize)(psbCancel)).BeginInit();
            ((ISupportInitialize)(psbOk)).BeginInit();
            ((ISupportInitialize)(grpAanvraag)).BeginInit();
            grpAanvraag.SuspendLayout();
            ((ISupportInitialize)(mleAanvraag.Properties)).BeginInit();
            ((ISupportInitialize)(grpDat)).BeginInit();
            grpDat.SuspendLayout();
            SuspendLayout();
            // 
            // lblw6
            // 
            lblw6.Appearance.Font = (Font)resources.GetObject("lblw6.Appearance.Font");
            lblw6.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw6, "lblw6");
            lblw6.Name = "lblw6";
            // 
            // lblw5
            // 
            lblw5.Appearance.Font = (Font)resources.GetObject("lblw5.Appearance.Font");
            lblw5.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw5, "lblw5");
            lblw5.Name = "lblw5";
            // 
            // lblw4
            // 
            lblw4.Appearance.Font = (Font)resources.GetObject("lblw4.Appearance.Font");
            lblw4.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw4, "lblw4");
            lblw4.Name = "lblw4";
            // 
            // lblw3
            // 
            lblw3.Appearance.Font = (Font)resources.GetObject("lblw3.Appearance.Font");
            lblw3.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw3, "lblw3");
            lblw3.Name = "lblw3";
            // 
            // lblw2
            // 
            lblw2.Appearance.Font = (Font)resources.GetObject("lblw2.Appearance.Font");
            lblw2.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw2, "lblw2");
            lblw2.Name = "lblw2";
            // 
            // lblw1
            // 
            lblw1.Appearance.Font = (Font)resources.GetObject("lblw1.Appearance.Font");
            lblw1.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw1, "lblw1");
            lblw1.Name = "lblw1";
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(slew1ma);
            panelControl1.Controls.Add(lblw1ma);
            panelControl1.Controls.Add(lblw6zo);
            panelControl1.Controls.Add(slew1di);
            panelControl1.Controls.Add(slew6zo);
            panelControl1.Controls.Add(lblw1di);
            panelControl1.Controls.Add(lblw6za);
            panelControl1.Controls.Add(slew1wo);
            panelControl1.Controls.Add(slew6za);
            panelControl1.Controls.Add(lblw1wo);
            panelControl1.Controls.Add(lblw6vr);
            panelControl1.Controls.Add(slew1do);
            panelControl1.Controls.Add(slew6vr);
            panelControl1.Controls.Add(lblw1do);
            panelControl1.Controls.Add(lblw6do);
            panelControl1.Controls.Add(slew1vr);
            panelControl1.Controls.Add(slew6do);
            panelControl1.Controls.Add(lblw1vr);
            panelControl1.Controls.Add(lblw6wo);
            panelControl1.Controls.Add(slew1za);
            panelControl1.Controls.Add(slew6wo);
            panelControl1.Controls.Add(lblw1za);
            panelControl1.Controls.Add(lblw6di);
            panelControl1.Controls.Add(slew1zo);
            panelControl1.Controls.Add(slew6di);
            panelControl1.Controls.Add(lblw1zo);
            panelControl1.Controls.Add(lblw6ma);
            panelControl1.Controls.Add(slew2ma);
            panelControl1.Controls.Add(slew6ma);
            panelControl1.Controls.Add(lblw2ma);
            panelControl1.Controls.Add(lblw5zo);
            panelControl1.Controls.Add(slew2di);
            panelControl1.Controls.Add(slew5zo);
            panelControl1.Controls.Add(lblw2di);
            panelControl1.Controls.Add(lblw5za);
            panelControl1.Controls.Add(slew2wo);
            panelControl1.Controls.Add(slew5za);
            panelControl1.Controls.Add(lblw2wo);
            panelControl1.Controls.Add(lblw5vr);
            panelControl1.Controls.Add(slew2do);
            panelControl1.Controls.Add(slew5vr);
            panelControl1.Controls.Add(lblw2do);
            panelControl1.Controls.Add(lblw5do);
            panelControl1.Controls.Add(slew2vr);
            panelControl1.Controls.Add(slew5do);
            panelControl1.Controls.Add(lblw2vr);
            panelControl1.Controls.Add(lblw5wo);
            panelControl1.Controls.Add(slew2za);
            panelControl1.Controls.Add(slew5wo);
            panelControl1.Controls.Add(lblw2za);
            panelControl1.Controls.Add(lblw5di);
            panelControl1.Controls.Add(slew2zo);
            panelControl1.Controls.Add(slew5di);
            panelControl1.Controls.Add(lblw2zo);
            panelControl1.Controls.Add(lblw5ma);
            panelControl1.Controls.Add(slew3ma);
            panelControl1.Controls.Add(slew5ma);
            panelControl1.Controls.Add(lblw3ma);
            panelControl1.Controls.Add(lblw4zo);
            panelControl1.Controls.Add(slew3di);
            panelControl1.Controls.Add(slew4zo);
            panelControl1.Controls.Add(lblw3di);
            panelControl1.Controls.Add(lblw4za);
            panelControl1.Controls.Add(slew3wo);
            panelControl1.Controls.Add(slew4za);
            panelControl1.Controls.Add(lblw3wo);
            panelControl1.Controls.Add(lblw4vr);
            panelControl1.Controls.Add(slew3do);
            panelControl1.Controls.Add(slew4vr);
            panelControl1.Controls.Add(lblw3do);
            panelControl1.Controls.Add(lblw4do);
            panelControl1.Controls.Add(slew3vr);
            panelControl1.Controls.Add(slew4do);
            panelControl1.Controls.Add(lblw3vr);
            panelControl1.Controls.Add(lblw4wo);
            panelControl1.Controls.Add(slew3za);
            panelControl1.Controls.Add(slew4wo);
            panelControl1.Controls.Add(lblw3za);
            panelControl1.Controls.Add(lblw4di);
            panelControl1.Controls.Add(slew3zo);
            panelControl1.Controls.Add(slew4di);
            panelControl1.Controls.Add(lblw3zo);
            panelControl1.Controls.Add(lblw4ma);
            panelControl1.Controls.Add(slew4ma);
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Name = "panelControl1";
            // 
            // slew1ma
            // 
            slew1ma.BindByName = true;
            slew1ma.EmptyIsNull = false;
            resources.ApplyResources(slew1ma, "slew1ma");
            slew1ma.Name = "slew1ma";
            slew1ma.Properties.Mask.EditMask = resources.GetString("slew1ma.Properties.Mask.EditMask");
            slew1ma.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew1ma.Properties.Mask.MaskType");
            slew1ma.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew1ma.Properties.Mask.ShowPlaceHolders");
            slew1ma.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew1ma.Properties.Mask.UseMaskAsDisplayFormat");
            slew1ma.ZeroIsNull = false;
            // 
            // lblw1ma
            // 
            lblw1ma.Appearance.Font = (Font)resources.GetObject("lblw1ma.Appearance.Font");
            lblw1ma.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw1ma, "lblw1ma");
            lblw1ma.Name = "lblw1ma";
            // 
            // lblw6zo
            // 
            lblw6zo.Appearance.Font = (Font)resources.GetObject("lblw6zo.Appearance.Font");
            lblw6zo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw6zo, "lblw6zo");
            lblw6zo.Name = "lblw6zo";
            // 
            // slew1di
            // 
            slew1di.BindByName = true;
            slew1di.EmptyIsNull = false;
            resources.ApplyResources(slew1di, "slew1di");
            slew1di.Name = "slew1di";
            slew1di.Properties.Mask.EditMask = resources.GetString("slew1di.Properties.Mask.EditMask");
            slew1di.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew1di.Properties.Mask.MaskType");
            slew1di.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew1di.Properties.Mask.ShowPlaceHolders");
            slew1di.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew1di.Properties.Mask.UseMaskAsDisplayFormat");
            slew1di.ZeroIsNull = false;
            // 
            // slew6zo
            // 
            slew6zo.BindByName = true;
            slew6zo.EmptyIsNull = false;
            resources.ApplyResources(slew6zo, "slew6zo");
            slew6zo.Name = "slew6zo";
            slew6zo.Properties.Mask.EditMask = resources.GetString("slew6zo.Properties.Mask.EditMask");
            slew6zo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew6zo.Properties.Mask.MaskType");
            slew6zo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew6zo.Properties.Mask.ShowPlaceHolders");
            slew6zo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew6zo.Properties.Mask.UseMaskAsDisplayFormat");
            slew6zo.ZeroIsNull = false;
            // 
            // lblw1di
            // 
            lblw1di.Appearance.Font = (Font)resources.GetObject("lblw1di.Appearance.Font");
            lblw1di.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw1di, "lblw1di");
            lblw1di.Name = "lblw1di";
            // 
            // lblw6za
            // 
            lblw6za.Appearance.Font = (Font)resources.GetObject("lblw6za.Appearance.Font");
            lblw6za.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw6za, "lblw6za");
            lblw6za.Name = "lblw6za";
            // 
            // slew1wo
            // 
            slew1wo.BindByName = true;
            slew1wo.EmptyIsNull = false;
            resources.ApplyResources(slew1wo, "slew1wo");
            slew1wo.Name = "slew1wo";
            slew1wo.Properties.Mask.EditMask = resources.GetString("slew1wo.Properties.Mask.EditMask");
            slew1wo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew1wo.Properties.Mask.MaskType");
            slew1wo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew1wo.Properties.Mask.ShowPlaceHolders");
            slew1wo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew1wo.Properties.Mask.UseMaskAsDisplayFormat");
            slew1wo.ZeroIsNull = false;
            // 
            // slew6za
            // 
            slew6za.BindByName = true;
            slew6za.EmptyIsNull = false;
            resources.ApplyResources(slew6za, "slew6za");
            slew6za.Name = "slew6za";
            slew6za.Properties.Mask.EditMask = resources.GetString("slew6za.Properties.Mask.EditMask");
            slew6za.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew6za.Properties.Mask.MaskType");
            slew6za.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew6za.Properties.Mask.ShowPlaceHolders");
            slew6za.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew6za.Properties.Mask.UseMaskAsDisplayFormat");
            slew6za.ZeroIsNull = false;
            // 
            // lblw1wo
            // 
            lblw1wo.Appearance.Font = (Font)resources.GetObject("lblw1wo.Appearance.Font");
            lblw1wo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw1wo, "lblw1wo");
            lblw1wo.Name = "lblw1wo";
            // 
            // lblw6vr
            // 
            lblw6vr.Appearance.Font = (Font)resources.GetObject("lblw6vr.Appearance.Font");
            lblw6vr.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw6vr, "lblw6vr");
            lblw6vr.Name = "lblw6vr";
            // 
            // slew1do
            // 
            slew1do.BindByName = true;
            slew1do.EmptyIsNull = false;
            resources.ApplyResources(slew1do, "slew1do");
            slew1do.Name = "slew1do";
            slew1do.Properties.Mask.EditMask = resources.GetString("slew1do.Properties.Mask.EditMask");
            slew1do.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew1do.Properties.Mask.MaskType");
            slew1do.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew1do.Properties.Mask.ShowPlaceHolders");
            slew1do.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew1do.Properties.Mask.UseMaskAsDisplayFormat");
            slew1do.ZeroIsNull = false;
            // 
            // slew6vr
            // 
            slew6vr.BindByName = true;
            slew6vr.EmptyIsNull = false;
            resources.ApplyResources(slew6vr, "slew6vr");
            slew6vr.Name = "slew6vr";
            slew6vr.Properties.Mask.EditMask = resources.GetString("slew6vr.Properties.Mask.EditMask");
            slew6vr.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew6vr.Properties.Mask.MaskType");
            slew6vr.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew6vr.Properties.Mask.ShowPlaceHolders");
            slew6vr.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew6vr.Properties.Mask.UseMaskAsDisplayFormat");
            slew6vr.ZeroIsNull = false;
            // 
            // lblw1do
            // 
            lblw1do.Appearance.Font = (Font)resources.GetObject("lblw1do.Appearance.Font");
            lblw1do.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw1do, "lblw1do");
            lblw1do.Name = "lblw1do";
            // 
            // lblw6do
            // 
            lblw6do.Appearance.Font = (Font)resources.GetObject("lblw6do.Appearance.Font");
            lblw6do.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw6do, "lblw6do");
            lblw6do.Name = "lblw6do";
            // 
            // slew1vr
            // 
            slew1vr.BindByName = true;
            slew1vr.EmptyIsNull = false;
            resources.ApplyResources(slew1vr, "slew1vr");
            slew1vr.Name = "slew1vr";
            slew1vr.Properties.Mask.EditMask = resources.GetString("slew1vr.Properties.Mask.EditMask");
            slew1vr.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew1vr.Properties.Mask.MaskType");
            slew1vr.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew1vr.Properties.Mask.ShowPlaceHolders");
            slew1vr.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew1vr.Properties.Mask.UseMaskAsDisplayFormat");
            slew1vr.ZeroIsNull = false;
            // 
            // slew6do
            // 
            slew6do.BindByName = true;
            slew6do.EmptyIsNull = false;
            resources.ApplyResources(slew6do, "slew6do");
            slew6do.Name = "slew6do";
            slew6do.Properties.Mask.EditMask = resources.GetString("slew6do.Properties.Mask.EditMask");
            slew6do.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew6do.Properties.Mask.MaskType");
            slew6do.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew6do.Properties.Mask.ShowPlaceHolders");
            slew6do.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew6do.Properties.Mask.UseMaskAsDisplayFormat");
            slew6do.ZeroIsNull = false;
            // 
            // lblw1vr
            // 
            lblw1vr.Appearance.Font = (Font)resources.GetObject("lblw1vr.Appearance.Font");
            lblw1vr.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw1vr, "lblw1vr");
            lblw1vr.Name = "lblw1vr";
            // 
            // lblw6wo
            // 
            lblw6wo.Appearance.Font = (Font)resources.GetObject("lblw6wo.Appearance.Font");
            lblw6wo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw6wo, "lblw6wo");
            lblw6wo.Name = "lblw6wo";
            // 
            // slew1za
            // 
            slew1za.BindByName = true;
            slew1za.EmptyIsNull = false;
            resources.ApplyResources(slew1za, "slew1za");
            slew1za.Name = "slew1za";
            slew1za.Properties.Mask.EditMask = resources.GetString("slew1za.Properties.Mask.EditMask");
            slew1za.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew1za.Properties.Mask.MaskType");
            slew1za.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew1za.Properties.Mask.ShowPlaceHolders");
            slew1za.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew1za.Properties.Mask.UseMaskAsDisplayFormat");
            slew1za.ZeroIsNull = false;
            // 
            // slew6wo
            // 
            slew6wo.BindByName = true;
            slew6wo.EmptyIsNull = false;
            resources.ApplyResources(slew6wo, "slew6wo");
            slew6wo.Name = "slew6wo";
            slew6wo.Properties.Mask.EditMask = resources.GetString("slew6wo.Properties.Mask.EditMask");
            slew6wo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew6wo.Properties.Mask.MaskType");
            slew6wo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew6wo.Properties.Mask.ShowPlaceHolders");
            slew6wo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew6wo.Properties.Mask.UseMaskAsDisplayFormat");
            slew6wo.ZeroIsNull = false;
            // 
            // lblw1za
            // 
            lblw1za.Appearance.Font = (Font)resources.GetObject("lblw1za.Appearance.Font");
            lblw1za.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw1za, "lblw1za");
            lblw1za.Name = "lblw1za";
            // 
            // lblw6di
            // 
            lblw6di.Appearance.Font = (Font)resources.GetObject("lblw6di.Appearance.Font");
            lblw6di.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw6di, "lblw6di");
            lblw6di.Name = "lblw6di";
            // 
            // slew1zo
            // 
            slew1zo.BindByName = true;
            slew1zo.EmptyIsNull = false;
            resources.ApplyResources(slew1zo, "slew1zo");
            slew1zo.Name = "slew1zo";
            slew1zo.Properties.Mask.EditMask = resources.GetString("slew1zo.Properties.Mask.EditMask");
            slew1zo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew1zo.Properties.Mask.MaskType");
            slew1zo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew1zo.Properties.Mask.ShowPlaceHolders");
            slew1zo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew1zo.Properties.Mask.UseMaskAsDisplayFormat");
            slew1zo.ZeroIsNull = false;
            // 
            // slew6di
            // 
            slew6di.BindByName = true;
            slew6di.EmptyIsNull = false;
            resources.ApplyResources(slew6di, "slew6di");
            slew6di.Name = "slew6di";
            slew6di.Properties.Mask.EditMask = resources.GetString("slew6di.Properties.Mask.EditMask");
            slew6di.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew6di.Properties.Mask.MaskType");
            slew6di.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew6di.Properties.Mask.ShowPlaceHolders");
            slew6di.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew6di.Properties.Mask.UseMaskAsDisplayFormat");
            slew6di.ZeroIsNull = false;
            // 
            // lblw1zo
            // 
            lblw1zo.Appearance.Font = (Font)resources.GetObject("lblw1zo.Appearance.Font");
            lblw1zo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw1zo, "lblw1zo");
            lblw1zo.Name = "lblw1zo";
            // 
            // lblw6ma
            // 
            lblw6ma.Appearance.Font = (Font)resources.GetObject("lblw6ma.Appearance.Font");
            lblw6ma.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw6ma, "lblw6ma");
            lblw6ma.Name = "lblw6ma";
            // 
            // slew2ma
            // 
            slew2ma.BindByName = true;
            slew2ma.EmptyIsNull = false;
            resources.ApplyResources(slew2ma, "slew2ma");
            slew2ma.Name = "slew2ma";
            slew2ma.Properties.Mask.EditMask = resources.GetString("slew2ma.Properties.Mask.EditMask");
            slew2ma.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew2ma.Properties.Mask.MaskType");
            slew2ma.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew2ma.Properties.Mask.ShowPlaceHolders");
            slew2ma.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew2ma.Properties.Mask.UseMaskAsDisplayFormat");
            slew2ma.ZeroIsNull = false;
            // 
            // slew6ma
            // 
            slew6ma.BindByName = true;
            slew6ma.EmptyIsNull = false;
            resources.ApplyResources(slew6ma, "slew6ma");
            slew6ma.Name = "slew6ma";
            slew6ma.Properties.Mask.EditMask = resources.GetString("slew6ma.Properties.Mask.EditMask");
            slew6ma.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew6ma.Properties.Mask.MaskType");
            slew6ma.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew6ma.Properties.Mask.ShowPlaceHolders");
            slew6ma.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew6ma.Properties.Mask.UseMaskAsDisplayFormat");
            slew6ma.ZeroIsNull = false;
            // 
            // lblw2ma
            // 
            lblw2ma.Appearance.Font = (Font)resources.GetObject("lblw2ma.Appearance.Font");
            lblw2ma.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw2ma, "lblw2ma");
            lblw2ma.Name = "lblw2ma";
            // 
            // lblw5zo
            // 
            lblw5zo.Appearance.Font = (Font)resources.GetObject("lblw5zo.Appearance.Font");
            lblw5zo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw5zo, "lblw5zo");
            lblw5zo.Name = "lblw5zo";
            // 
            // slew2di
            // 
            slew2di.BindByName = true;
            slew2di.EmptyIsNull = false;
            resources.ApplyResources(slew2di, "slew2di");
            slew2di.Name = "slew2di";
            slew2di.Properties.Mask.EditMask = resources.GetString("slew2di.Properties.Mask.EditMask");
            slew2di.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew2di.Properties.Mask.MaskType");
            slew2di.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew2di.Properties.Mask.ShowPlaceHolders");
            slew2di.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew2di.Properties.Mask.UseMaskAsDisplayFormat");
            slew2di.ZeroIsNull = false;
            // 
            // slew5zo
            // 
            slew5zo.BindByName = true;
            slew5zo.EmptyIsNull = false;
            resources.ApplyResources(slew5zo, "slew5zo");
            slew5zo.Name = "slew5zo";
            slew5zo.Properties.Mask.EditMask = resources.GetString("slew5zo.Properties.Mask.EditMask");
            slew5zo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew5zo.Properties.Mask.MaskType");
            slew5zo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew5zo.Properties.Mask.ShowPlaceHolders");
            slew5zo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew5zo.Properties.Mask.UseMaskAsDisplayFormat");
            slew5zo.ZeroIsNull = false;
            // 
            // lblw2di
            // 
            lblw2di.Appearance.Font = (Font)resources.GetObject("lblw2di.Appearance.Font");
            lblw2di.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw2di, "lblw2di");
            lblw2di.Name = "lblw2di";
            // 
            // lblw5za
            // 
            lblw5za.Appearance.Font = (Font)resources.GetObject("lblw5za.Appearance.Font");
            lblw5za.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw5za, "lblw5za");
            lblw5za.Name = "lblw5za";
            // 
            // slew2wo
            // 
            slew2wo.BindByName = true;
            slew2wo.EmptyIsNull = false;
            resources.ApplyResources(slew2wo, "slew2wo");
            slew2wo.Name = "slew2wo";
            slew2wo.Properties.Mask.EditMask = resources.GetString("slew2wo.Properties.Mask.EditMask");
            slew2wo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew2wo.Properties.Mask.MaskType");
            slew2wo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew2wo.Properties.Mask.ShowPlaceHolders");
            slew2wo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew2wo.Properties.Mask.UseMaskAsDisplayFormat");
            slew2wo.ZeroIsNull = false;
            // 
            // slew5za
            // 
            slew5za.BindByName = true;
            slew5za.EmptyIsNull = false;
            resources.ApplyResources(slew5za, "slew5za");
            slew5za.Name = "slew5za";
            slew5za.Properties.Mask.EditMask = resources.GetString("slew5za.Properties.Mask.EditMask");
            slew5za.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew5za.Properties.Mask.MaskType");
            slew5za.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew5za.Properties.Mask.ShowPlaceHolders");
            slew5za.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew5za.Properties.Mask.UseMaskAsDisplayFormat");
            slew5za.ZeroIsNull = false;
            // 
            // lblw2wo
            // 
            lblw2wo.Appearance.Font = (Font)resources.GetObject("lblw2wo.Appearance.Font");
            lblw2wo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw2wo, "lblw2wo");
            lblw2wo.Name = "lblw2wo";
            // 
            // lblw5vr
            // 
            lblw5vr.Appearance.Font = (Font)resources.GetObject("lblw5vr.Appearance.Font");
            lblw5vr.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw5vr, "lblw5vr");
            lblw5vr.Name = "lblw5vr";
            // 
            // slew2do
            // 
            slew2do.BindByName = true;
            slew2do.EmptyIsNull = false;
            resources.ApplyResources(slew2do, "slew2do");
            slew2do.Name = "slew2do";
            slew2do.Properties.Mask.EditMask = resources.GetString("slew2do.Properties.Mask.EditMask");
            slew2do.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew2do.Properties.Mask.MaskType");
            slew2do.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew2do.Properties.Mask.ShowPlaceHolders");
            slew2do.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew2do.Properties.Mask.UseMaskAsDisplayFormat");
            slew2do.ZeroIsNull = false;
            // 
            // slew5vr
            // 
            slew5vr.BindByName = true;
            slew5vr.EmptyIsNull = false;
            resources.ApplyResources(slew5vr, "slew5vr");
            slew5vr.Name = "slew5vr";
            slew5vr.Properties.Mask.EditMask = resources.GetString("slew5vr.Properties.Mask.EditMask");
            slew5vr.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew5vr.Properties.Mask.MaskType");
            slew5vr.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew5vr.Properties.Mask.ShowPlaceHolders");
            slew5vr.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew5vr.Properties.Mask.UseMaskAsDisplayFormat");
            slew5vr.ZeroIsNull = false;
            // 
            // lblw2do
            // 
            lblw2do.Appearance.Font = (Font)resources.GetObject("lblw2do.Appearance.Font");
            lblw2do.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw2do, "lblw2do");
            lblw2do.Name = "lblw2do";
            // 
            // lblw5do
            // 
            lblw5do.Appearance.Font = (Font)resources.GetObject("lblw5do.Appearance.Font");
            lblw5do.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw5do, "lblw5do");
            lblw5do.Name = "lblw5do";
            // 
            // slew2vr
            // 
            slew2vr.BindByName = true;
            slew2vr.EmptyIsNull = false;
            resources.ApplyResources(slew2vr, "slew2vr");
            slew2vr.Name = "slew2vr";
            slew2vr.Properties.Mask.EditMask = resources.GetString("slew2vr.Properties.Mask.EditMask");
            slew2vr.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew2vr.Properties.Mask.MaskType");
            slew2vr.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew2vr.Properties.Mask.ShowPlaceHolders");
            slew2vr.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew2vr.Properties.Mask.UseMaskAsDisplayFormat");
            slew2vr.ZeroIsNull = false;
            // 
            // slew5do
            // 
            slew5do.BindByName = true;
            slew5do.EmptyIsNull = false;
            resources.ApplyResources(slew5do, "slew5do");
            slew5do.Name = "slew5do";
            slew5do.Properties.Mask.EditMask = resources.GetString("slew5do.Properties.Mask.EditMask");
            slew5do.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew5do.Properties.Mask.MaskType");
            slew5do.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew5do.Properties.Mask.ShowPlaceHolders");
            slew5do.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew5do.Properties.Mask.UseMaskAsDisplayFormat");
            slew5do.ZeroIsNull = false;
            // 
            // lblw2vr
            // 
            lblw2vr.Appearance.Font = (Font)resources.GetObject("lblw2vr.Appearance.Font");
            lblw2vr.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw2vr, "lblw2vr");
            lblw2vr.Name = "lblw2vr";
            // 
            // lblw5wo
            // 
            lblw5wo.Appearance.Font = (Font)resources.GetObject("lblw5wo.Appearance.Font");
            lblw5wo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw5wo, "lblw5wo");
            lblw5wo.Name = "lblw5wo";
            // 
            // slew2za
            // 
            slew2za.BindByName = true;
            slew2za.EmptyIsNull = false;
            resources.ApplyResources(slew2za, "slew2za");
            slew2za.Name = "slew2za";
            slew2za.Properties.Mask.EditMask = resources.GetString("slew2za.Properties.Mask.EditMask");
            slew2za.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew2za.Properties.Mask.MaskType");
            slew2za.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew2za.Properties.Mask.ShowPlaceHolders");
            slew2za.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew2za.Properties.Mask.UseMaskAsDisplayFormat");
            slew2za.ZeroIsNull = false;
            // 
            // slew5wo
            // 
            slew5wo.BindByName = true;
            slew5wo.EmptyIsNull = false;
            resources.ApplyResources(slew5wo, "slew5wo");
            slew5wo.Name = "slew5wo";
            slew5wo.Properties.Mask.EditMask = resources.GetString("slew5wo.Properties.Mask.EditMask");
            slew5wo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew5wo.Properties.Mask.MaskType");
            slew5wo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew5wo.Properties.Mask.ShowPlaceHolders");
            slew5wo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew5wo.Properties.Mask.UseMaskAsDisplayFormat");
            slew5wo.ZeroIsNull = false;
            // 
            // lblw2za
            // 
            lblw2za.Appearance.Font = (Font)resources.GetObject("lblw2za.Appearance.Font");
            lblw2za.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw2za, "lblw2za");
            lblw2za.Name = "lblw2za";
            // 
            // lblw5di
            // 
            lblw5di.Appearance.Font = (Font)resources.GetObject("lblw5di.Appearance.Font");
            lblw5di.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw5di, "lblw5di");
            lblw5di.Name = "lblw5di";
            // 
            // slew2zo
            // 
            slew2zo.BindByName = true;
            slew2zo.EmptyIsNull = false;
            resources.ApplyResources(slew2zo, "slew2zo");
            slew2zo.Name = "slew2zo";
            slew2zo.Properties.Mask.EditMask = resources.GetString("slew2zo.Properties.Mask.EditMask");
            slew2zo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew2zo.Properties.Mask.MaskType");
            slew2zo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew2zo.Properties.Mask.ShowPlaceHolders");
            slew2zo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew2zo.Properties.Mask.UseMaskAsDisplayFormat");
            slew2zo.ZeroIsNull = false;
            // 
            // slew5di
            // 
            slew5di.BindByName = true;
            slew5di.EmptyIsNull = false;
            resources.ApplyResources(slew5di, "slew5di");
            slew5di.Name = "slew5di";
            slew5di.Properties.Mask.EditMask = resources.GetString("slew5di.Properties.Mask.EditMask");
            slew5di.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew5di.Properties.Mask.MaskType");
            slew5di.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew5di.Properties.Mask.ShowPlaceHolders");
            slew5di.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew5di.Properties.Mask.UseMaskAsDisplayFormat");
            slew5di.ZeroIsNull = false;
            // 
            // lblw2zo
            // 
            lblw2zo.Appearance.Font = (Font)resources.GetObject("lblw2zo.Appearance.Font");
            lblw2zo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw2zo, "lblw2zo");
            lblw2zo.Name = "lblw2zo";
            // 
            // lblw5ma
            // 
            lblw5ma.Appearance.Font = (Font)resources.GetObject("lblw5ma.Appearance.Font");
            lblw5ma.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw5ma, "lblw5ma");
            lblw5ma.Name = "lblw5ma";
            // 
            // slew3ma
            // 
            slew3ma.BindByName = true;
            slew3ma.EmptyIsNull = false;
            resources.ApplyResources(slew3ma, "slew3ma");
            slew3ma.Name = "slew3ma";
            slew3ma.Properties.Mask.EditMask = resources.GetString("slew3ma.Properties.Mask.EditMask");
            slew3ma.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew3ma.Properties.Mask.MaskType");
            slew3ma.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew3ma.Properties.Mask.ShowPlaceHolders");
            slew3ma.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew3ma.Properties.Mask.UseMaskAsDisplayFormat");
            slew3ma.ZeroIsNull = false;
            // 
            // slew5ma
            // 
            slew5ma.BindByName = true;
            slew5ma.EmptyIsNull = false;
            resources.ApplyResources(slew5ma, "slew5ma");
            slew5ma.Name = "slew5ma";
            slew5ma.Properties.Mask.EditMask = resources.GetString("slew5ma.Properties.Mask.EditMask");
            slew5ma.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew5ma.Properties.Mask.MaskType");
            slew5ma.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew5ma.Properties.Mask.ShowPlaceHolders");
            slew5ma.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew5ma.Properties.Mask.UseMaskAsDisplayFormat");
            slew5ma.ZeroIsNull = false;
            // 
            // lblw3ma
            // 
            lblw3ma.Appearance.Font = (Font)resources.GetObject("lblw3ma.Appearance.Font");
            lblw3ma.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw3ma, "lblw3ma");
            lblw3ma.Name = "lblw3ma";
            // 
            // lblw4zo
            // 
            lblw4zo.Appearance.Font = (Font)resources.GetObject("lblw4zo.Appearance.Font");
            lblw4zo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw4zo, "lblw4zo");
            lblw4zo.Name = "lblw4zo";
            // 
            // slew3di
            // 
            slew3di.BindByName = true;
            slew3di.EmptyIsNull = false;
            resources.ApplyResources(slew3di, "slew3di");
            slew3di.Name = "slew3di";
            slew3di.Properties.Mask.EditMask = resources.GetString("slew3di.Properties.Mask.EditMask");
            slew3di.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew3di.Properties.Mask.MaskType");
            slew3di.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew3di.Properties.Mask.ShowPlaceHolders");
            slew3di.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew3di.Properties.Mask.UseMaskAsDisplayFormat");
            slew3di.ZeroIsNull = false;
            // 
            // slew4zo
            // 
            slew4zo.BindByName = true;
            slew4zo.EmptyIsNull = false;
            resources.ApplyResources(slew4zo, "slew4zo");
            slew4zo.Name = "slew4zo";
            slew4zo.Properties.Mask.EditMask = resources.GetString("slew4zo.Properties.Mask.EditMask");
            slew4zo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew4zo.Properties.Mask.MaskType");
            slew4zo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew4zo.Properties.Mask.ShowPlaceHolders");
            slew4zo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew4zo.Properties.Mask.UseMaskAsDisplayFormat");
            slew4zo.ZeroIsNull = false;
            // 
            // lblw3di
            // 
            lblw3di.Appearance.Font = (Font)resources.GetObject("lblw3di.Appearance.Font");
            lblw3di.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw3di, "lblw3di");
            lblw3di.Name = "lblw3di";
            // 
            // lblw4za
            // 
            lblw4za.Appearance.Font = (Font)resources.GetObject("lblw4za.Appearance.Font");
            lblw4za.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw4za, "lblw4za");
            lblw4za.Name = "lblw4za";
            // 
            // slew3wo
            // 
            slew3wo.BindByName = true;
            slew3wo.EmptyIsNull = false;
            resources.ApplyResources(slew3wo, "slew3wo");
            slew3wo.Name = "slew3wo";
            slew3wo.Properties.Mask.EditMask = resources.GetString("slew3wo.Properties.Mask.EditMask");
            slew3wo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew3wo.Properties.Mask.MaskType");
            slew3wo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew3wo.Properties.Mask.ShowPlaceHolders");
            slew3wo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew3wo.Properties.Mask.UseMaskAsDisplayFormat");
            slew3wo.ZeroIsNull = false;
            // 
            // slew4za
            // 
            slew4za.BindByName = true;
            slew4za.EmptyIsNull = false;
            resources.ApplyResources(slew4za, "slew4za");
            slew4za.Name = "slew4za";
            slew4za.Properties.Mask.EditMask = resources.GetString("slew4za.Properties.Mask.EditMask");
            slew4za.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew4za.Properties.Mask.MaskType");
            slew4za.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew4za.Properties.Mask.ShowPlaceHolders");
            slew4za.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew4za.Properties.Mask.UseMaskAsDisplayFormat");
            slew4za.ZeroIsNull = false;
            // 
            // lblw3wo
            // 
            lblw3wo.Appearance.Font = (Font)resources.GetObject("lblw3wo.Appearance.Font");
            lblw3wo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw3wo, "lblw3wo");
            lblw3wo.Name = "lblw3wo";
            // 
            // lblw4vr
            // 
            lblw4vr.Appearance.Font = (Font)resources.GetObject("lblw4vr.Appearance.Font");
            lblw4vr.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw4vr, "lblw4vr");
            lblw4vr.Name = "lblw4vr";
            // 
            // slew3do
            // 
            slew3do.BindByName = true;
            slew3do.EmptyIsNull = false;
            resources.ApplyResources(slew3do, "slew3do");
            slew3do.Name = "slew3do";
            slew3do.Properties.Mask.EditMask = resources.GetString("slew3do.Properties.Mask.EditMask");
            slew3do.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew3do.Properties.Mask.MaskType");
            slew3do.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew3do.Properties.Mask.ShowPlaceHolders");
            slew3do.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew3do.Properties.Mask.UseMaskAsDisplayFormat");
            slew3do.Tag = "interpol";
            slew3do.ZeroIsNull = false;
            // 
            // slew4vr
            // 
            slew4vr.BindByName = true;
            slew4vr.EmptyIsNull = false;
            resources.ApplyResources(slew4vr, "slew4vr");
            slew4vr.Name = "slew4vr";
            slew4vr.Properties.Mask.EditMask = resources.GetString("slew4vr.Properties.Mask.EditMask");
            slew4vr.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew4vr.Properties.Mask.MaskType");
            slew4vr.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew4vr.Properties.Mask.ShowPlaceHolders");
            slew4vr.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew4vr.Properties.Mask.UseMaskAsDisplayFormat");
            slew4vr.ZeroIsNull = false;
            // 
            // lblw3do
            // 
            lblw3do.Appearance.Font = (Font)resources.GetObject("lblw3do.Appearance.Font");
            lblw3do.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw3do, "lblw3do");
            lblw3do.Name = "lblw3do";
            // 
            // lblw4do
            // 
            lblw4do.Appearance.Font = (Font)resources.GetObject("lblw4do.Appearance.Font");
            lblw4do.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw4do, "lblw4do");
            lblw4do.Name = "lblw4do";
            // 
            // slew3vr
            // 
            slew3vr.BindByName = true;
            slew3vr.EmptyIsNull = false;
            resources.ApplyResources(slew3vr, "slew3vr");
            slew3vr.Name = "slew3vr";
            slew3vr.Properties.Mask.EditMask = resources.GetString("slew3vr.Properties.Mask.EditMask");
            slew3vr.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew3vr.Properties.Mask.MaskType");
            slew3vr.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew3vr.Properties.Mask.ShowPlaceHolders");
            slew3vr.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew3vr.Properties.Mask.UseMaskAsDisplayFormat");
            slew3vr.ZeroIsNull = false;
            // 
            // slew4do
            // 
            slew4do.BindByName = true;
            slew4do.EmptyIsNull = false;
            resources.ApplyResources(slew4do, "slew4do");
            slew4do.Name = "slew4do";
            slew4do.Properties.Mask.EditMask = resources.GetString("slew4do.Properties.Mask.EditMask");
            slew4do.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew4do.Properties.Mask.MaskType");
            slew4do.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew4do.Properties.Mask.ShowPlaceHolders");
            slew4do.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew4do.Properties.Mask.UseMaskAsDisplayFormat");
            slew4do.ZeroIsNull = false;
            // 
            // lblw3vr
            // 
            lblw3vr.Appearance.Font = (Font)resources.GetObject("lblw3vr.Appearance.Font");
            lblw3vr.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw3vr, "lblw3vr");
            lblw3vr.Name = "lblw3vr";
            // 
            // lblw4wo
            // 
            lblw4wo.Appearance.Font = (Font)resources.GetObject("lblw4wo.Appearance.Font");
            lblw4wo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw4wo, "lblw4wo");
            lblw4wo.Name = "lblw4wo";
            // 
            // slew3za
            // 
            slew3za.BindByName = true;
            slew3za.EmptyIsNull = false;
            resources.ApplyResources(slew3za, "slew3za");
            slew3za.Name = "slew3za";
            slew3za.Properties.Mask.EditMask = resources.GetString("slew3za.Properties.Mask.EditMask");
            slew3za.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew3za.Properties.Mask.MaskType");
            slew3za.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew3za.Properties.Mask.ShowPlaceHolders");
            slew3za.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew3za.Properties.Mask.UseMaskAsDisplayFormat");
            slew3za.ZeroIsNull = false;
            // 
            // slew4wo
            // 
            slew4wo.BindByName = true;
            slew4wo.EmptyIsNull = false;
            resources.ApplyResources(slew4wo, "slew4wo");
            slew4wo.Name = "slew4wo";
            slew4wo.Properties.Mask.EditMask = resources.GetString("slew4wo.Properties.Mask.EditMask");
            slew4wo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew4wo.Properties.Mask.MaskType");
            slew4wo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew4wo.Properties.Mask.ShowPlaceHolders");
            slew4wo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew4wo.Properties.Mask.UseMaskAsDisplayFormat");
            slew4wo.ZeroIsNull = false;
            // 
            // lblw3za
            // 
            lblw3za.Appearance.Font = (Font)resources.GetObject("lblw3za.Appearance.Font");
            lblw3za.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw3za, "lblw3za");
            lblw3za.Name = "lblw3za";
            // 
            // lblw4di
            // 
            lblw4di.Appearance.Font = (Font)resources.GetObject("lblw4di.Appearance.Font");
            lblw4di.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw4di, "lblw4di");
            lblw4di.Name = "lblw4di";
            // 
            // slew3zo
            // 
            slew3zo.BindByName = true;
            slew3zo.EmptyIsNull = false;
            resources.ApplyResources(slew3zo, "slew3zo");
            slew3zo.Name = "slew3zo";
            slew3zo.Properties.Mask.EditMask = resources.GetString("slew3zo.Properties.Mask.EditMask");
            slew3zo.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew3zo.Properties.Mask.MaskType");
            slew3zo.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew3zo.Properties.Mask.ShowPlaceHolders");
            slew3zo.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew3zo.Properties.Mask.UseMaskAsDisplayFormat");
            slew3zo.ZeroIsNull = false;
            // 
            // slew4di
            // 
            slew4di.BindByName = true;
            slew4di.EmptyIsNull = false;
            resources.ApplyResources(slew4di, "slew4di");
            slew4di.Name = "slew4di";
            slew4di.Properties.Mask.EditMask = resources.GetString("slew4di.Properties.Mask.EditMask");
            slew4di.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew4di.Properties.Mask.MaskType");
            slew4di.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew4di.Properties.Mask.ShowPlaceHolders");
            slew4di.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew4di.Properties.Mask.UseMaskAsDisplayFormat");
            slew4di.ZeroIsNull = false;
            // 
            // lblw3zo
            // 
            lblw3zo.Appearance.Font = (Font)resources.GetObject("lblw3zo.Appearance.Font");
            lblw3zo.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw3zo, "lblw3zo");
            lblw3zo.Name = "lblw3zo";
            // 
            // lblw4ma
            // 
            lblw4ma.Appearance.Font = (Font)resources.GetObject("lblw4ma.Appearance.Font");
            lblw4ma.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblw4ma, "lblw4ma");
            lblw4ma.Name = "lblw4ma";
            // 
            // slew4ma
            // 
            slew4ma.BindByName = true;
            slew4ma.EmptyIsNull = false;
            resources.ApplyResources(slew4ma, "slew4ma");
            slew4ma.Name = "slew4ma";
            slew4ma.Properties.Mask.EditMask = resources.GetString("slew4ma.Properties.Mask.EditMask");
            slew4ma.Properties.Mask.MaskType = (MaskType)resources.GetObject("slew4ma.Properties.Mask.MaskType");
            slew4ma.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("slew4ma.Properties.Mask.ShowPlaceHolders");
            slew4ma.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("slew4ma.Properties.Mask.UseMaskAsDisplayFormat");
            slew4ma.ZeroIsNull = false;
            // 
            // lblTitle
            // 
            lblTitle.Appearance.Font = (Font)resources.GetObject("lblTitle.Appearance.Font");
            lblTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblTitle, "lblTitle");
            lblTitle.Name = "lblTitle";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = (Font)resources.GetObject("labelControl7.Appearance.Font");
            labelControl7.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.Name = "labelControl7";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = (Font)resources.GetObject("labelControl6.Appearance.Font");
            labelControl6.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = (Font)resources.GetObject("labelControl5.Appearance.Font");
            labelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = (Font)resources.GetObject("labelControl4.Appearance.Font");
            labelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = (Font)resources.GetObject("labelControl3.Appearance.Font");
            labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = (Font)resources.GetObject("labelControl2.Appearance.Font");
            labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // psbMonthPrev
            // 
            resources.ApplyResources(psbMonthPrev, "psbMonthPrev");
            psbMonthPrev.Name = "psbMonthPrev";
            psbMonthPrev.Click += new EventHandler(psbMonthPrev_Click);
            // 
            // psbMonthNext
            // 
            resources.ApplyResources(psbMonthNext, "psbMonthNext");
            psbMonthNext.Name = "psbMonthNext";
            psbMonthNext.Click += new EventHandler(psbMonthNext_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += new EventHandler(psbCancel_Click);
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Name = "psbOk";
            psbOk.Click += new EventHandler(psbOk_Click);
            // 
            // grpAanvraag
            // 
            grpAanvraag.Controls.Add(mleAanvraag);
            resources.ApplyResources(grpAanvraag, "grpAanvraag");
            grpAanvraag.Name = "grpAanvraag";
            // 
            // mleAanvraag
            // 
            resources.ApplyResources(mleAanvraag, "mleAanvraag");
            mleAanvraag.Name = "mleAanvraag";
            mleAanvraag.Properties.ReadOnly = true;
            // 
            // grpDat
            // 
            grpDat.Controls.Add(psbMonthPrev);
            grpDat.Controls.Add(labelControl1);
            grpDat.Controls.Add(labelControl2);
            grpDat.Controls.Add(labelControl3);
            grpDat.Controls.Add(psbMonthNext);
            grpDat.Controls.Add(labelControl4);
            grpDat.Controls.Add(labelControl5);
            grpDat.Controls.Add(lblw6);
            grpDat.Controls.Add(labelControl6);
            grpDat.Controls.Add(lblw5);
            grpDat.Controls.Add(labelControl7);
            grpDat.Controls.Add(lblw4);
            grpDat.Controls.Add(lblTitle);
            grpDat.Controls.Add(lblw3);
            grpDat.Controls.Add(panelControl1);
            grpDat.Controls.Add(lblw2);
            grpDat.Controls.Add(lblw1);
            resources.ApplyResources(grpDat, "grpDat");
            grpDat.Name = "grpDat";
            // 
            // FormAanvraagDat
            // 
            AcceptButton = psbOk;
            resources.ApplyResources(this, "$this");
            Controls.Add(grpDat);
            Controls.Add(grpAanvraag);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormAanvraagDat";
            OurBeforeShow += BeforeShow;
            OurAfterShow += FormAanvraagDat_OurAfterShow;
            ((ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)(slew1ma.Properties)).EndInit();
            ((ISupportInitialize)(slew1ma)).EndInit();
            ((ISupportInitialize)(slew1di.Properties)).EndInit();
            ((ISupportInitialize)(slew1di)).EndInit();
            ((ISupportInitialize)(slew6zo.Properties)).EndInit();
            ((ISupportInitialize)(slew6zo)).EndInit();
            ((ISupportInitialize)(slew1wo.Properties)).EndInit();
            ((ISupportInitialize)(slew1wo)).EndInit();
            ((ISupportInitialize)(slew6za.Properties)).EndInit();
            ((ISupportInitialize)(slew6za)).EndInit();
            ((ISupportInitialize)(slew1do.Properties)).EndInit();
            ((ISupportInitialize)(slew1do)).EndInit();
            ((ISupportInitialize)(slew6vr.Properties)).EndInit();
            ((ISupportInitialize)(slew6vr)).EndInit();
            ((ISupportInitialize)(slew1vr.Properties)).EndInit();
            ((ISupportInitialize)(slew1vr)).EndInit();
            ((ISupportInitialize)(slew6do.Properties)).EndInit();
            ((ISupportInitialize)(slew6do)).EndInit();
            ((ISupportInitialize)(slew1za.Properties)).EndInit();
            ((ISupportInitialize)(slew1za)).EndInit();
            ((ISupportInitialize)(slew6wo.Properties)).EndInit();
            ((ISupportInitialize)(slew6wo)).EndInit();
            ((ISupportInitialize)(slew1zo.Properties)).EndInit();
            ((ISupportInitialize)(slew1zo)).EndInit();
            ((ISupportInitialize)(slew6di.Properties)).EndInit();
            ((ISupportInitialize)(slew6di)).EndInit();
            ((ISupportInitialize)(slew2ma.Properties)).EndInit();
            ((ISupportInitialize)(slew2ma)).EndInit();
            ((ISupportInitialize)(slew6ma.Properties)).EndInit();
            ((ISupportInitialize)(slew6ma)).EndInit();
            ((ISupportInitialize)(slew2di.Properties)).EndInit();
            ((ISupportInitialize)(slew2di)).EndInit();
            ((ISupportInitialize)(slew5zo.Properties)).EndInit();
            ((ISupportInitialize)(slew5zo)).EndInit();
            ((ISupportInitialize)(slew2wo.Properties)).EndInit();
            ((ISupportInitialize)(slew2wo)).EndInit();
            ((ISupportInitialize)(slew5za.Properties)).EndInit();
            ((ISupportInitialize)(slew5za)).EndInit();
            ((ISupportInitialize)(slew2do.Properties)).EndInit();
            ((ISupportInitialize)(slew2do)).EndInit();
            ((ISupportInitialize)(slew5vr.Properties)).EndInit();
            ((ISupportInitialize)(slew5vr)).EndInit();
            ((ISupportInitialize)(slew2vr.Properties)).EndInit();
            ((ISupportInitialize)(slew2vr)).EndInit();
            ((ISupportInitialize)(slew5do.Properties)).EndInit();
            ((ISupportInitialize)(slew5do)).EndInit();
            ((ISupportInitialize)(slew2za.Properties)).EndInit();
            ((ISupportInitialize)(slew2za)).EndInit();
            ((ISupportInitialize)(slew5wo.Properties)).EndInit();
            ((ISupportInitialize)(slew5wo)).EndInit();
            ((ISupportInitialize)(slew2zo.Properties)).EndInit();
            ((ISupportInitialize)(slew2zo)).EndInit();
            ((ISupportInitialize)(slew5di.Properties)).EndInit();
            ((ISupportInitialize)(slew5di)).EndInit();
            ((ISupportInitialize)(slew3ma.Properties)).EndInit();
            ((ISupportInitialize)(slew3ma)).EndInit();
            ((ISupportInitialize)(slew5ma.Properties)).EndInit();
            ((ISupportInitialize)(slew5ma)).EndInit();
            ((ISupportInitialize)(slew3di.Properties)).EndInit();
            ((ISupportInitialize)(slew3di)).EndInit();
            ((ISupportInitialize)(slew4zo.Properties)).EndInit();
            ((ISupportInitialize)(slew4zo)).EndInit();
            ((ISupportInitialize)(slew3wo.Properties)).EndInit();
            ((ISupportInitialize)(slew3wo)).EndInit();
            ((ISupportInitialize)(slew4za.Properties)).EndInit();
            ((ISupportInitialize)(slew4za)).EndInit();
            ((ISupportInitialize)(slew3do.Properties)).EndInit();
            ((ISupportInitialize)(slew3do)).EndInit();
            ((ISupportInitialize)(slew4vr.Properties)).EndInit();
            ((ISupportInitialize)(slew4vr)).EndInit();
            ((ISupportInitialize)(slew3vr.Properties)).EndInit();
            ((ISupportInitialize)(slew3vr)).EndInit();
            ((ISupportInitialize)(slew4do.Properties)).EndInit();
            ((ISupportInitialize)(slew4do)).EndInit();
            ((ISupportInitialize)(slew3za.Properties)).EndInit();
            ((ISupportInitialize)(slew3za)).EndInit();
            ((ISupportInitialize)(slew4wo.Properties)).EndInit();
            ((ISupportInitialize)(slew4wo)).EndInit();
            ((ISupportInitialize)(slew3zo.Properties)).EndInit();
            ((ISupportInitialize)(slew3zo)).EndInit();
            ((ISupportInitialize)(slew4di.Properties)).EndInit();
            ((ISupportInitialize)(slew4di)).EndInit();
            ((ISupportInitialize)(slew4ma.Properties)).EndInit();
            ((ISupportInitialize)(slew4ma)).EndInit();
            ((ISupportInitialize)(psbMonthPrev)).EndInit();
            ((ISupportInitialize)(psbMonthNext)).EndInit();
            ((ISupportInitialize)(psbCancel)).EndInit();
            ((ISupportInitialize)(psbOk)).EndInit();
            ((ISupportInitialize)(grpAanvraag)).EndInit();
            grpAanvraag.ResumeLayout(false);
            ((ISupportInitialize)(mleAanvraag.Properties)).EndInit();
            ((ISupportInitialize)(grpDat)).EndInit();
            grpDat.ResumeLayout(false);
            grpDat.PerformLayout();
            ResumeLayout(false);
        }
    }
}
