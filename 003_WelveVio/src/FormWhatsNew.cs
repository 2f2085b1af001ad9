/*
 * Shows the contents of a text file in a read-only memo, with a button that closes the form. The
 * caller sets DisplayFile before the form is shown. The OurBeforeShow event, wired in
 * InitializeComponent, then runs BeforeShow, which copies the shell form's icon and loads the file
 * into mleChanges. If the path names no existing file, the memo is left as it was.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;

namespace WelveVio
{
    public class FormWhatsNew : FormBase2
    {
        #region UI-Elements
        private OurButton psbDelete;
        private OurMemoEdit mleChanges;
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Path of the file to display, read only when BeforeShow runs. With the default empty
        /// string File.Exists returns false, so nothing is loaded.
        /// </summary>
        public string DisplayFile { get { return this.displayFile; } set { this.displayFile = value; } }
        private string displayFile = "";

        /*========================================================================*/
        public FormWhatsNew()
        /*========================================================================*/
        {
            InitializeComponent();
        }
        /*========================================================================*/

        /*========================================================================*/
        protected override void Dispose(bool disposing)
        /*========================================================================*/
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /*========================================================================*/

        #region UI-Logic (Forms & GroupControls)

        /*========================================================================*/
        private void InitializeComponent()
        /*========================================================================*/
        {
            this.psbDelete = new OurButton();
            this.mleChanges = new OurMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // psbDelete
            // 
            this.psbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.psbDelete.Location = new System.Drawing.Point(684, 376);
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Size = new System.Drawing.Size(82, 22);
            this.psbDelete.TabIndex = 0;
            this.psbDelete.Text = "Sluiten";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // mleChanges
            // 
            this.mleChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mleChanges.Location = new System.Drawing.Point(8, 8);
            this.mleChanges.Name = "mleChanges";
            this.mleChanges.Properties.ReadOnly = true;
            this.mleChanges.Size = new System.Drawing.Size(756, 360);
            this.mleChanges.TabIndex = 1;
            // 
            // FormWhatsNew
            // 
            this.ClientSize = new System.Drawing.Size(772, 406);
            this.Controls.Add(this.mleChanges);
            this.Controls.Add(this.psbDelete);
            this.Name = "FormWhatsNew";
            this.Text = "Recente aanpassingen";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /*========================================================================*/

        /*========================================================================*/
        private Task BeforeShow(Object sender, EventArgs e)
        /*========================================================================*/
        {
            // Takes the icon from the application shell form so this dialog shows the same one.
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon; 

            // Open the stream and read it back.
            if (System.IO.File.Exists(this.DisplayFile))
            {
                FileStream oFile = new FileStream(this.DisplayFile, FileMode.Open, FileAccess.Read);
                StringBuilder sList = new StringBuilder();

                sList.Length = 0;
                // The bytes are decoded with Encoding.Default, not a fixed encoding chosen for the
                // file.
                StreamReader sr = new StreamReader(oFile, System.Text.Encoding.Default);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                // ReadToEnd consumes the whole stream, so the body runs once for a non-empty file.
                // For an empty file it never runs, and the memo is set to an empty string.
                while (sr.Peek() > -1)
                {
                    sList.Append(sr.ReadToEnd());
                }
                // Closing the reader also closes the FileStream it wraps.
                sr.Close();

                mleChanges.Text = sList.ToString();
            }

            // The handler finishes its work synchronously, so a completed task satisfies the
            // event's Task-returning signature.
            return Task.FromResult<Object>(null);
        }
        /*========================================================================*/

        /*========================================================================*/
        private void psbDelete_Click(object sender, EventArgs e)
        /*========================================================================*/
        {
            // Clicking the button only closes the form.
            Close();
        }
        /*========================================================================*/
        #endregion
    }
}
