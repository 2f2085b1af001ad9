/*
 * Static helpers for a Windows Forms application built on DevExpress controls, covering message
 * boxes, shell notifications, string and list formatting, dates, file-system work and SQL blob
 * storage. All message boxes go through XtraMessageBox, built by one of two private or shared
 * builders, while notifications, help, the form list and the status bar are reached through
 * LibClass.Instance and its shell form. Path helpers share AddSlash, so that the result always
 * ends in a backslash before a name is appended. The blob helpers put SQL text together with
 * string.Format, get a command from LibClass.Instance.SqlCmd, and open and close that command's
 * connection themselves. Temp-file cleanup works on the per-user folder that GetTempPathUser
 * creates, scanned with the breadth-first GetFiles.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using Form = System.Windows.Forms.Form;
using Control = System.Windows.Forms.Control;
using System.Text.RegularExpressions;
using Application = System.Windows.Forms.Application;
using System.Data.SqlClient;

namespace WelveVio
{
    using PetaPoco;
    using SoltaZa;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// Has no instance state, since every member is static. The only state the methods share is
    /// what they read through LibClass.Instance (shell form, help file, app name, SQL access), so
    /// members that use it depend on that singleton already being filled in.
    /// </summary>
    public class OF
    {
        /// <summary>
        /// Native user32 call. GetRunningInstance uses it to bring the other instance's main window
        /// forward. It is public, so other code can call it with any window handle.
        /// </summary>
        [DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        /// <summary>
        /// With uType -1 (0xFFFFFFFF as an unsigned value) this plays the standard simple beep;
        /// Beep is the only caller.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool MessageBeep(int uType);

        /// <summary>
        /// Shows the notification for the default 3000 milliseconds.
        /// </summary>
        public static void TaskbarNotifier(string title, string message)
        {
            TaskbarNotifier(title, message, 3000);
        }

        public static void TaskbarNotifier(string title, string message, int msDisplayTime)
        {
            // Before the shell form exists this is null, and the notification is dropped with no
            // error.
            FormShell formShell = LibClass.Instance.FormAppShellInstance;
            if (formShell != null)
            {
                // The delay is written onto the shell's shared alertControl, so it stays in force
                // for any later alert shown through that control without setting it again.
                formShell.alertControl.AutoFormDelay = msDisplayTime;
                formShell.alertControl.Show(formShell, title, message + "\n\n");
            }
        }

        public static IFormBase FindForm(Control control)
        {
            // The 'as' cast gives null both when the control sits on no form and when its form
            // does not implement IFormBase, so callers must check for null.
            return control.FindForm() as IFormBase;
        }

        public static void ShowHelp(string helpTopic)
        {
            // The HelpFile string picks the mode by substring: any ".chm" means compiled help
            // opened with Help.ShowHelp, otherwise any "https" means a web page. If it contains
            // neither, nothing happens.
            var helpFile = LibClass.Instance.HelpFile;
            if (helpFile.Contains(".chm"))
            {
                // A missing .chm file is passed over without a message.
                if (File.Exists(helpFile))
                {
                    Help.ShowHelp(LibClass.Instance.FormAppShellInstance, LibClass.Instance.HelpFile, helpTopic);
                }
            }
            else if (helpFile.Contains("https"))
            {
                // The topic is lowercased and appended as the query string, so base text B with
                // topic "Orders" opens "B?orders". LaunchUrl shows its own message if starting
                // fails.
                LaunchUrl(helpFile + "?" + helpTopic.ToLower());
            }
        }

        public static Process GetRunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // Processes are matched by name without extension, and the list includes this process
            // too, which is why the Id check below skips it.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            //Loop through the running processes in with the same name 
            foreach (Process process in processes)
            {
                //Ignore the current process
                if (process.Id == current.Id) continue;
                //Make sure that the process is running from the exe file.
                if (Assembly.GetCallingAssembly().Location.Replace("/", "\\") !=
                    current.MainModule.FileName) continue;
                //Return the other process instance.
                SetForegroundWindow(process.MainWindowHandle);
                // Only the first other process found is returned. The result of
                // SetForegroundWindow is ignored, so the return value says nothing about whether
                // the window actually came forward.
                return process;
            }

            //No other instance was found, return null.
            return null;
        }

        /// <summary>
        /// The question variant defaults to Yes (button index 0). Returns true only for a Yes
        /// answer.
        /// </summary>
        public static bool YesNoBox(string caption, string msg, bool yesDefault = true)
        {
            return YesNoMessageBox(caption, msg, yesDefault, SystemIcons.Question);
        }

        /// <summary>
        /// The warning variant defaults to No (index 1), so pressing Enter straight away answers No
        /// unless the caller passes true.
        /// </summary>
        public static bool YesNoWarningBox(string caption, string msg, bool yesDefault = false)
        {
            return YesNoMessageBox(caption, msg, yesDefault, SystemIcons.Warning);
        }

        private static bool YesNoMessageBox(string caption, string msg, bool yesDefault, Icon icon)
        {
            // AllowHtmlText False shows the text literally even if it contains markup.
            // DefaultButtonIndex indexes the Buttons array, so 0 is Yes and 1 is No.
            // StockIconHelper turns the System.Drawing icon into the icon the DevExpress box
            // shows.
            var args = new XtraMessageBoxArgs()
            {
                AllowHtmlText = DevExpress.Utils.DefaultBoolean.False,
                Caption = caption,
                Text = msg,
                Buttons = new[] { DialogResult.Yes, DialogResult.No },
                Icon = DevExpress.Utils.Drawing.Helpers.StockIconHelper.GetWindows8AssociatedIcon(icon),
                DefaultButtonIndex = (yesDefault ? 0 : 1)
            };

            DialogResult result = XtraMessageBox.Show(args);
            // Every result other than Yes counts as false.
            return result == DialogResult.Yes;
        }

        public static void InfoBox(string caption, string msg)
        {
            // A delay of 0 makes MessageBox skip auto-closing, so the box stays until the user
            // clicks OK.
            MessageBox(caption, msg, 0, SystemIcons.Information);
        }

        public static void InfoBox(string caption, string msg, int autoCloseDelay)
        {
            MessageBox(caption, msg, autoCloseDelay, SystemIcons.Information);
        }

        public static void WarningBox(string caption, string msg)
        {
            MessageBox(caption, msg, 0, SystemIcons.Warning);
        }

        public static void ErrorBox(string caption, string msg)
        {
            MessageBox(caption, msg, 0, SystemIcons.Error);
        }

        /// <summary>
        /// The shared OK-only builder behind InfoBox, WarningBox and ErrorBox. Auto-close options
        /// are added only for a positive delay, and an icon only when one is given. With a null
        /// icon the box keeps its default look.
        /// </summary>
        public static void MessageBox(string caption, string msg, int autoCloseDelay, Icon icon)
        {
            var args = new XtraMessageBoxArgs()
            {
                AllowHtmlText = DevExpress.Utils.DefaultBoolean.False,
                Caption = caption,
                Text = msg,
                Buttons = new[] { DialogResult.OK }
            };

            // Zero or a negative delay both mean no auto-close. A positive delay also shows a
            // countdown on the OK button.
            if (autoCloseDelay > 0)
            {
                args.AutoCloseOptions = new DevExpress.XtraEditors.AutoCloseOptions()
                {
                    Delay = autoCloseDelay,
                    ShowTimerOnDefaultButton = true
                };
            }

            if (icon != null)
            {
                args.Icon = DevExpress.Utils.Drawing.Helpers.StockIconHelper.GetWindows8AssociatedIcon(icon);
            }

            // The dialog result is discarded, since OK is the only choice.
            XtraMessageBox.Show(args);
        }

        public static void InfoBoxScroll(string Caption, string Msg)
        {
            // Passing 0 leaves the form's own ActionTimerMilliSeconds untouched, because the
            // setter below runs only for positive values.
            InfoBoxScroll(Caption, Msg, 0);
        }

        public static void InfoBoxScroll(string Caption, string Msg, int milliSeconds)
        {
            // The text goes into a FormInfoBox, shown as an MDI child of the shell form instead of
            // a message box.
            var f = new FormInfoBox();
            f.MdiParent = LibClass.Instance.FormAppShellInstance;
            f.DisplayText = Msg;
            f.IsModal = true;
            f.Text = Caption;
            if (milliSeconds > 0)
            {
                f.ActionTimerMilliSeconds = milliSeconds;
            }
            // Show, not ShowDialog, is called, so this method returns without waiting for the form
            // to close.
            f.Show();
        }

        /// <summary>
        /// Conversion from Belgian Dutch Date string (AssumeLocal) to DateTime
        /// </summary>
        /// <param name="dateString"></param>
        /// <returns>DateTime.MinValue on error</returns>
        public static DateTime ParseDateString_DD_MM_YYYY(string dateString)
        {
            // DateTime.MinValue is the failure marker: null, empty or unparsable input all end
            // here, because any exception from Parse is swallowed.
            DateTime retValue = DateTime.MinValue;
            // With nl-NL the day comes before the month, so "03-04" style input reads as the 3rd
            // of April. The true argument lets this machine's user overrides for nl-NL take part
            // in parsing.
            IFormatProvider culture = new System.Globalization.CultureInfo("nl-NL", true);
            try
            {
                // AssumeLocal treats text without zone information as local time, so the result's
                // Kind is Local.
                retValue = DateTime.Parse(dateString, culture, System.Globalization.DateTimeStyles.AssumeLocal);
            }
            catch (Exception)
            { }
            return retValue;
        }

        public static string MakeInList(DataTable table, string fieldName, string preFix, string postFix, string emptyValue)
        {
            // Joins one column of every row into a comma-and-space separated list, wrapping each
            // value in preFix and postFix. For rows 1, 2, 3 with both set to a quote, the result
            // is "'1', '2', '3'". An empty table gives emptyValue instead.
            var reVal = new StrBuilder("");
            if (table.Rows.Count > 0)
            {
                int nri = 0;
                foreach (DataRow rij in table.Rows)
                {
                    // Only the lengths are tested, so preFix and postFix must be empty strings,
                    // not null.
                    if (preFix.Length > 0)
                    {
                        reVal += preFix;
                    }
                    // Values go in as their ToString text without escaping; a DBNull value gives
                    // an empty text between the prefix and postfix.
                    reVal += rij[fieldName].ToString();
                    if (postFix.Length > 0)
                    {
                        reVal += postFix;
                    }
                    nri += 1;
                    // nri counts the rows already written, so the separator falls between items
                    // and never after the last one.
                    if (nri < table.Rows.Count)
                    {
                        reVal += ", ";
                    }
                }
            }
            else
            {
                reVal += emptyValue;
            }
            return reVal.ToString();
        }

        /// <summary>
        /// Wraps each value in single quotes when addQuotes is set, then hands off to the
        /// prefix/postfix overload.
        /// </summary>
        public static string MakeInList(DataTable table, string fieldName, bool addQuotes, string emptyValue)
        {
            string preFix = "";
            string postFix = "";
            if (addQuotes)
            {
                preFix = "'";
                postFix = "'";
            }
            return MakeInList(table, fieldName, preFix, postFix, emptyValue);
        }

        /// <summary>
        /// Works through the DataView's rows, so the view's RowFilter and Sort decide which rows
        /// appear and in what order, unlike the DataTable overloads.
        /// </summary>
        public static string MakeInList(DataView dataView, string fieldName, bool addQuotes, string emptyValue)
        {
            var reVal = new StrBuilder("");
            if (dataView.Count > 0)
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (!addQuotes)
                    {
                        reVal += dataView[i][fieldName].ToString();
                    }
                    else
                    {
                        reVal += "'" + dataView[i][fieldName].ToString() + "'";
                    }
                    // A separator follows every item except the last (i + 1 equals Count there).
                    if ((i + 1) < dataView.Count)
                    {
                        reVal += ", ";
                    }
                }
            }
            else
            {
                reVal += emptyValue;
            }
            return reVal.ToString();
        }

        /// <summary>
        /// ArrayList version with the same layout. A null item would throw on ToString, so the list
        /// must hold non-null values.
        /// </summary>
        public static string MakeInList(ArrayList items, bool addQuotes = false, string emptyValue = "")
        {
            var reVal = new StrBuilder("");
            if (items.Count > 0)
            {
                int nri = 0;
                foreach (object item in items)
                {
                    if (!addQuotes)
                    {
                        reVal += item.ToString();
                    }
                    else
                    {
                        reVal += "'" + item.ToString() + "'";
                    }
                    nri += 1;
                    if (nri < items.Count)
                    {
                        reVal += ", ";
                    }
                }
            }
            else
            {
                reVal += emptyValue;
            }
            return reVal.ToString();
        }

        /// <summary>
        /// Generic version built on string.Join. A null item formats as an empty string through
        /// string.Format.
        /// </summary>
        public static string MakeInList<T>(List<T> list, bool addQuotes, string defValue)
        {
            string fmt = "{0}";
            if (addQuotes)
            {
                fmt = "'{0}'";
            }
            string s = String.Join(", ", list.Select(item => string.Format(fmt, item)));

            // defValue replaces the joined text only when that text is blank (an empty list, or a
            // single item that formats to whitespace) and defValue itself is not blank. Otherwise
            // an empty list gives "".
            if (s.IsNullOrWhiteSpace() && !defValue.IsNullOrWhiteSpace())
            {
                s = defValue;
            }

            return s;
        }

        /// <summary>
        /// Turns a 1-based column and row into an A1-style cell reference. Each 26-column band adds
        /// one leading letter: column 30, row 5 falls in the 27–52 band, 64 + 30 − 26 = 68 is 'D',
        /// giving "AD5". Only columns up to 156 are mapped; higher columns return "".
        /// </summary>
        public static string ExcelCel(int col, int row)
        {
            string retValue = "";
            if (col <= 26)
            {
                // 64 + col maps 1 to 'A' (65) and 26 to 'Z' (90).
                retValue = Convert.ToChar(64 + col) + row.ToString();
            }
            else if (col <= 52)
            {
                retValue = "A" + Convert.ToChar(64 + col - 26) + row.ToString();
            }
            else if (col <= 78)
            {
                retValue = "B" + Convert.ToChar(64 + col - 52) + row.ToString();
            }
            else if (col <= 104)
            {
                retValue = "C" + Convert.ToChar(64 + col - 78) + row.ToString();
            }
            else if (col <= 130)
            {
                retValue = "D" + Convert.ToChar(64 + col - 104) + row.ToString();
            }
            else if (col <= 156)
            {
                retValue = "E" + Convert.ToChar(64 + col - 130) + row.ToString();
            }

            return retValue;
        }

        public static string ExcelCelCornerOfArray(int col, int row, string[,] array)
        {
            // The array's dimension 1 is its column count and dimension 0 its row count, so this
            // gives the bottom-right cell of a block whose top-left is (col, row). A 3-row,
            // 4-column array placed at column 2, row 10 ends at ExcelCel(5, 12), which is "E12".
            return ExcelCel(col + array.GetLength(1) - 1, row + array.GetLength(0) - 1);
        }

        public static string ExcelCelCornerOfObjectArray(int col, int row, object[,] array)
        {
            // Same corner calculation for object arrays.
            return ExcelCel(col + array.GetLength(1) - 1, row + array.GetLength(0) - 1);
        }

        /// <summary>
        /// Checks if the last part is a backslash, if not it adds it and returns the path.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string AddSlash(string path)
        {
            string stringToAdd;
            // The non-short-circuit & is harmless here because both sides are plain comparisons.
            // Null and "" both fall to the else branch and return a single backslash.
            if (path != null & path != "")
            {
                // Only a trailing backslash counts, so "C:\data" becomes "C:\data\" and a path
                // ending in "/" still gets a backslash added.
                if (path.Substring(path.Length - 1, 1) != "\\")
                {
                    stringToAdd = path + "\\";
                }
                else
                {
                    stringToAdd = path;
                }
            }
            else
            {
                stringToAdd = "\\";
            }
            return stringToAdd;
        }

        public static string ExtractPath(string fullpath)
        {
            //Cut off the file name from the path
            string path = Path.GetDirectoryName(fullpath);
            // Path.GetDirectoryName drops the last segment: "C:\a\b.txt" gives "C:\a". For a root
            // such as "C:\" it returns null.
            return path;
        }

        public static string ParentPath(string fullpath)
        {
            // Combining with "../" and resolving with GetFullPath goes up one level and keeps the
            // trailing separator: "C:\a\b" gives "C:\a\". Relative input is resolved against the
            // current directory.
            return Path.GetFullPath(Path.Combine(fullpath, "../"));
        }

        public static void Debug(string msg)
        {
            var utcDate = DateTime.Now;
            utcDate = utcDate.ToLocalTime();
            msg = utcDate.ToString() + ": " + msg;
        }

        /// <summary>
        /// Convert ' in "''"
        /// </summary>
        /// <param name="cString"></param>
        /// <returns></returns>
        public static string SqlString(string cString)
        {
            // null gives "" rather than throwing. Each single quote is doubled for use inside a
            // SQL string literal, so "it's" becomes "it''s". The surrounding quotes are not added.
            if (cString == null)
            {
                return "";
            }

            return cString.Replace("'", "''");
        }

        /// <summary>
        /// bool in integer omzetten
        /// </summary>
        /// <param name="boolValue"></param>
        /// <returns></returns>
        public static int BoolToBit(bool boolValue)
        {
            // Maps true to 1 and false to 0 for bit columns.
            int returnValue;
            if (boolValue)
            {
                returnValue = 1;
            }
            else
            {
                returnValue = 0;
            }
            return returnValue;
        }

        public static void CleanMenu(MainMenu mnuMain)
        {
            // Only top-level items that have children are visited; the recursion in
            // CleanSubMenu_DoubleSeparators handles deeper levels.
            foreach (MenuItem mainMenuItem in mnuMain.MenuItems)
            {
                if (!mainMenuItem.IsParent) continue;
                //Clean the subitems
                CleanSubMenu_DoubleSeparators(mainMenuItem.MenuItems);
            }
        }

        public static void CleanSubMenu_DoubleSeparators(Menu.MenuItemCollection menuItems)
        {
            // Items are visited from last to first, so removing item i shifts only items above i,
            // which have already been handled. In each run of adjacent separators the lowest-index
            // one is deleted each time the next is reached, leaving one.
            bool lastMenuItemWasSeparator = false;
            //Start adressing the collection from the end
            for (int i = menuItems.Count - 1; i > -1; i--)
            {
                //Just skip submenu items
                if (menuItems[i].IsParent)
                {
                    // Nested menus are cleaned first. A parent item leaves
                    // lastMenuItemWasSeparator as it was.
                    CleanSubMenu_DoubleSeparators(menuItems[i].MenuItems);
                    continue;
                }
                //The iteration reached a separator
                if (menuItems[i].Text == "-")
                {
                    //The last one of these was also a separator, remove it bye deleting the menuitem
                    if (lastMenuItemWasSeparator)
                    {
                        // Separators are recognised purely by the text "-".
                        DeleteMenuItem(menuItems[i]);
                    }
                    lastMenuItemWasSeparator = true;
                }
                else
                {
                    lastMenuItemWasSeparator = false;
                }
            }
            //Last check (added after the loop because the loop steps over the items in reverse)
            if (menuItems.Count > 0 && menuItems[0].Text == "-")
            {
                DeleteMenuItem(menuItems[0]);
            }
            if (menuItems.Count > 0 && menuItems[menuItems.Count - 1].Text == "-")
            {
                DeleteMenuItem(menuItems[menuItems.Count - 1]);
            }
        }

        public static void DeleteMenuItem(MenuItem mni)
        {
            // The item is removed from its own parent's collection by its current index, so it
            // must still be attached to a menu.
            mni.Parent.MenuItems.RemoveAt(mni.Index);
        }

        public static void SetCulture_US()
        {
            // Changes only CurrentCulture on the calling thread. CurrentUICulture and other
            // threads keep theirs. Number and date parsing elsewhere in this class follows this
            // culture, for example ConvertToDecimal reading "1,5".
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
        }

        public static void SetCulture_NL()
        {
            // With nl-NL the comma is the decimal separator and dates read day-first.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("nl-NL");
        }

        /// <summary>
        /// If the string 'txt' is null, or shorter than count it will still return a string.
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string Left(string txt, int count)
        {
            // null counts as "" and a count past the end is clipped, so Left("abc", 5) returns
            // "abc". A negative count still throws from Substring.
            if (txt == null)
            {
                txt = "";
            }
            if (txt.Length < count)
            {
                count = txt.Length;
            }
            return txt.Substring(0, count);
        }

        /// <summary>
        /// Any value that is not a DateTime (null, DBNull, a string) becomes MinValue, or MaxValue
        /// when betweenAsEnd is set. A missing lower or upper bound of a range therefore covers
        /// everything on that side.
        /// </summary>
        public static DateTime SafeDateTime(object dt, bool betweenAsEnd = false)
        {
            DateTime retValue;
            if (dt is DateTime)
            {
                retValue = (DateTime)dt;
            }
            else if (betweenAsEnd)
            {
                retValue = DateTime.MaxValue;
            }
            else
            {
                retValue = DateTime.MinValue;
            }
            return retValue;
        }

        //Formatted DateTime able to handle NULL values, return empty string when NULL
        public static string SafeDateString(object date, string format)
        {
            string retValue;
            // Any value other than null or DBNull is cast straight to DateTime, so a date held as
            // a string throws InvalidCastException.
            if (date != DBNull.Value && date != null)
            {
                retValue = ((DateTime)date).ToString(format);
            }
            else
            {
                retValue = "";
            }
            return retValue;
        }

        public static string PadR(string padText, int padLength, char fillChar)
        {
            // Trailing whitespace is trimmed before measuring, and text too long is cut from the
            // right. PadR("ab  ", 5, '.') gives "ab..." and PadR("abcdef", 3, ' ') gives "abc".
            // Null input throws.
            padText = padText.TrimEnd();
            string retValue;
            if (padText.Length >= padLength)
            {
                retValue = padText.Substring(0, padLength);
            }
            else
            {
                retValue = padText + new string(fillChar, (padLength - padText.Length));
            }
            return retValue;
        }

        public static string PadL(string padText, int padLength, char fillChar)
        {
            // Leading whitespace is trimmed, and when the text is too long the rightmost padLength
            // characters are kept. PadL("7", 3, '0') gives "007" and PadL("12345", 3, '0') gives
            // "345".
            padText = padText.TrimStart();
            string retValue;
            if (padText.Length >= padLength)
            {
                retValue = padText.Substring((padText.Length - padLength), padLength);
            }
            else
            {
                retValue = new string(fillChar, (padLength - padText.Length)) + padText;
            }
            return retValue;
        }

        public static string Replicate(string repText, int times)
        {
            // Zero or a negative times leaves the result empty.
            var retValue = new StrBuilder();
            for (int i = 1; i <= times; i++)
            {
                retValue += repText;
            }
            return retValue.ToString();
        }

        /// <summary>
        /// Any conversion failure gives 0, including DBNull and unparsable strings.
        /// Convert.ToDecimal itself turns null into 0. Strings are parsed with the current thread
        /// culture.
        /// </summary>
        public static decimal ConvertToDecimal(object someValue)
        {
            decimal retValue;
            try
            {
                retValue = Convert.ToDecimal(someValue);
            }
            catch
            {
                retValue = 0;
            }
            return retValue;
        }

        public static int ConvertToInt32(object someValue)
        {
            // A blank or whitespace-only string is mapped to "0" before converting. Other failures
            // also end in 0 through the catch. Convert.ToInt32 rounds fractional numbers to even,
            // so 2.5 gives 2, while a string such as "2.5" fails and gives 0.
            if ((someValue is string) && ((string)someValue).Trim().Length == 0)
            {
                someValue = "0";
            }
            try
            {
                return Convert.ToInt32(someValue);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same weighted-sum check as ElfProef_sofi_bnr, except that the ninth digit is added
        /// rather than subtracted.
        /// </summary>
        public static bool ElfProef_bank(string hetNummer)
        {
            return ElfProef_base(hetNummer, true);
        }

        public static bool ElfProef_sofi_bnr(string hetNummer)
        {
            // Same check as ElfProef_bank, except that the ninth digit is subtracted.
            return ElfProef_base(hetNummer, false);
        }

        /// <summary>
        /// Keeps only the decimal digits of hetNummer and needs exactly nine of them, otherwise the
        /// result is false. Digits one to eight are weighted 9 down to 2, and the ninth is added or
        /// subtracted depending on isBankRekening. The number passes when the sum divides by 11.
        /// For 123456782 the first eight give 156: subtracting 2 gives 154 = 14 × 11, which passes,
        /// while adding 2 gives 158, which fails.
        /// </summary>
        private static bool ElfProef_base(string hetNummer, bool isBankRekening)
        {
            bool retValue = false;
            char[] charArray = hetNummer.ToCharArray();
            var retNummer = new System.Text.StringBuilder(); //retNummer is the int-converted hetNummer
            foreach (char c in charArray)
            {
                try
                { //test if the character is a number
                    // Any character that Int16 parsing rejects, such as a space, dot or dash,
                    // throws here and is skipped, so "1234.56.782" still counts as nine digits.
                    Convert.ToInt16(c.ToString());
                    retNummer.Append(c.ToString());
                }
                catch
                { }
            }
            var numberString = retNummer.ToString();
            if (numberString.Length == 9)
            {
                int thesum = 0;
                int fact;
                for (int i = 1; i <= 9; i++)
                {
                    fact = Convert.ToInt16(numberString.Substring((i - 1), 1));
                    if (i < 9)
                    {
                        thesum += (10 - i) * fact;
                    }
                    else if (i == 9)
                    { //The last fact is '-'
                        if (isBankRekening)
                        {
                            thesum += fact;
                        }
                        else
                        {
                            thesum -= fact;
                        }
                    }
                }
                // A negative sum (leading zeros and a nonzero last digit with subtraction) leaves
                // a negative remainder and fails. "000000000" sums to 0 and passes.
                if (thesum % 11 == 0)
                {
                    retValue = true;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Geeft de maand als tekst.
        /// </summary>
        /// <param name="monthNumber">Het maandnummer.</param>
        /// <param name="longName">Indien TRUE de volledige naam van de maand, indien FALSE de afkorting van de maand.</param>
        /// <returns></returns>
        public static string MonthName(int monthNumber, bool longName = true)
        {
            // Returns Dutch month names: capitalised full names, or lower-case abbreviations when
            // longName is false. Any number outside 1–12 gives "".
            string retText = "";
            switch (monthNumber)
            {
                case 1:
                    if (longName)
                    {
                        retText = "Januari";
                    }
                    else
                    {
                        retText = "jan";
                    }
                    break;
                case 2:
                    if (longName)
                    {
                        retText = "Februari";
                    }
                    else
                    {
                        retText = "feb";
                    }
                    break;
                case 3:
                    if (longName)
                    {
                        retText = "Maart";
                    }
                    else
                    {
                        retText = "mrt";
                    }
                    break;
                case 4:
                    if (longName)
                    {
                        retText = "April";
                    }
                    else
                    {
                        retText = "apr";
                    }
                    break;
                case 5:
                    if (longName)
                    {
                        retText = "Mei";
                    }
                    else
                    {
                        retText = "mei";
                    }
                    break;
                case 6:
                    if (longName)
                    {
                        retText = "Juni";
                    }
                    else
                    {
                        retText = "jun";
                    }
                    break;
                case 7:
                    if (longName)
                    {
                        retText = "Juli";
                    }
                    else
                    {
                        retText = "jul";
                    }
                    break;
                case 8:
                    if (longName)
                    {
                        retText = "Augustus";
                    }
                    else
                    {
                        retText = "aug";
                    }
                    break;
                case 9:
                    if (longName)
                    {
                        retText = "September";
                    }
                    else
                    {
                        retText = "sep";
                    }
                    break;
                case 10:
                    if (longName)
                    {
                        retText = "Oktober";
                    }
                    else
                    {
                        retText = "okt";
                    }
                    break;
                case 11:
                    if (longName)
                    {
                        retText = "November";
                    }
                    else
                    {
                        retText = "nov";
                    }
                    break;
                case 12:
                    if (longName)
                    {
                        retText = "December";
                    }
                    else
                    {
                        retText = "dec";
                    }
                    break;
            }
            return retText;
        }

        public static DataTable FilterSortData(DataTable dtStart, string filter, string sort)
        {
            // Clone copies only the schema, so the result starts empty. ImportRow then copies each
            // matching row's values and row state, and dtStart itself is left unchanged.
            DataTable dt = dtStart.Clone();
            DataRow[] foundRows;
            // The filter uses DataTable expression syntax. The sort string may be "" but not null,
            // since its Length is read.
            if (sort.Length > 0)
            {
                foundRows = dtStart.Select(filter, sort);
            }
            else
            {
                foundRows = dtStart.Select(filter);
            }
            foreach (DataRow currentRow in foundRows)
            {
                dt.ImportRow(currentRow);
            }
            return dt;
        }

        /// <summary>
        /// Geeft false terug als het opstarten fout gaat
        /// </summary>
        /// <param name="fileWithPath"></param>
        /// <returns></returns>
        public static bool LaunchFile(string fileWithPath)
        {
            // Returns false and explains the failure in an info box rather than throwing. The
            // status bar shows the file name while the start is in progress.
            bool retValue = true;
            fileWithPath = fileWithPath.Trim();
            string filen = Path.GetFileName(fileWithPath);
            try
            {
                // HourGlass is disposed when the block ends, including when Process.Start throws.
                using (new HourGlass())
                {
                    LibClass.Instance.SetStatusbarText(filen + " wordt geopend...");
                    // The path is given to Process.Start as it is, so what opens depends on the
                    // file's type.
                    Process.Start(fileWithPath);
                    LibClass.Instance.SetStatusbarText("");
                }
            }
            catch (System.Exception fout)
            {
                retValue = false;
                string msg = "Het bestand " + fileWithPath + " kon niet worden geopend.\n\n";
                string extentie = "";
                // The hint depends on the last three characters, upper-cased: "report.xlsx" ends
                // in "LSX", so it gets no XLS hint and only the original error text.
                if (fileWithPath.Length >= 3)
                {
                    extentie = fileWithPath.Substring(fileWithPath.Length - 3, 3).ToUpper();
                }
                if (extentie == "PDF")
                {
                    msg += "Controleer of er een PDF reader op uw systeem geïnstalleerd is.\n";
                }
                else if (extentie == "RTF")
                {
                    msg += "Controleer of er een textverwerker op uw systeem geïnstalleerd is welke RTF kan lezen.\n";
                }
                else if (extentie == "XLS")
                {
                    msg += "Controleer of Excel op uw systeem geïnstalleerd is.\n";
                }

                // The exception text is always appended after any hint.
                msg += "Originele melding: " + fout.Message;
                InfoBox("Bestand openen", msg);
            }
            return retValue;
        }

        /// <summary>
        /// Geeft false terug als het opstarten fout gaat
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool LaunchUrl(string url)
        {
            // Returns false and shows an info box with the URL and the exception text if starting
            // fails; ShowHelp relies on this.
            bool retValue = true;
            try
            {
                using (new HourGlass())
                {
                    Process.Start(url);
                }
            }
            catch (System.Exception fout)
            {
                retValue = false;
                string msg = "De website '" + url + "' kon niet worden geopend.\n\n";
                msg += "Originele melding: " + fout.Message;
                InfoBox("Website openen", msg);
            }
            return retValue;
        }

        public static void Beep()
        {
            // -1 picks the simple beep.
            MessageBeep(-1);
        }

        public static DataRelation AddDataRelation(DataSet dsReport, string relationName, string parentTable, string parentField, string childTable, string childField)
        {
            // A table or column name that does not exist gives null here and then an exception
            // when the relation is created.
            DataColumn foreignKeyColumnAantallen = dsReport.Tables[parentTable].Columns[parentField];
            DataColumn foreignKeyColumnLedenIsTaxBase = dsReport.Tables[childTable].Columns[childField];
            // This constructor creates constraints, so adding the relation puts a unique
            // constraint on the parent column and a foreign-key constraint on the child column.
            // Adding fails if the existing data breaks them or if the relation name is already in
            // use.
            DataRelation relationAantallen =
                new DataRelation(relationName, foreignKeyColumnAantallen, foreignKeyColumnLedenIsTaxBase);
            dsReport.Relations.Add(relationAantallen);
            return relationAantallen;
        }

        /// <summary>
        /// Find open form by caption text
        /// </summary>
        /// <param name="captionText">Caption CasE-insensitive</param>
        /// <returns>null if not found</returns>
        public static IFormBase FindFormByCaption(string captionText)
        {
            IFormBase formReturn = null;
            // Both sides are upper-cased, so the match ignores case. The first form in the shell's
            // FormList with that caption wins, and a null captionText throws.
            captionText = captionText.ToUpper();
            foreach (IFormBase currentForm in LibClass.Instance.FormAppShellInstance.FormList)
            {
                if (currentForm.Text.ToUpper().Equals(captionText))
                {
                    formReturn = currentForm;
                    break;
                }
            }
            return formReturn;
        }

        /// <summary>
        /// Recursion of all underlaying folders. If a folder is unauthorized then the folder will be skipped.
        /// Based on http://stackoverflow.com/questions/929276/how-to-recursively-list-all-the-files-in-a-directory-in-c
        /// </summary>
        /// <param name="path">Path to search.</param>
        /// <param name="pattern">File name filtering, for example use: *.doc or test.doc or test*</param>
        /// <returns>All FileInfo objects</returns>
        public static FileInfo[] GetFiles(string path, string pattern)
        {
            // Breadth-first walk with directories used as a queue: the head is taken from index 0
            // and each folder's subfolders are appended at the end. The result is a flat array,
            // top folder first.
            var directories = new ArrayList();
            var files = new ArrayList();
            directories.Add(new DirectoryInfo(path));

            while (directories.Count > 0)
            {
                DirectoryInfo currentDir = (DirectoryInfo)directories[0];
                directories.RemoveAt(0);
                try
                {
                    // If either call fails, that folder's remaining work is lost: its subfolders
                    // are never queued, so the whole branch under a folder that cannot be read is
                    // skipped.
                    files.AddRange(currentDir.GetFiles(pattern));
                    directories.AddRange(currentDir.GetDirectories());
                }
                catch
                {
                    //Invalid directory or path.
                    //Can be caused by not having authorization to scan that folder.
                }
            }
            return (FileInfo[])files.ToArray(typeof(FileInfo));
        }

        /// <summary>
        /// Recursion of all underlaying folders. If a folder is unauthorized then the folder will be skipped.
        /// Based on http://stackoverflow.com/questions/929276/how-to-recursively-list-all-the-files-in-a-directory-in-c
        /// </summary>
        /// <param name="path">Path to search.</param>
        /// <param name="pattern">File name filtering, for example use: *.doc or test.doc or test*</param>
        /// <returns>All FileInfo objects</returns>
        public async static Task<FileInfo[]> GetFilesAsync(string path, string pattern)
        {
            // Same breadth-first scan and error handling as GetFiles, run on the thread pool with
            // Task.Run so an awaiting UI thread is not blocked during a large scan.
            return await Task.Run(() =>
            {
                var files = new ArrayList();
                var directories = new ArrayList { new DirectoryInfo(path) };

                while (directories.Count > 0)
                {
                    DirectoryInfo currentDir = (DirectoryInfo)directories[0];
                    directories.RemoveAt(0);
                    try
                    {
                        files.AddRange(currentDir.GetFiles(pattern));
                        foreach (DirectoryInfo info in currentDir.GetDirectories())
                        {
                            directories.Add(info);
                        }
                    }
                    catch
                    {
                        //Invalid directory or path.
                        //Can be caused by not having authorization to scan that folder.
                    }
                }

                return (files.ToArray(typeof(FileInfo)) as FileInfo[]);
            });
        }

        /// <summary>
        /// Use for example the '*.swf' pattern
        /// </summary>
        /// <param name="path"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static FileInfo[] GetFilesOneLevel(string path, string pattern)
        {
            // Reads only the given folder; subfolders are never visited. An unreadable or missing
            // folder gives an empty array.
            var directories = new ArrayList();
            var files = new ArrayList();
            directories.Add(new DirectoryInfo(path));

            if (directories.Count > 0)
            {
                DirectoryInfo currentDir = (DirectoryInfo)directories[0];
                directories.RemoveAt(0);
                try
                {
                    files.AddRange(currentDir.GetFiles(pattern));
                }
                catch
                {
                    //Invalid directory or path.
                    //Can be caused by not having authorization to scan that folder.
                }
            }
            return (FileInfo[])files.ToArray(typeof(FileInfo));
        }

        public static string ReadFileToString(string file)
        {
            // The StreamReader detects the encoding from a byte-order mark and otherwise reads
            // UTF-8.
            var sReader = new StreamReader(file);
            string result = sReader.ReadToEnd();
            sReader.Close();
            return result;
        }

        public static void SaveStringToFile(string file, string data)
        {
            // false means overwrite rather than append. Encoding.Default is used for writing,
            // which is not always the encoding ReadFileToString reads by default.
            StreamWriter sWriter = new StreamWriter(file, false, Encoding.Default);
            sWriter.Write(data);
            sWriter.Close();
        }

        /// <summary>
        /// Retourn the 'defaultValue' when the 'theValue' is NULL.
        /// </summary>
        /// <param name="theValue"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static object Coalesce(Object theValue, Object defaultValue)
        {
            // Only DBNull.Value is replaced. A plain C# null is returned unchanged, so this is for
            // values read from data rows.
            object retValue;
            if (theValue != DBNull.Value)
            {
                retValue = theValue;
            }
            else
            {
                retValue = defaultValue;
            }
            return retValue;
        }

        /// <summary>
        /// Returns all selected rows or the active/focused row
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static ArrayList GridViewSelectedInList(GridView gridView, string fieldName)
        {
            // Collects the field values of the selected data rows. If none yields a value, the
            // list falls back to the focused row's value, or -1, so it always holds at least one
            // entry.
            ArrayList reVal = new ArrayList();
            //Selecteren van 1 rij kan op twee manieren: aanklikken, We halen dus zowel de geselecteerde rijen als de actieve/gefocuste rij op:
            int[] gridSelectedRows = gridView.GetSelectedRows();
            for (int i = 0; i < gridView.SelectedRowsCount; i++)
            {
                int selectedRijHandle = gridSelectedRows[i];
                // Negative handles (group rows and similar) have no DataRow and are skipped, as
                // are rows whose field is DBNull.
                if (selectedRijHandle >= 0)
                {
                    DataRow rij = gridView.GetDataRow(selectedRijHandle);
                    if (rij != null && rij[fieldName] != DBNull.Value)
                    {
                        reVal.Add(rij[fieldName]);
                    }
                }
            }
            if (reVal.Count == 0)
            {
                int focusedKeuze = -1;
                int focusedRijHandle = gridView.FocusedRowHandle;
                if (focusedRijHandle > -1)
                {
                    DataRow focusedRij = gridView.GetDataRow(focusedRijHandle);
                    try
                    {
                        // This unboxing cast only succeeds when the stored value is an Int32. A
                        // long, short, string or DBNull lands in the catch and gives -1.
                        focusedKeuze = (int)focusedRij[fieldName];
                    }
                    catch (System.Exception)
                    {
                        //Problem with the syntax and value of the "getFieldName" data field OR
                        //conversion is not supported (int)
                        focusedKeuze = -1;
                    }
                }
                // -1 also stands for "no focused row", so callers see -1 both for no selection and
                // for a value that could not be cast.
                reVal.Add(focusedKeuze);
            }
            return reVal;
        }

        /// <summary>
        /// Returns all rows
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static ArrayList GridViewInList(GridView gridView, string fieldName)
        {
            ArrayList reVal = new ArrayList();
            // Walks row handles 0 to RowCount - 1. Handles with no DataRow and DBNull fields are
            // skipped, so the list can be empty.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                DataRow rij = gridView.GetDataRow(i);
                if (rij != null && rij[fieldName] != DBNull.Value)
                {
                    reVal.Add(rij[fieldName]);
                }
            }

            return reVal;
        }

        public static string FormatMemoForExcel(string origMemo)
        {
            // Only CR-LF pairs become LF; a lone CR is left as it is.
            return origMemo.Replace("\r\n", "\n");
        }

        public static string SqlServerVersion
        {
            get
            {
                // Runs a query on every read of the property. The result is laid out as
                // "productversion productlevel (edition)", or "" when the query returns no row.
                var dtVersion = LibClass.Instance.SqlExecuteDataTable(
                    "SELECT  SERVERPROPERTY('productversion') as productversion, SERVERPROPERTY ('productlevel') as productlevel, SERVERPROPERTY ('edition') as edition ");
                string reVal = "";
                if (dtVersion.Rows.Count > 0)
                {
                    DataRow row = dtVersion.Rows[0];
                    reVal = string.Format("{0} {1} ({2})", row["productversion"].ToString(),
                        row["productlevel"].ToString(), row["edition"].ToString());
                }

                return reVal;
            }
        }

        /// <summary>
        /// Maximum allowed attempts to create a unique name is 10000
        /// </summary>
        /// <param name="basePath"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetUniqueFileName(string basePath, string fileName)
        {
            basePath = AddSlash(basePath);
            string uniqueFileName = fileName;
            // The counter goes before the last dot: "rapport.pdf" becomes "rapport (2).pdf". A
            // name without a dot gets it at the end: "rapport" becomes "rapport (2)".
            int insertBeforePos = fileName.LastIndexOf(".");
            if (insertBeforePos < 0)
            {
                insertBeforePos = fileName.Length;
            }
            // attempts 1 checks the plain name, and each later round tries the next number
            // starting at (2). If the plain name and (2) to (10000) all exist, the loop stops with
            // the (10001) name, which is returned without being checked. Only the name is
            // returned, not basePath.
            int attempts = 1;
            do
            {
                if (!File.Exists(basePath + uniqueFileName))
                {
                    break;
                }
                attempts++;
                uniqueFileName = fileName.Insert(insertBeforePos, " (" + attempts + ")");
            }
            while (attempts <= 10000);
            return uniqueFileName;
        }

        /// <summary>
        /// Maximum allowed attempts to create a unique name is 10000
        /// </summary>
        /// <param name="basePath"></param>
        /// <param name="folderName"></param>
        /// <returns></returns>
        public static string GetUniqueFolderName(string basePath, string folderName)
        {
            basePath = AddSlash(basePath);
            // The counter always goes at the end of the folder name: "Export" becomes "Export
            // (2)". The same limit of 10000 as in GetUniqueFileName applies.
            string uniqueFolderName = folderName;
            int attempts = 1;
            do
            {
                if (!Directory.Exists(basePath + uniqueFolderName))
                {
                    break;
                }
                attempts++;
                uniqueFolderName = string.Format("{0} ({1})", folderName, attempts);
            }
            while (attempts <= 10000);
            return uniqueFolderName;
        }

        public static void MakeFileReadOnly(string fullName)
        {
            // SetAttributes replaces every attribute, so any existing Hidden or System flag is
            // cleared. RemoveTempFilesByList undoes the ReadOnly part before deleting.
            File.SetAttributes(fullName, FileAttributes.Archive | FileAttributes.ReadOnly);
        }

        /// <summary>
        /// Particulier bestand: Subdir van User temp dir
        /// </summary>
        /// <returns></returns>
        public static string GetTempPathUser()
        {
            // The folder is the roaming application-data folder plus AppName, with a trailing
            // backslash. It is created hidden on first use.
            string tempPath = AddSlash(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)) + LibClass.Instance.AppName + @"\";
            try
            {
                if (!Directory.Exists(tempPath))
                {
                    var di = Directory.CreateDirectory(tempPath);
                    di.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
                }
            }
            catch (Exception)
            {
                // The exception may come from setting the Hidden attribute after the folder was
                // created, so the system temp path is used only when the folder really does not
                // exist.
                if (!Directory.Exists(tempPath))
                {
                    tempPath = AddSlash(Path.GetTempPath());
                }
            }
            return tempPath;
        }

        /// <summary>
        /// 'Temp' directories naar beneden
        /// </summary>
        public static void RemoveTempFiles()
        {
            //Verwijderen eigen temp path
            //Veiligheidscheck: de temppath mag niet alleen volgen uit de systeem-temppath.
            //Dit omdat een test met een alleslezende pdp (admin controle) kan leiden tot een test op de systeem-temppath.
            string tPath = LibClass.Instance.TempPathUser;
            // The path must be longer than AppName plus 10 characters and must end, ignoring case,
            // in AppName followed by a backslash. With AppName "Abc", the path must exceed 13
            // characters and end in "ABC\". Any other path deletes nothing.
            if (tPath.Length > LibClass.Instance.AppName.Length + 10 && tPath.ToUpper().EndsWith(LibClass.Instance.AppName.ToUpper() + @"\"))
            {
                // Each pattern is searched recursively with GetFiles. Windows also treats a
                // three-letter extension pattern such as "*.htm" as matching longer extensions
                // that begin with it.
                foreach (string extentiePatroon in new[] { "*.doc*", "*.xls*", "*.xml", "*.xsl*", "*.pdf", "*.rtf", "*.htm", "*.txt", "*.mp3", "*.tif", "*.ics" })
                {
                    RemoveTempFilesByList(GetFiles(tPath, extentiePatroon));
                }
                //Verwijderen eventuele subdirectories (die moeten extra worden aangemaakt door de ontwikkelaar!)
                try
                {
                    // Only direct subfolders are listed, and the "temp_" test runs on the
                    // lowercased full path. A single try surrounds the loop, so the first failed
                    // delete stops the rest.
                    foreach (string textDir in Directory.GetDirectories(tPath))
                    {
                        if (textDir.ToLower().Contains("temp_"))
                        {
                            Directory.Delete(textDir, true);
                        }
                    }
                }
                catch (Exception)
                { }
            }
        }

        public static void RemoveTempFilesByList(IEnumerable<FileInfo> fileList)
        {
            foreach (FileInfo fInfo in fileList)
            {
                try
                {
                    // Setting only Archive clears ReadOnly, which File.Delete would otherwise
                    // refuse. Files in use fail here and are skipped one by one.
                    File.SetAttributes(fInfo.FullName, FileAttributes.Archive);
                    File.Delete(fInfo.FullName);
                }
                catch (Exception)
                {
                    //Bestand in gebruik, neem de volgende.
                }
            }
        }

        public static string ValidFileName(string fileName)
        {
            //If empty or null then return as is
            if (fileName.Length > 0)
            {
                //There will be a replacement of wrong filename characters
                foreach (char nvChar in Path.GetInvalidFileNameChars())
                {
                    // Every character that Path.GetInvalidFileNameChars lists, separators
                    // included, becomes '_', so "a/b:c.txt" becomes "a_b_c.txt". The Length check
                    // means null input throws.
                    fileName = fileName.Replace(nvChar, '_');
                }
            }
            return fileName;
        }

        public static string MyDocumentsFolder(bool addSlash)
        {
            // Personal is the user's Documents folder.
            string documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (addSlash)
            {
                documentsFolder = AddSlash(documentsFolder);
            }
            return documentsFolder;
        }

        public static void ResolutionCheck()
        {
            // Only the primary screen's width is checked; under 1024 pixels the user gets an info
            // box with the current width, height and app name.
            if (Screen.PrimaryScreen.Bounds.Width < 1024)
            {
                var msg = string.Format(WelveVioStrings.OurFunctions_SchermResolutieInfo_123,
                    Screen.PrimaryScreen.Bounds.Width.ToString(),
                    Screen.PrimaryScreen.Bounds.Height.ToString(), LibClass.Instance.AppName);
                InfoBox(WelveVioStrings.OurFunctions_SchermResolutie, msg);
            }
        }

        public static bool CloseSplash(string processNameShort, string processNameFull)
        {
            bool retVal = false;
            Process[] appArray;
            try
            {
                // When no process has this name, the search widens to every process, and only the
                // window-title check below decides which one is killed.
                appArray = Process.GetProcessesByName(processNameShort);
                //Sommige Citrix omgevingen leggen geen directe link tussen de Process file en proces naam.
                if (appArray != null && appArray.Length == 0)
                {
                    appArray = Process.GetProcesses();
                }
            }
            catch (Exception fout)
            {
                ErrorBox("Foutmelding", "Melding van het besturingssysteem: "
                + fout.Message + "\n\n"
                + "Technische info: Als " + LibClass.Instance.AppName + " in een terminal server omgeving draait, moet de betreffende user lid zijn van de "
                + "_lokale_ 'Performance Users Group' (of 'Prestatiemetergebruikers' in een nederlandse versie) groep van de server.");
                appArray = null;
            }

            if (appArray != null)
            {
                foreach (var process in appArray)
                {
                    // The main window title must match processNameFull exactly. The first match is
                    // killed, and the method returns true only then.
                    if (process.MainWindowTitle == processNameFull)
                    {
                        process.Kill();
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }

        public static void ExploreFolder(string folder)
        {
            // {0} is filled with the folder and {1} with the exception text, only when starting
            // fails.
            var msg = "De map '{0}' kon niet worden geopend.\n\nMelding: {1}";
            try
            {
                using (new HourGlass())
                {
                    //the Process.Start works like an shortcut, neat!
                    Process.Start(folder);
                }
            }
            catch (Exception fout)
            {
                msg = string.Format(msg, folder, fout.Message);
                ErrorBox("Map openen", msg);
            }
        }

        public static bool FolderNameIsValid(string folderName)
        {
            var isOK = true;
            // First stage: any of these nine characters makes the name invalid, "~" included, and
            // the disk test is then skipped.
            if (folderName.Contains("?")
            || folderName.Contains(":")
            || folderName.Contains("~")
            || folderName.Contains("*")
            || folderName.Contains("\"")
            || folderName.Contains("<")
            || folderName.Contains(">")
            || folderName.Contains("/")
            || folderName.Contains(@"\"))
            {
                isOK = false;
            }
            if (isOK)
            {
                // Second stage: the name is actually created under the user temp folder in
                // "_pathtest" and removed again. A failure in either step marks the name invalid.
                // The non-recursive Delete removes only the test folder, so "_pathtest" itself
                // stays.
                string tempPath = Path.Combine(Path.Combine(GetTempPathUser(), "_pathtest"), folderName);
                try
                {
                    Directory.CreateDirectory(tempPath);
                }
                catch
                {
                    isOK = false;
                }
                try
                {
                    Directory.Delete(tempPath);
                }
                catch
                {
                    isOK = false;
                }
            }
            return isOK;
        }

        /// <summary>
        /// Shortens the path to do not exceed the given maxLength. If the folders are too deep or closer then the maxLenth then the ... are used at the beginning or the end.
        /// Based on http://stackoverflow.com/questions/8899351/c-sharp-net-shorten-path-to-fit-certain-length
        /// </summary>
        /// <param name="path">The full path.</param>
        /// <param name="maxLength">The maximum total length.</param>
        /// <returns></returns>
        public static string ShortenPath(string path, int maxLength)
        {
            // Returns the path unchanged if it fits. Otherwise segments are taken alternately from
            // the front and from the back, each only if the total plus the three-character
            // ellipsis stays within maxLength. For "C:\a\bb\ccc\file.txt" with max 15, "C:\" (6
            // with the ellipsis) then "\file.txt" (15) fit, "a\" would make 17, and the result is
            // "C:\...\file.txt".
            string ELLIPSIS = @"...";

            char DIR_SEPARATOR = System.IO.Path.DirectorySeparatorChar;
            var DIR_SEPARATOR_S = DIR_SEPARATOR.ToString();
            if (path.Length <= maxLength)
            {
                return path;
            }

            int lengthOfSeparators = ELLIPSIS.Length;

            // With room only for the ellipsis or less, nothing of the path is kept.
            if (maxLength <= lengthOfSeparators)
            {
                return ELLIPSIS;
            }

            bool start = true;
            string firstPart = string.Empty;
            string endPart = string.Empty;
            int firstPartStop = 0;
            int endPartStop = 0;

            // Only DirectorySeparatorChar splits segments, so forward slashes stay inside them.
            string[] folders = path.Split(DIR_SEPARATOR); // split the folders
            for (int i = 0; i < folders.Length; i++)
            {
                if (start)
                {
                    string currentFolder = folders[firstPartStop] + DIR_SEPARATOR_S;
                    if ((firstPart.Length + endPart.Length + currentFolder.Length + lengthOfSeparators) >
                        maxLength)
                    {
                        break;
                    }
                    firstPart += currentFolder;
                    // A piece equal to just the separator comes from an empty segment, such as the
                    // leading ones of "\\server". It does not switch sides, so such pieces stay on
                    // the front.
                    if (!(currentFolder == DIR_SEPARATOR_S))
                    {
                        start = false;
                    }
                    // firstPartStop and endPartStop count the segments taken from each side, so
                    // the next front and back segments are found without overlap.
                    firstPartStop++;
                }
                else
                {
                    int itemToAddPosition = folders.Length - endPartStop - 1;
                    string currentFolder = DIR_SEPARATOR_S + folders[itemToAddPosition];
                    if ((firstPart.Length + endPart.Length + currentFolder.Length + lengthOfSeparators) >
                        maxLength)
                    {
                        break;
                    }
                    endPart = currentFolder + endPart;
                    if (!(currentFolder == DIR_SEPARATOR_S))
                    {
                        start = true;
                    }
                    endPartStop++;
                }
            }

            // If no end segment fitted, the tail of the last segment fills the remaining room. For
            // "C:\verylongfilename.txt" with max 12, the front is "C:\" and 12 − 3 − 3 = 6
            // characters are left, so the result is "C:\...me.txt".
            if (endPart == string.Empty)
            {
                endPart = folders[folders.Length - 1];
                endPart = endPart.Substring((endPart.Length + lengthOfSeparators + firstPart.Length) - maxLength,
                    maxLength - lengthOfSeparators - firstPart.Length);
            }

            return firstPart + ELLIPSIS + endPart;
        }

        /// <summary>
        /// Slaat de inhoud van een bestand op in een blob kolom
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="tableName"></param>
        /// <param name="colNameBlob"></param>
        /// <param name="colNameWhere"></param>
        /// <param name="colIdWhere"></param>
        public static void FileToBlob(string fileName, string tableName, string colNameBlob, string colNameWhere, int colIdWhere)
        {
            //maak een filestream aan
            FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);

            //binary reader aanmaken, nodig voor hier onder!
            var reader = new BinaryReader(fileStream);

            //lees de bytes uit
            byte[] file = reader.ReadBytes((int)fileStream.Length);

            //reader en stream sluiten
            reader.Close();
            // The whole file is read into memory before the update.
            fileStream.Close();

            // The bytes go through ByteArrayToBlob, which does the actual UPDATE.
            ByteArrayToBlob(file, tableName, colNameBlob, colNameWhere, colIdWhere);
        }

        public static void ReportStreamToBlob(System.IO.MemoryStream memStream, string tableName, string colNameBlob, string colNameWhere, int colIdWhere)
        {
            // ToArray copies the whole stream contents whatever the current Position is.
            ByteArrayToBlob(memStream.ToArray(), tableName, colNameBlob, colNameWhere, colIdWhere);
        }

        public static void ByteArrayToBlob(byte[] byteArray, string tableName, string colNameBlob, string colNameWhere, int colIdWhere)
        {
            // Table, column and key are written into the SQL text; only the blob travels as a
            // parameter. Every row with that key is updated, and a key that matches nothing
            // changes nothing without raising an error.
            string sql = "UPDATE {0} SET {1} = @byteArray WHERE {2} = {3}";
            sql = string.Format(sql, tableName, colNameBlob, colNameWhere, colIdWhere);
            SqlCommand sqlInsert = LibClass.Instance.SqlCmd(sql);
            // The Image parameter is sized to the array length.
            sqlInsert.Parameters.Add("@byteArray", System.Data.SqlDbType.Image, byteArray.Length).Value = byteArray;
            // The connection is opened here and closed in finally even if the update throws. Open
            // throws if SqlCmd handed back a command whose connection is already open.
            sqlInsert.Connection.Open();
            try
            {
                sqlInsert.ExecuteNonQuery();
            }
            finally
            {
                sqlInsert.Connection.Close();
            }
        }

        /// <summary>
        /// Get blob data as MemoryStream
        /// </summary>
        /// <param name="tableName">Table name where Image is located</param>
        /// <param name="colNameBlob">Column name where image is located</param>
        /// <param name="colNameWhere">Column name for selection</param>
        /// <param name="colIdWhere">Value for selection</param>
        /// <returns>MemoryStream or null when no record is found</returns>
        public static System.IO.MemoryStream BlobToStream(string tableName, string colNameBlob, string colNameWhere, int colIdWhere)
        {
            // Returns null when no row matches. Any error, including a NULL blob for which
            // GetBytes throws, is shown in an error box, and the stream built so far, or null, is
            // returned.
            System.IO.MemoryStream retVal = null;
            try
            {
                string sql = "SELECT {0} FROM {1} WHERE {2} = {3}";
                sql = string.Format(sql, colNameBlob, tableName, colNameWhere, colIdWhere);
                SqlCommand sqlSelect = LibClass.Instance.SqlCmd(sql);
                sqlSelect.Connection.Open();
                // 180 seconds. The value is set before ExecuteReader, so it still applies to this
                // query.
                sqlSelect.CommandTimeout = 180;
                // SequentialAccess streams the column. GetBytes with a null buffer returns the
                // total length, which sizes the array before the second call fills it.
                SqlDataReader reader = sqlSelect.ExecuteReader(CommandBehavior.SequentialAccess);
                while (reader.Read())
                {
                    //get the binary back
                    byte[] contentBytes = new byte[reader.GetBytes(0, 0, (byte[])null, 0, System.Int32.MaxValue)];
                    reader.GetBytes(0, 0, contentBytes, 0, contentBytes.Length);
                    // With several matching rows each replaces the previous stream, so the last
                    // row read wins.
                    retVal = new System.IO.MemoryStream(contentBytes);
                }

                reader.Close();
                sqlSelect.Connection.Close();
            }
            catch (Exception fout)
            {
                OF.ErrorBox("Foutmelding", fout.Message);
            }
            // Reader and connection are closed only on the success path.
            return retVal;
        }

        /// <summary>
        /// Test if a blob pointer exists
        /// </summary>
        /// <param name="tableName">Table name where Image is located</param>
        /// <param name="colNameBlob">Column name where image is located</param>
        /// <param name="colNameWhere">Column name for selection</param>
        /// <param name="colIdWhere">Value for selection</param>
        /// <returns></returns>
        public static bool BlobExists(string tableName, string colNameBlob, string colNameWhere, int colIdWhere)
        {
            bool retVal = false;
            // The CASE gives an int 0 or 1, which is why comparing with boxed 1 works. Only the
            // first row is checked, and no row means false.
            string sql = "select case when {0} is null then 0 else 1 end from {1} where {2} = {3}";
            sql = string.Format(sql, colNameBlob, tableName, colNameWhere, colIdWhere);
            var dt = LibClass.Instance.SqlExecuteDataTable(sql);
            if (dt.Rows.Count > 0 && dt.Rows[0][0].Equals(1))
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Remove blob pointer
        /// </summary>
        /// <param name="tableName">Table name where Image is located</param>
        /// <param name="colNameBlob">Column name where image is located</param>
        /// <param name="colNameWhere">Column name for selection</param>
        /// <param name="colIdWhere">Value for selection</param>
        /// <returns></returns>
        public static bool BlobToNull(string tableName, string colNameBlob, string colNameWhere, int colIdWhere)
        {
            // Returns true whenever SqlExecute returns normally, so the result says nothing about
            // how many rows changed.
            bool retVal = true;
            string sql = "update {0} set {1} = null where {2} = {3}";
            sql = string.Format(sql, tableName, colNameBlob, colNameWhere, colIdWhere);
            LibClass.Instance.SqlExecute(sql);
            return retVal;
        }

        public static void BlobToFile(string fileName, string tableName, string colNameBlob, string colNameWhere, int colIdWhere)
        {
            // An existing file is removed first, so when no row qualifies no file remains.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            // The datalength condition skips rows whose blob is NULL or zero-length, so those
            // produce no file at all.
            string sql = "SELECT {0} FROM {1} WHERE {2} = {3} and coalesce(datalength({0}), 0) > 0";
            sql = string.Format(sql, colNameBlob, tableName, colNameWhere, colIdWhere);
            SqlCommand sqlSelect = LibClass.Instance.SqlCmd(sql);
            //chunk grootte
            int lngFileSize = 100;

            //binary array met arbitraire grootte
            byte[] blob = new byte[lngFileSize];
            // Bytes are copied in 100-byte chunks through blob, with startIndex as the read offset
            // in the column.
            long lngDataRetvalue, startIndex = 0;

            //connectie
            sqlSelect.Connection.Open();
            //lees de blob uit
            SqlDataReader reader = sqlSelect.ExecuteReader(System.Data.CommandBehavior.SequentialAccess);
            FileStream fileStream;
            BinaryWriter writer;

            while (reader.Read())
            {
                //maak filestream aan
                fileStream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write);
                //binary writer aanmaken
                writer = new BinaryWriter(fileStream);
                //een lange start op 0
                startIndex = 0;
                //hoeveel bytes halen we binnen?
                lngDataRetvalue = reader.GetBytes(0, startIndex, blob, 0, lngFileSize);
                // A full chunk means more may follow. For a 250-byte blob the reads return 100,
                // 100, 50: two full writes in the loop, then 50 bytes below. For exactly 200 bytes
                // the third read returns 0 and the final write is empty.
                while (lngDataRetvalue == lngFileSize)
                {
                    //schrijf de ontvangen bytes naar file
                    writer.Write(blob);
                    writer.Flush();
                    startIndex += lngFileSize;
                    //hoeveel bytes halen we ditmaal binnen?
                    lngDataRetvalue = reader.GetBytes(0, startIndex, blob, 0, lngFileSize);
                }

                //wat bleef er over in de laatste ronde?
                writer.Write(blob, 0, (int)lngDataRetvalue);
                writer.Flush();
                //sluit alles netjes af
                writer.Close();
                fileStream.Close();
            }
            reader.Close();
            sqlSelect.Connection.Close();
        }

        public static void ByteArrayToFile(byte[] arrBytes, string file)
        {
            // WriteAllBytes creates or overwrites the file.
            File.WriteAllBytes(file, arrBytes);
        }

        /// <summary>
        /// Converts a time string to a decimal
        /// </summary>
        /// <param name="time">The time</param>
        /// <param name="format">"HH:mm"</param>
        /// <returns>Decimal value</returns>
        public static decimal TimeToDecimal(string time, string format, CultureInfo cultureInfo)
        {
            var t = DateTime.ParseExact(time, format, cultureInfo);
            // Hours plus minutes over 60; seconds are ignored. "07:45" with "HH:mm" gives 7.75.
            // Text that does not match the format throws FormatException.
            return (decimal) t.Minute/60 + t.Hour;
        }

        /// <summary>
        /// returns the number of Business days between Start and End Dates
        /// </summary>
        public static double BusinessDays(DateTime startD, DateTime endD)
        {
            //by eliminating Weekends, we have to deal with having 5 day weeks
            //by finding out the difference in Days, we can then determine
            //how many weeks and partial weeks are in the equation. 
            double calcBusinessDays =
                1 + (((endD - startD).TotalDays * 5) -
                (((int)startD.DayOfWeek - (int)endD.DayOfWeek) * 2)) / 7;

            //the above calculation only removes Saturday and Sunday.  We need
            //to account for an ending Saturday.
            if (endD.DayOfWeek == DayOfWeek.Saturday) calcBusinessDays--;
            // Both ends count. Monday to Friday of one week: 1 + (4 × 5 − (1 − 5) × 2) / 7 = 1 +
            // 28 / 7 = 5. TotalDays keeps the time of day, so inputs with times can give a
            // fractional result.
            if ((int)startD.DayOfWeek == (int)DayOfWeek.Sunday) calcBusinessDays--;

            return calcBusinessDays;
        }

        /// <summary>
        /// Provide the last calender date most closely by the giving month and day.
        /// </summary>
        public static DateTime PreviousDateFromMonthAndDay(int month, int day)
        {
            // Uses this year's month and day, moving back a year when that date is today or later,
            // so the result always lies before today. An invalid day, such as 29 February in a
            // non-leap year, throws.
            var dt = new DateTime(DateTime.Now.Year, month, day);
            if (dt >= DateTime.Now.Date)
            {
                dt = dt.AddYears(-1);
            }
            return dt;
        }

        /// <summary>
        /// Test if a folder is writeable to current user. Writing done is flushed. Using try catch around is recommended.
        /// </summary>
        public static bool FolderWriteCheck(string folderPath)
        {
            // Writes and deletes a "writetest.txt" in the folder. Only a failure to create or
            // write that file returns false; the final delete is not caught.
            bool retVal = true;
            var fileName = OF.AddSlash(folderPath) + "writetest.txt";
            if (File.Exists(fileName))
            {
                //wait while different users retry at the same time
                int attempts = 0;
                // An existing test file gets up to five delete attempts. After the fifth failure
                // the method still goes on to the write test.
                while (attempts < 5)
                {
                    try
                    {
                        attempts++;
                        File.Delete(fileName);
                    }
                    catch (Exception)
                    {
                        //Wait a second and try again
                        var pauzeTime = DateTime.Now.AddSeconds(1);
                        // Blocks the calling thread for about one second by polling the clock.
                        do
                        { } while (pauzeTime > DateTime.Now);
                        continue;
                    }
                    break;
                }
            }

            try
            {
                var writer = File.CreateText(fileName);
                writer.WriteLine(DateTime.Now.ToString());
                writer.Close();
            }
            catch (Exception)
            {
                retVal = false;
            }
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            return retVal;
        }

        public static bool IsFixedDrive(string path)
        {
            bool retVal = false;
            // Relative paths are not checked and return false.
            if (Path.IsPathRooted(path))
            {
                string pathRoot = Path.GetPathRoot(path);
                try
                {
                    // Fixed and removable drives return true. Network, optical and other drive
                    // types return false, and a UNC root, which DriveInfo rejects, ends in the
                    // catch and also returns false.
                    DriveInfo info = new DriveInfo(pathRoot);
                    if (info.DriveType == DriveType.Fixed || info.DriveType == DriveType.Removable)
                    {
                        retVal = true;
                    }
                }
                catch (System.Exception)
                { }
            }
            return retVal;
        }


    }
}
