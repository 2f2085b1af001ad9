/*
 * Lets the user pick a day on a calendar. SetDate seeds it, and Date returns the picked day with
 * the time part dropped. OK sets SelectionIsMade and closes the form. Cancel closes without
 * setting it, so callers can tell the two apart.
 */
using System;
using System.Windows.Forms;

namespace WelveVio;

public partial class FormCalendarDateSelect : FormBase
{
    public FormCalendarDateSelect()
    {
        InitializeComponent();
    }

    public System.DateTime Date
    {
        get
        {
            return dateNavigator.DateTime.Date;
        }
    }

    public void SetDate(System.DateTime date1)
    {
        if (date1 > System.DateTime.MinValue){
            // 1 January 1900 is treated as no date and replaced by today; dates at or before
            // MinValue take the else branch instead.
            if (date1 == System.DateTime.MinValue || date1 == new System.DateTime(1900, 1, 1))
            {
                date1 = System.DateTime.Now.Date;
            }
            dateNavigator.DateTime = date1;
            dateNavigator.SelectedRanges.Clear();
        }
        else
        {
            dateNavigator.DateTime = System.DateTime.Today.Date;
            dateNavigator.SelectedRanges.Clear();
        }
    }

    private void FormDateSelect_Load(object sender, System.EventArgs e)
    {
        Icon = LibClass.Instance.FormAppShellInstance.Icon;
    }

    private void psbOk_Click(object sender, System.EventArgs e)
    {
        if (DoValidate())
        {
            SelectionIsMade = true;
            Close();
        }
    }

    private void psbCancel_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Always returns true, so OK always closes the form.
    /// </summary>
    private bool DoValidate()
    {
        return true;
    }

    private void dateNavigator_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        // Double-clicks within the top 40 pixels of the navigator are ignored; lower ones act like
        // pressing OK.
        if (e.Y > 40)
            psbOk.PerformClick();
    }
}
