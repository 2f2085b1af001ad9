/*
 * Static helpers shared across the client. They turn strings and date editors into ages, dates and
 * decimal hours, and they open edit, selection, SMS, mail, document and action forms for one or
 * several records. They also run small lookups against repositories resolved through AppRoot.Get.
 * The form helpers share a pattern: load data from a repository, create the form, call SetTarget
 * with the application shell and the current screen, set MainId (-1 for a new record, the id for
 * an existing one), then await Show. No state is kept here; shared state is read from
 * AppClass.Instance and FormAppShell.Instance.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Document = Aspose.Words.Document;

namespace Regelneef
{
    public class AppFunctions
    {
        public AppFunctions() { }

        public static void ConvertJobjectListToExpandoList(List<object> list)
        {
            // When querying the db on On.BaseList into dynamic results, the fi_foto / uk_foto / kl_foto / ca_foto objects might conatain (empty)JObjects
            // Must replace these with type of Expando before trying to deserialize the json list, otherwise error will occur
            // To prevent having to loop through each and every item, simply check the very first item and assume that the rest is similar

            if (list.Count > 0)
            {
                // The type is matched by its name string only, so a Newtonsoft JObject passes
                // while other object types leave the whole list unchanged.
                if (list[0].GetType().Name.Equals("JObject"))
                {
                    ExpandoObjectConverter converter = new ExpandoObjectConverter();

                    for (int i = 0; i < list.Count; i++)
                    {
                        // Each element is turned back into JSON text and parsed again, so nested
                        // JSON objects also come out as ExpandoObjects rather than JObjects.
                        list[i] = JsonConvert.DeserializeObject<System.Dynamic.ExpandoObject>(list[i].ToString(), converter); // NOTE: FIRST PARAM MUST BE ExpandoObject and 'converter'
                    }
                }
            }
        }

        /// <summary>
        /// Returns whole years of age as text, or an empty string when no date of birth is set.
        /// </summary>
        public static string Leeftijd(DateTime dateDOB)
        {
            string s_leeftijd = "";

            if (dateDOB != DateTime.MinValue)
            {
                // Both dates become yyyyMMdd integers, so subtracting them gives whole years in
                // every digit above the last four. The last four digits hold a month and day
                // remainder that is dropped.
                int dateNow = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
                int dateDob = int.Parse(dateDOB.ToString("yyyyMMdd"));
                string s_dateDiff = (dateNow - dateDob).ToString();
                // Example: 20240315 - 19900320 = 339995, and dropping the last four digits gives
                // "33". A birthday later this year lowers the result by one, as it should. A
                // difference below 10000 (under one year) has four digits or fewer and returns "".
                if (s_dateDiff.Length > 4)
                    s_leeftijd = s_dateDiff.Substring(0, s_dateDiff.Length - 4);
            }

            return s_leeftijd;
        }

        public static DateTime? FullDateStringToDate(string fullDate)
        {
            // "28 juni 2020"
            DateTime? dateReturn = null;
            // Expects the day number at the start, a Dutch month name in the middle and a
            // four-digit year at the end, as in the example above.
            if (fullDate.Length > 5)
            {
                int year = -1;
                int month = -1;
                int day = -1;
                // With "28 juni 2020", the last four characters give year 2020 and the first two
                // give day 28.
                year = WelveVio.OF.ConvertToInt32(fullDate.Substring(fullDate.Length - 4, 4));
                day = WelveVio.OF.ConvertToInt32(fullDate.Substring(0, 2));

                // IndexOf > 0 means the month name must not start the string. The first match in
                // this chain wins.
                if (fullDate.IndexOf("januari") > 0)
                    month = 1;
                else if (fullDate.IndexOf("februari") > 0)
                    month = 2;
                else if (fullDate.IndexOf("maart") > 0)
                    month = 3;
                else if (fullDate.IndexOf("april") > 0)
                    month = 4;
                else if (fullDate.IndexOf("mei") > 0)
                    month = 5;
                else if (fullDate.IndexOf("juni") > 0)
                    month = 6;
                else if (fullDate.IndexOf("juli") > 0)
                    month = 7;
                else if (fullDate.IndexOf("augustus") > 0)
                    month = 8;
                else if (fullDate.IndexOf("september") > 0)
                    month = 9;
                else if (fullDate.IndexOf("oktober") > 0)
                    month = 10;
                else if (fullDate.IndexOf("november") > 0)
                    month = 11;
                else if (fullDate.IndexOf("december") > 0)
                    month = 12;

                // If no month name matched, month stays -1 and the DateTime constructor throws
                // ArgumentOutOfRangeException.
                dateReturn = new DateTime(year, month, day);
            }
            return dateReturn;
        }

        public static async Task<string> UzkNaamInit(int uk_id)
        {
            return await AppRoot.Get<IUzkRepo>().UzkNaam(uk_id);
        }

        /// <summary>
        /// Converts a clock time to decimal hours. Example: "10:45" becomes 45/60 = 0.75, plus 10
        /// hours, giving 10.75. Seconds are ignored.
        /// </summary>
        public static decimal TimeToDecimal(string time, string format, CultureInfo cultureInfo)
        {
            // example: bestuurders.DecimalDiff(o => o.uz_tijd_van, o => o.uz_tijd_tot); => ""10:45:00, tot 18:30:00";

            DateTime date = DateTime.ParseExact(time, format, cultureInfo);
            decimal dMin = decimal.Divide(date.Minute, 60);
            decimal dReturn = dMin + date.Hour;
            return dReturn;
        }

        /// <summary>
        /// For the given employees, finds those who do not yet have function fu_id. It asks the
        /// user whether to add it, and if confirmed inserts one link per employee and broadcasts a
        /// change.
        /// </summary>
        public static async Task CheckSelectieFunctie(int fu_id, string fu_oms, List<int> uzkIds)
        {
            IUzkRepo uzkRepo = AppRoot.Get<IUzkRepo>();
            List<int> idsZonder = await uzkRepo.GetUzkZonderFunctieList(fu_id, uzkIds);

            // When every employee already has the function, no question is shown.
            if (!idsZonder.IsNullOrEmpty())
            {
                List<UzkSimpleModel> uzkZonder = await uzkRepo.GetSimpleList(idsZonder);
                StrBuilder sb = new StrBuilder();

                // A single employee is named inline. Several are listed one per line.
                if (uzkZonder.Count == 1)
                {
                    sb += RegelneefStrings.AppFunctions_Functie_0_NietBijFunctiesVan + " " + uzkZonder[0].naaminit + ".\n" + RegelneefStrings.AppFunctions_MoetDezeToegevoegd;
                }
                else
                {
                    int uzkCount = 0;
                    sb += RegelneefStrings.AppFunctions_Functie_0_NietBijFunctiesUzks + ":\n";
                    foreach (UzkSimpleModel uzk in uzkZonder)
                    {
                        uzkCount++;
                        // Only the first 20 names are listed. The 21st adds a single "..." line
                        // and any further names are not shown, though all of them are still
                        // inserted below.
                        if (uzkCount < 21)
                            sb += "- " + uzk.naaminit + "\n"; // do not list too many orders, list first 20?
                        else if (uzkCount == 21)
                            sb += "...\n";
                    }
                    sb += "\n" + RegelneefStrings.AppFunctions_MoetDezeToegevoegd;
                }

                // "{0}" contains the name of the functie
                string msg = string.Format(sb.ToString(), fu_oms);
                // The inserts only happen when the user answers yes. The "UZKFUNCTIE" broadcast
                // lets open screens react to the new links.
                if (WelveVio.OF.YesNoWarningBox(SoltaZaStrings.Selectiefuncties, msg, true))
                {
                    foreach (UzkSimpleModel uzk in uzkZonder)
                    {
                        await uzkRepo.InsertUzkFunctie(new UzkFunctieModel { uf_uk_id = uzk.uk_id, uf_fu_id = fu_id });
                    }
                    FormAppShell.Instance.BroadcastMessage(null, "UZKFUNCTIE", true);
                }
            }
        }

        /// <summary>
        /// Returns the Monday of the previous week. Stepping back 7 days and then walking back to a
        /// Monday gives a result between 7 and 13 days before today.
        /// </summary>
        public static DateTime VerloonMaandag()
        {
            // Deze moqaandag is niet noodzakelijk vandaag, maar kan ook een maandag in het verleden zijn.
            // Vandaag kan bereken worden bij zondag en maandag.
            // Bij alle andere dagen wordt de afgelopen maandag bereken.
            //
            // (tk 3999 - uitsluiten dat eind verlofperiode zondag is)
            DateTime dMoqaandag;
            DateTime dVandaag = DateTime.Now;
            dVandaag = dVandaag.Date;
            // Example: on a Monday the result is the Monday 7 days earlier. On a Wednesday, the
            // day 7 days back is a Wednesday, and walking 2 more days back lands on the Monday 9
            // days ago. On a Sunday, the walk goes 6 more days back, 13 days in all.
            dMoqaandag = dVandaag.AddDays(-7);           // bij maandag == gister zondag

            while (dMoqaandag.DayOfWeek != DayOfWeek.Monday)        // loop terug tot maandag.
            {
                dMoqaandag = dMoqaandag.AddDays(-1);
            }

            return dMoqaandag;
        }

        /// <summary>
        /// Fills the SMS form with receivers for each employee id, then shows the form unless it is
        /// already open in the shell.
        /// </summary>
        public static async Task SMSUzkList(List<int> idList, Screen currentScreen)
        {
            // The form is obtained before loading, so receivers are added to an already open SMS
            // form instead of a new one.
            FormSMS formSMS = FormSMS.CreateOrActivate();

            using (new HourGlass())
            {
                List<UzkContactInfoModel> list = await AppRoot.Get<IUzkRepo>().GetUzkContactInfoList(idList);

                if (!list.IsNullOrEmpty())
                {
                    foreach (UzkContactInfoModel uzk in list)
                    {
                        bool addedToDialog = false;

                        // Each of the three numbers is added only when it is flagged for SMS and
                        // not blank. One employee can therefore appear up to three times.
                        if (uzk.uk_tel1sms && !uzk.uk_telefoon1.IsNullOrWhiteSpace())
                        {
                            formSMS.AddUzkReceiver(uzk.uk_naam, uzk.uk_telefoon1, uzk.uk_id);
                            addedToDialog = true;
                        }
                        if (uzk.uk_tel2sms && !uzk.uk_telefoon2.IsNullOrWhiteSpace())
                        {
                            formSMS.AddUzkReceiver(uzk.uk_naam, uzk.uk_telefoon2, uzk.uk_id);
                            addedToDialog = true;
                        }
                        if (uzk.uk_tel3sms && !uzk.uk_telefoon3.IsNullOrWhiteSpace())
                        {
                            formSMS.AddUzkReceiver(uzk.uk_naam, uzk.uk_telefoon3, uzk.uk_id);
                            addedToDialog = true;
                        }
                        // An employee with no usable number is still added with an empty number,
                        // so they remain visible in the receiver list.
                        if (!addedToDialog)
                            formSMS.AddUzkReceiver(uzk.uk_naam, "", uzk.uk_id);
                    }
                }
            }
            // An SMS form already in the shell's child list is only filled, not targeted and shown
            // again.
            if (!FormAppShell.Instance.ChildFormList.Contains(formSMS))
            {
                formSMS.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                await formSMS.Show();
            }
        }

        /// <summary>
        /// The button is only ever disabled or hidden here, never re-enabled. It is hidden when it
        /// ends up disabled, including when it was already disabled before the call.
        /// </summary>
        public static void SetUserLogButtonProps(SimpleButton button, bool isEnabled, bool hideWhenDisabled)
        {
            button.ToolTip = SoltaZaStrings.Mutatielogboek;
            if (!isEnabled)
                button.Enabled = false;
            if (hideWhenDisabled && !button.Enabled)
                button.Visible = false;
        }

        public static async Task UzkOpmerkInsert(List<int> idList, Screen currentScreen)
        {
            // One id opens the single-note editor for that employee. Any other count, including
            // zero, opens the multi-insert form with the whole list.
            if (idList.Count == 1)
            {
                FormUzkOpmerkEdit newForm = new FormUzkOpmerkEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.MainId = -1; // Apply new mode
                newForm.uo_uk_id = idList[0];
                await newForm.Show();
            }
            else
            {
                FormUzkOpmerkMultiInsert newForm = new FormUzkOpmerkMultiInsert();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.MainId = -1; // Apply new mode
                newForm.UzkIds = idList;
                await newForm.Show();
            }
        }

        /// <summary>
        /// Same split as UzkOpmerkInsert: one customer opens the contact editor, while several
        /// reuse the employee note multi-insert form through its KlantIds property.
        /// </summary>
        public static async Task KlantContactInsert(List<int> idList, Screen currentScreen)
        {
            if (idList.Count == 1)
            {
                FormKlantContactEdit newForm = new FormKlantContactEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.MainId = -1; // Apply new mode
                newForm.kc_kl_id = idList[0];
                await newForm.Show();
            }
            else
            {
                FormUzkOpmerkMultiInsert newForm = new FormUzkOpmerkMultiInsert();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.MainId = -1; // Apply new mode
                newForm.KlantIds = idList;
                await newForm.Show();
            }
        }

        /// <summary>
        /// Opens one multi-insert form for employees and customers together. Either list may be the
        /// one that carries the records.
        /// </summary>
        public static async Task UzkKlantOpmerkInsert(List<int> idListUzk, List<int> idListKlant, Screen currentScreen)
        {
            FormUzkOpmerkMultiInsert newForm = new FormUzkOpmerkMultiInsert();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
            newForm.MainId = -1; // Apply new mode
            newForm.UzkIds = idListUzk;
            newForm.KlantIds = idListKlant;
            await newForm.Show();
        }

        public static async Task AddToLogs(string message, string type)
        {
            // The timestamp is local time from DateTime.Now.
            LogModel log = new LogModel { lg_datetime = DateTime.Now, lg_message = OF.Left(message, 200), lg_type = type };
            await AppRoot.Get<IDiversenRepo>().InsertLog(log);
        }

        internal static void MeldingBijGeenKenmerken()
        {
            OF.InfoBox(SoltaZaStrings.Kenmerken, RegelneefStrings.AppFunctions_GeenKenmerken);
        }

        /// <summary>
        /// Suggests the next end date and writes it both into the bound DataRow column endField and
        /// into the editor. The same choice is made in the overload below, which only returns it;
        /// changes to the logic must be made in both.
        /// </summary>
        public static void EndDatePlus(OurDateEdit startEdit, OurDateEdit endEdit, string endField, System.Data.DataRow currentRow)
        {
            DateTime dPlus = DateTime.MinValue;
            // With an empty end date, the start date is used unless it lies in the past. Without a
            // start date, today is used.
            if (endEdit.IsEmpty)
            {
                if (!startEdit.IsEmpty)
                    if (startEdit.DateTime.Date < DateTime.Now.Date) // Check zodat einddatum niet in verleden valt
                        dPlus = DateTime.Now.Date;
                    else
                        dPlus = startEdit.DateTime;
                else
                    dPlus = DateTime.Now.Date;
            }
            else
            {
                // With an end date already filled, each call moves it one day later.
                dPlus = endEdit.DateTime.AddDays(1);
            }

            if (dPlus > DateTime.MinValue)
            {
                // !!!!!   endTextEdit.Text = dPlus.ToString()   -> niet gebruiken, werkt alleen voor NL DateTime formatted  !!!!

                currentRow[endField] = dPlus;
                endEdit.DateTime = dPlus;
            }
        }

        /// <summary>
        /// Computes the same suggested end date as the overload above but changes nothing; the
        /// caller decides where to store it.
        /// </summary>
        public static DateTime EndDatePlus(OurDateEdit startEdit, OurDateEdit endEdit)
        {
            DateTime dPlus = DateTime.MinValue;
            if (endEdit.IsEmpty)
            {
                if (!startEdit.IsEmpty)
                    if (startEdit.DateTime.Date < DateTime.Now.Date) // Check zodat einddatum niet in verleden valt
                        dPlus = DateTime.Now.Date;
                    else
                        dPlus = startEdit.DateTime;
                else
                    dPlus = DateTime.Now.Date;
            }
            else
            {
                dPlus = endEdit.DateTime.AddDays(1);
            }

            return dPlus;
        }

        /// <summary>
        /// Collects every employee's name and e-mail address into one mail and starts it. Nothing
        /// happens when no contact records come back.
        /// </summary>
        public static async Task EmailUzkList(List<int> idList)
        {
            using (new HourGlass())
            {
                List<UzkContactInfoModel> list = await AppRoot.Get<IUzkRepo>().GetUzkContactInfoList(idList);

                if (!list.IsNullOrEmpty())
                {
                    RNMail rnMail = new RNMail();
                    // Addresses are passed on as stored; there is no filter on empty e-mail
                    // fields.
                    foreach (UzkContactInfoModel uzk in list)
                        rnMail.AddReceiver(uzk.uk_naam, uzk.uk_email);

                    rnMail.Start();
                }
            }
        }

        /// <summary>
        /// Formats a date range as text with one of three resource templates.
        /// </summary>
        public static string PeriodeOfDatumText(string startDatum, string eindDatum)
        {
            string strReturn = "";
            // Equal strings are tested first, so two empty strings also use the single-date
            // template. Only the end date is trimmed before the emptiness test.
            if (startDatum.Equals(eindDatum))
                strReturn = string.Format(RegelneefStrings.AppFunctions_DatumtextOp,startDatum);
            else if (eindDatum.Trim().Length == 0)
                strReturn = string.Format(RegelneefStrings.AppFunctions_DatumtextSinds, startDatum);
            else
                strReturn = string.Format(RegelneefStrings.AppFunctions_DatumtextVanTot, startDatum, eindDatum);
            return strReturn;
        }

        /// <summary>
        /// Returns the evaluation type group id to use. With no groups, or when the user cancels
        /// the picker, emptyReturnValue comes back.
        /// </summary>
        public static async Task<int> GetEvalTypeGroep(int emptyReturnValue, Screen currentScreen)
        {
            int eg_id = emptyReturnValue;

            List<EvalTypeGroepModel> groups = await AppClass.Instance.AppLists.GetEvalTypeGroepList();

            // A single group is chosen without asking the user.
            if (groups.Count == 1)
            {
                eg_id = groups.FirstOrDefault().eg_id;
            }
            else if (groups.Count > 1)
            {
                FormEvalTypeGroep newForm = new FormEvalTypeGroep();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                // The picker is modal, so SelectionIsMade is read only after the user has closed
                // it.
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    EvalTypeGroepModel selectedItem = newForm.GetSelectedList<EvalTypeGroepModel>().FirstOrDefault();
                    eg_id = selectedItem.eg_id;
                }
            }

            return eg_id;
        }

        public static void ToonInfoVerwijderenMislukt()
        {
            OF.InfoBox(SoltaZaStrings.Verwijderen, RegelneefStrings.AppFunctions_KonNietVerwijderdWorden);
        }

        /// <summary>
        /// Returns the employee number counter for the administration of the given branch, or -1
        /// when the branch id is not in the cached list.
        /// </summary>
        public static async Task<int> GetCounter_Uzk(int fi_id)
        {
            int counter = -1;

            // SingleOrDefault throws InvalidOperationException if the list holds the same fi_id
            // twice.
            FiliaalModel filiaal = (await AppClass.Instance.AppLists.GetFiliaalList()).Where(m => m.fi_id == fi_id).SingleOrDefault();
            if (filiaal != null)
            {
                // The counter key is built from the branch's administration id. Example: fi_af_id
                // 3 gives "UZK_ADM3", so branches of one administration share a counter.
                string key = "UZK_ADM" + filiaal.fi_af_id.ToString();
                counter = await AppRoot.Get<ICounterRepo>().Get(key);
            }

            return counter;
        }

        public static async Task<int> GetCounter_Klant(int fi_id)
        {
            int counter = -1;

            FiliaalModel filiaal = (await AppClass.Instance.AppLists.GetFiliaalList()).Where(m => m.fi_id == fi_id).SingleOrDefault();
            if (filiaal != null)
            {
                // Same lookup as GetCounter_Uzk, but uses the debtor number key. Example: fi_af_id
                // 3 gives "DEBNR_ADM3".
                string key = "DEBNR_ADM" + filiaal.fi_af_id.ToString();
                counter = await AppRoot.Get<ICounterRepo>().Get(key);
            }

            return counter;
        }

        public static void NoRightsTaskBarMessage()
        {
            OF.TaskbarNotifier("", RegelneefStrings.AppFunctions_UHeeftGeenRechtenVoorActie);
        }

        /// <summary>
        /// Loads each employee-car link one by one and counts it either as driver or as passenger.
        /// </summary>
        public static async Task<UzkAutoListInfo> GetUzkAutoListInfo(List<int> idList)
        {
            UzkAutoListInfo info = new UzkAutoListInfo();

            IUzkAutoRepo repo = AppRoot.Get<IUzkAutoRepo>();
            foreach (int id in idList)
            {
                UzkAutoModel uzkauto = await repo.GetItem(id);
                if (uzkauto != null)
                {
                    // Only ut_ar_id 1 counts as driver. Every other value counts as passenger, and
                    // ids with no record are skipped.
                    if (uzkauto.ut_ar_id == 1)
                        info.BestuurderCount += 1;
                    else
                        info.MeerijderCount += 1;
                }
            }

            return info;
        }

        public static string CreateUserTempFolder()
        {
            // A fresh GUID in the name makes each call create a new folder under the user's temp
            // path. CreateDirectory also creates any missing parent folders.
            string guid = "temp_" + Guid.NewGuid().ToString();
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(AppClass.Instance.TempPathUser, guid));

            return dir.FullName;
        }

        public static CtrlFiles GetCtrlFiles()
        {
            // This function co-exists with CtrlForms.FormFileObjectDataChanged()
            // When making changes here, also make changes on CtrlForms.FormFileObjectDataChanged()

            CtrlFiles cf = new CtrlFiles();
            // Copies the collapse settings from the application settings into a new file control.
            cf.CollapseThreshold = AppClass.Instance.AppSet.se_filecollapsethreshold;
            cf.CollapseExceptMain = AppClass.Instance.AppSet.se_filecollapseexceptmain;
            return cf;
        }

        /// <summary>
        /// Opens documents for the given employees. Archive mode checks branch rights per employee;
        /// otherwise the file form gets all ids unchecked.
        /// </summary>
        public static async Task UzkMultiArchive(List<int> uzkIds, Screen currentScreen)
        {
            if (AppClass.Instance.RegelneefArchief)
            {
                // With archive mode on and an empty id list, neither branch runs and no form
                // opens.
                if (uzkIds.Count == 1)
                {
                    List<ScanManUzkModel> uzkList = await AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(uzkIds);
                    if (!uzkList.IsNullOrEmpty())
                    {
                        ScanManUzkModel uzk = uzkList[0];

                        FiliaalRechten filRechten = AppClass.Instance.FilRechten;
                        FiliaalRecht filRecht = await filRechten.UzkViaUzk(uzk.uk_id);
                        // The single-employee explorer opens for any right except none, and
                        // receives that right so it can limit what the user may do.
                        if (filRecht != FiliaalRecht.Geen)
                        {
                            FormDocExplorerV2 newForm = new FormDocExplorerV2(uzk.fo_id, uzk.naam, AppClass.Instance.RegelArchiefPerms_Uzk, filRecht);
                            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                            newForm.Center();
                            await newForm.Show();
                        }
                    }
                }
                else if (uzkIds.Count > 1)
                {
                    FiliaalRechten filRechten = AppClass.Instance.FilRechten;
                    List<int> uzkIdsChecked = new List<int>();
                    foreach (int uk_id in uzkIds)
                    {
                        FiliaalRecht filRecht = await filRechten.UzkViaUzk(uk_id);
                        // Only employees with read or write rights are kept. If none qualify, no
                        // form is shown.
                        if (filRecht == FiliaalRecht.Lezen || filRecht == FiliaalRecht.Schrijven)
                            uzkIdsChecked.Add(uk_id);
                    }

                    if (uzkIdsChecked.Count > 0)
                    {
                        FormUzkMultiDoc newForm = new FormUzkMultiDoc(uzkIdsChecked);
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                        newForm.Center();
                        await newForm.Show();
                    }
                }
            }
            else
            {
                FormUzkMultiFiles newForm = new FormUzkMultiFiles();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.Center();
                newForm.UzkIds = uzkIds;
                await newForm.Show();
            }
        }

        internal static void SetRepLanguage(Rep rep)
        {
            rep.Language.MultiLanguage = true;
            // Language number 2 is used for English and 1 for every other setting.
            rep.Language.LanguageNr = AppClass.Instance.IsEnglish ? 2 : 1;
        }

        /// <summary>
        /// A session counts as valid only when web settings can be resolved and hold a non-blank
        /// token. The token itself is not checked further.
        /// </summary>
        public static bool IsValidSession()
        {
            bool isValid = false;
            IRegelneefDataWebSettings settings = AppRoot.Get<IRegelneefDataWebSettings>();
            if (settings != null)
                isValid = settings.Token.IsNotNullOrWhiteSpace();

            return isValid;
        }

        public static void SetSolidFontIcon(Control control, string icontext, int size)
        {
            // A new Font object is created on each call, with the size in points, the default unit
            // of this constructor.
            control.Font = new Font(AppClass.Instance.FontAwesomeSolid, size);
            control.Text = icontext;
        }
        public static void SetSolidFontIcon(Control control, string icontext, int size, Color col)
        {
            control.Font = new Font(AppClass.Instance.FontAwesomeSolid, size);
            control.Text = icontext;
            control.ForeColor = col;
        }

        /// <summary>
        /// Downloads url to targetFile and returns true only if the file exists afterwards. Any
        /// failure returns false.
        /// </summary>
        public static async Task<bool> DownloadFile(string url, string targetFile)
        {
            bool success = false;
            try
            {
                WebClient client = new WebClient();
                Uri ur = new Uri(url);
                await client.DownloadFileTaskAsync(ur, targetFile);
                if (File.Exists(targetFile))
                    success = true;
            }
            catch (Exception)
            {
                // remove empty files
                try
                {
                    // Deleting a partly written file may itself fail. That second exception is
                    // swallowed, so the method still returns false instead of throwing.
                    File.Delete(targetFile);
                }
                catch (Exception) { }
            }

            return success;
        }

        /// <summary>
        /// Opens the edit form that matches an action type. Each record type and its actions type
        /// open the same form. Ids of zero or below, and types not listed, open nothing.
        /// </summary>
        public static async Task OpenActieDetail(int actieTypeId, int objectId, Screen screen)
        {
            if (objectId > 0)
            {
                if (actieTypeId == (int)ActieTypeEnum.Klanten || actieTypeId == (int)ActieTypeEnum.KlantActies)
                {
                    await FormKlantEdit.StartForm(objectId, screen);
                }
                else if (actieTypeId == (int)ActieTypeEnum.Uitzendkr || actieTypeId == (int)ActieTypeEnum.UitzendKrActies)
                {
                    await FormUzkEdit.StartForm(objectId, screen);
                }
                else if (actieTypeId == (int)ActieTypeEnum.Accommodaties || actieTypeId == (int)ActieTypeEnum.AccomActies)
                {
                    await FormAccomEdit.StartForm(objectId, screen);
                }
                else if (actieTypeId == (int)ActieTypeEnum.Autos || actieTypeId == (int)ActieTypeEnum.AutosActies)
                {
                    await FormAutoEdit.StartForm(objectId, screen);
                }
                else if (actieTypeId == (int)ActieTypeEnum.Aanvragen || actieTypeId == (int)ActieTypeEnum.AanvrActies)
                {
                    // Requests and mediations have no StartForm helper, so their edit forms are
                    // built here in edit mode with the id as MainId.
                    FormAanvraagEdit newForm = new FormAanvraagEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, screen);
                    newForm.MainId = objectId; // Edit mode
                    await newForm.Show();
                }
                else if (actieTypeId == (int)ActieTypeEnum.Bemiddelingen || actieTypeId == (int)ActieTypeEnum.BemiddelActies)
                {
                    FormBemiddelEdit newForm = new FormBemiddelEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, screen);
                    newForm.MainId = objectId; // Edit mode
                    await newForm.Show();
                }
            }
        }

        /// <summary>
        /// Opens a modal new-action form of the employee type with every found employee added as a
        /// reference. Nothing opens if none of the ids load.
        /// </summary>
        public static async Task UzkActieInsert(List<int> idList, Screen currentScreen)
        {
            IUzkRepo repo = AppRoot.Get<IUzkRepo>();
            List<UzkSimpleModel> list = await repo.GetSimpleList(idList);

            if (list.Count > 0)
            {
                FormActieEdit newForm = new FormActieEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.MainId = -1; // Apply new mode
                newForm.IsModal = true;
                // The action type is set before the references are added and before the form is
                // shown.
                await newForm.SetActieType(ActieTypeEnum.Uitzendkr);
                foreach (UzkSimpleModel uzk in list)
                    newForm.AddRef(uzk.uk_id, uzk.naaminit);

                await newForm.Show();
            }
        }

        /// <summary>
        /// Shows a wait animation over the control. The returned handle is what
        /// SplashScreenManager.CloseOverlayForm needs to remove the overlay again.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowSmallOverlay(Control control)
        {
            return SplashScreenManager.ShowOverlayForm(control, new OverlayWindowOptions(waitAnimationType: WaitAnimationType.Image));
        }
    }
}
