using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelveVio;

namespace Regelneef
{
   /// <summary>
   /// Shows a newly created API key once, read-only, with a button to copy it. The key is not kept
   /// anywhere else: closing the window is the last chance to copy it.
   /// </summary>
   public class FormApiKeyCreated : FormAppBase2
   {
      private LabelControl lblInfo;
      private OurTextEdit sleApiKey;
      private OurButton psbCopy;
      private OurButton psbClose;

      public FormApiKeyCreated(string apiKey)
      {
         InitializeComponent();
         // Modal, so the caller's using block disposes the window only after it is closed.
         IsModal = true;
         Text = RegelneefStrings.ApiKey_CreateTitle;
         sleApiKey.Text = apiKey;
      }

      private void InitializeComponent()
      {
         lblInfo = new LabelControl { Text = "Kopieer de sleutel nu: hij wordt hierna niet meer getoond.", Location = new Point(8, 8), Size = new Size(480, 20) };
         sleApiKey = new OurTextEdit { Name = "sleApiKey", BindByName = false, Location = new Point(8, 32), Size = new Size(480, 20) };
         sleApiKey.Properties.ReadOnly = true;
         psbCopy = new OurButton { Text = "Kopiëren", Location = new Point(304, 64), Size = new Size(88, 26) };
         psbCopy.Click += psbCopy_Click;
         psbClose = new OurButton { Text = "Sluiten", Location = new Point(400, 64), Size = new Size(88, 26) };
         psbClose.Click += (s, e) => Close();
         ClientSize = new Size(496, 98);
         Controls.AddRange(new Control[] { lblInfo, sleApiKey, psbCopy, psbClose });
         Name = "FormApiKeyCreated";
      }

      private void psbCopy_Click(object sender, EventArgs e)
      {
         Clipboard.SetText(sleApiKey.Text);
      }

      protected override void Dispose(bool disposing)
      {
         // The key leaves the window with it.
         if (disposing && sleApiKey != null)
            sleApiKey.Text = "";
         base.Dispose(disposing);
      }
   }
}
