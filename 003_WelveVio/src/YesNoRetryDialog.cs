/*
 * Shows a DevExpress message box with Yes, No and Retry buttons and a question icon, and returns
 * the button the user chose. The five-argument constructor relabels and resizes the Retry button
 * through the Showing event. With the three-argument constructor the label stays null and the
 * button keeps its default look.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SoltaZa;

namespace WelveVio;

public class YesNoRetryDialog
{
    private readonly string caption;
    private readonly string msg;
    private readonly string retryButtonText;
    private readonly int retryButtonWidth;

    private readonly bool yesDefault;

    public YesNoRetryDialog(string caption, string msg, bool yesDefault)
    {
        this.caption = caption;
        this.msg = msg;
        this.yesDefault = yesDefault;
    }
    public YesNoRetryDialog(string caption, string msg, bool yesDefault,string retryButtonText,int retryButtonWidth)
    {
        this.caption = caption;
        this.msg = msg;
        this.yesDefault = yesDefault;
        this.retryButtonText = retryButtonText;
        this.retryButtonWidth = retryButtonWidth;
    }

    public DialogResult Show()
    {
        // A yesDefault of true gives index 0 (Yes) and false gives 1 (No), so Retry is never the
        // default button.
        var defaultButtonIndex = !yesDefault ? 1 : 0;
        var args = new XtraMessageBoxArgs
        {
                Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No ,DialogResult.Retry},
                Caption = caption,
                Text = msg,
                DefaultButtonIndex =
                                                                defaultButtonIndex,
                Icon = SystemIcons.Question
        };
        args.Showing += args_Showing;
        return XtraMessageBox.Show(args);
    }

    private void args_Showing(object sender, XtraMessageShowingArgs e)
    {
        // The width is applied only together with a non-blank label; a blank label leaves both the
        // Retry text and width at their defaults.
        if (retryButtonText.IsNotNullOrWhiteSpace())
        {
            e.Buttons[DialogResult.Retry].Text = retryButtonText;
            e.Buttons[DialogResult.Retry].Width = retryButtonWidth;
        }
    }
}
