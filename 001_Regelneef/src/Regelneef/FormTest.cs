/*
 * A test window that opens the application's WhatsApp forms: a chat or a new message for the
 * number in the combo box, a new message for a comma-separated list of numbers, the templates
 * form, and a form that receives a chosen file's bytes. Each handler builds its form, sets the
 * form's target to the application shell and a screen, and then awaits Show. Phone numbers flow
 * from the two editors into receiver models that are added to the new-message form before it is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
namespace Regelneef
{
    /// <summary>
    /// CurrentScreen and HelpTopic are not declared here and come through the FormAppBase2
    /// inheritance chain.
    /// </summary>
    public class FormTest : FormAppBase2
    {
        private ImageList imageList1;
        private SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWabPhoneNr;
        private OurButton ourButton1;
        private OurButton ourButton2;
        private OurButton ourButton3;
        private DevExpress.XtraEditors.TextEdit sleWabPhoneNrs;
        private OurButton psbNewMessageMulti;
        private OurButton ourButton4;
        private OurButton ourButton5;
        /// <summary>
        /// This container owns imageList1 and svgImageCollection1, because both are created with
        /// it, so disposing it releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormTest()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The components container is released only when disposing is true; the finalizer path
        /// only reaches the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) { this.components.Dispose(); }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Every BeginInit has a matching EndInit, and SuspendLayout is paired with
        /// ResumeLayout(false), so the settings are applied together rather than one at a time. The
        /// SVG images are looked up in the resources by key, so renaming a key breaks loading.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTest));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.ourButton1 = new OurButton();
            this.ourButton2 = new OurButton();
            this.ourButton3 = new OurButton();
            this.psbNewMessageMulti = new OurButton();
            this.sleWabPhoneNrs = new DevExpress.XtraEditors.TextEdit();
            this.cmbWabPhoneNr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ourButton4 = new OurButton();
            this.ourButton5 = new OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewMessageMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWabPhoneNrs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabPhoneNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton5)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("yellow-circle-svgrepo-com", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.yellow-circle-svgrepo-com"))));
            this.svgImageCollection1.Add("red-circle-svgrepo-com", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.red-circle-svgrepo-com"))));
            this.svgImageCollection1.Add("green-circle-svgrepo-com", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.green-circle-svgrepo-com"))));
            // 
            // ourButton1
            // 
            this.ourButton1.Location = new System.Drawing.Point(16, 44);
            this.ourButton1.Name = "ourButton1";
            this.ourButton1.Size = new System.Drawing.Size(112, 24);
            this.ourButton1.TabIndex = 0;
            this.ourButton1.Text = "WhatsApp Chat";
            this.ourButton1.Click += new System.EventHandler(this.ourButton1_Click);
            // 
            // ourButton2
            // 
            this.ourButton2.Location = new System.Drawing.Point(16, 168);
            this.ourButton2.Name = "ourButton2";
            this.ourButton2.Size = new System.Drawing.Size(108, 24);
            this.ourButton2.TabIndex = 19;
            this.ourButton2.Text = "Templates";
            this.ourButton2.Click += new System.EventHandler(this.ourButton2_Click);
            // 
            // ourButton3
            // 
            this.ourButton3.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.ourButton3.Location = new System.Drawing.Point(132, 44);
            this.ourButton3.Name = "ourButton3";
            this.ourButton3.Size = new System.Drawing.Size(112, 24);
            this.ourButton3.TabIndex = 20;
            this.ourButton3.Text = "New message";
            this.ourButton3.Click += new System.EventHandler(this.ourButton3_Click);
            // 
            // psbNewMessageMulti
            // 
            this.psbNewMessageMulti.Location = new System.Drawing.Point(16, 120);
            this.psbNewMessageMulti.Name = "psbNewMessageMulti";
            this.psbNewMessageMulti.Size = new System.Drawing.Size(112, 24);
            this.psbNewMessageMulti.TabIndex = 22;
            this.psbNewMessageMulti.Text = "New message";
            this.psbNewMessageMulti.Click += new System.EventHandler(this.psbNewMessageMulti_Click);
            // 
            // sleWabPhoneNrs
            // 
            this.sleWabPhoneNrs.EditValue = "31600000001,31600000002,31600000003";
            this.sleWabPhoneNrs.Location = new System.Drawing.Point(16, 96);
            this.sleWabPhoneNrs.Name = "sleWabPhoneNrs";
            this.sleWabPhoneNrs.Size = new System.Drawing.Size(344, 20);
            this.sleWabPhoneNrs.TabIndex = 21;
            // 
            // cmbWabPhoneNr
            // 
            this.cmbWabPhoneNr.Location = new System.Drawing.Point(16, 16);
            this.cmbWabPhoneNr.Name = "cmbWabPhoneNr";
            this.cmbWabPhoneNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWabPhoneNr.Properties.Items.AddRange(new object[] {
            "31600000001",
            "31600000002",
            "31600000003"});
            this.cmbWabPhoneNr.Size = new System.Drawing.Size(148, 20);
            this.cmbWabPhoneNr.TabIndex = 1;
            // 
            // ourButton4
            // 
            this.ourButton4.Location = new System.Drawing.Point(384, 168);
            this.ourButton4.Name = "ourButton4";
            this.ourButton4.Size = new System.Drawing.Size(56, 24);
            this.ourButton4.TabIndex = 23;
            this.ourButton4.Text = "userperm";
            this.ourButton4.Visible = false;
            this.ourButton4.Click += new System.EventHandler(this.ourButton4_Click_1);
            // 
            // ourButton5
            // 
            this.ourButton5.Location = new System.Drawing.Point(292, 168);
            this.ourButton5.Name = "ourButton5";
            this.ourButton5.Size = new System.Drawing.Size(80, 24);
            this.ourButton5.TabIndex = 24;
            this.ourButton5.Text = "File->Inbox";
            this.ourButton5.Click += new System.EventHandler(this.ourButton5_Click_1);
            // 
            // FormTest
            // 
            this.ClientSize = new System.Drawing.Size(457, 207);
            this.Controls.Add(this.ourButton5);
            this.Controls.Add(this.ourButton4);
            this.Controls.Add(this.psbNewMessageMulti);
            this.Controls.Add(this.sleWabPhoneNrs);
            this.Controls.Add(this.ourButton3);
            this.Controls.Add(this.ourButton2);
            this.Controls.Add(this.ourButton1);
            this.Controls.Add(this.cmbWabPhoneNr);
            this.HelpTopic = "Importeren-loon-en-tarief.htm";
            this.Name = "FormTest";
            this.Text = "WhatsApp Tests";
            this.Load += new System.EventHandler(this.FormTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewMessageMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWabPhoneNrs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabPhoneNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ourButton5)).EndInit();
            this.ResumeLayout(false);

        }

        private async void FormTest_Load(object sender, EventArgs e)
        {
            // The combo box starts on its first design-time number, so the single-number buttons
            // have a value without any user choice.
            this.cmbWabPhoneNr.SelectedIndex = 0;
        }

        private async void ourButton1_Click(object sender, EventArgs e)
        {
            // The editor's Text is read rather than SelectedItem, so the value the box shows is
            // the one used.
            string phoneNr = this.cmbWabPhoneNr.Text;
            // A cleared or blank combo box opens nothing, and there is no message to the user.
            if (!phoneNr.IsNullOrWhiteSpace())
            {
                FormWabChat form = new FormWabChat(phoneNr);
                // The chat form is placed on whichever screen currently contains this window.
                form.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                await form.Show();
            }
        }

        private async void ourButton2_Click(object sender, EventArgs e)
        {
            // The templates form needs no number, so it opens without any check.
            FormWabTemplate form = new FormWabTemplate();
            form.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            await form.Show();
        }

        private async void ourButton3_Click(object sender, EventArgs e)
        {
            string phoneNr = this.cmbWabPhoneNr.Text;
            if (!phoneNr.IsNullOrWhiteSpace())
            {
                // Only PhoneNr is set on the receiver.
                WabMessageReceiverModel receiver = new WabMessageReceiverModel() { PhoneNr = phoneNr };
                FormWabNewMessage newForm = new FormWabNewMessage();
                // SetTarget, Center and IsModal are all set before Show is awaited, so the form
                // opens where and how they say.
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                // The receiver is added before Show, so it is already present when the form opens.
                newForm.AddReceiver(receiver);
                await newForm.Show();
            }
        }

        private async void psbNewMessageMulti_Click(object sender, EventArgs e)
        {
            // Entries are split on commas only, so numbers separated by spaces or semicolons stay
            // in one entry. Empty pieces are dropped before trimming, which means an entry of only
            // spaces passes through as an empty number. For example, "1, 2,,3" gives three
            // numbers.
            var numbers = this.sleWabPhoneNrs.Text
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim())
                .ToList();
            // With no numbers left after splitting, no form opens.
            if (numbers.Count > 0)
            {
                FormWabNewMessage newForm = new FormWabNewMessage();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                // One form gets every receiver, so a single message is composed for all of them
                // rather than one form per number.
                foreach (string nr in numbers)
                    newForm.AddReceiver(new WabMessageReceiverModel() { PhoneNr = nr });
                await newForm.Show();
            }
        }

        private async void ourButton4_Click_1(object sender, EventArgs e)
        {
            IUserRepo repo = AppRoot.Get<IUserRepo>();
        }

        private async void ourButton5_Click_1(object sender, EventArgs e)
        {
            // RestoreDirectory puts the working directory back after the dialog, so relative paths
            // elsewhere in the application are not shifted.
            var dlg = new OpenFileDialog();
            dlg.RestoreDirectory = true;
            // If the dialog is cancelled, no form is created.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var fileName = dlg.FileName;
                // SetFile gets both the path and the file's bytes.
                var form = new FormSendToRelatedDb();
                form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                form.Center();
                form.IsModal = true;
                // The whole file is read into memory before the form opens, so a large file is
                // loaded in full.
                form.SetFile(fileName, fileName.FileToByteArray());
                await form.Show();
            }
        }
    }
}
