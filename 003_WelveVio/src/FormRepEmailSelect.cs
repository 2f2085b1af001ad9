/*
 * Lets the user tick one or more of a report's email addresses and returns the choice as one
 * semicolon-separated string. Assigning Rep loads the checkbox list, so the caller sets it before
 * showing the form. The toggle link flips every box at once, and the select button joins the
 * checked values into EmailListString and closes. Closing the form any other way leaves
 * EmailListString at its empty default.
 */
namespace WelveVio
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class FormRepEmailSelect : FormBase2
    {
        /// <summary>
        /// Report whose EmailList feeds the checkbox list; assigned only through the write-only Rep
        /// property.
        /// </summary>
        private Rep rep;
        private OurButton psbClose;
        private CheckedListBoxControl clbEmailItems;
        private HyperlinkLabelControl lnkToggle;
        private OurButton psbSelect;
        private IContainer components;

        /// <summary>
        /// Result read by the caller after the form closes; it stays empty unless at least one box
        /// was checked when the select button was pressed.
        /// </summary>
        public string EmailListString { get; set; }

        public FormRepEmailSelect()
        {
            //  Initialize all UI elements on the form.
            this.InitializeComponent();

            //  Set default values for the form fields.
            this.EmailListString = "";

            this.UserPermString = "FORMREP";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelveVio.FormRepEmailSelect));
            this.psbClose = new WelveVio.OurButton();
            this.clbEmailItems = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lnkToggle = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.psbSelect = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbEmailItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // clbEmailItems
            // 
            resources.ApplyResources(this.clbEmailItems, "clbEmailItems");
            this.clbEmailItems.HotTrackItems = true;
            this.clbEmailItems.Name = "clbEmailItems";
            // 
            // lnkToggle
            // 
            resources.ApplyResources(this.lnkToggle, "lnkToggle");
            this.lnkToggle.Name = "lnkToggle";
            this.lnkToggle.TabStop = true;
            this.lnkToggle.Click += new System.EventHandler(this.lnkToggle_LinkClicked);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // FormRepEmailSelect
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lnkToggle);
            this.Controls.Add(this.clbEmailItems);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Name = "FormRepEmailSelect";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbEmailItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Task BeforeShow(object sender, EventArgs e)
        {
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Storing the report fills the list straight away, so this has to be set before the form
        /// is shown.
        /// </summary>
        public Rep Rep { set { this.rep = value; this.FillEmailItems(); } }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FillEmailItems()
        {
            // With an empty email list nothing is added, and the toggle link then has no items to
            // act on.
            if (this.rep.EmailList.Count > 0)
            {
                //  Default state of checkbox
                CheckState itemState = CheckState.Unchecked;
                //  If only one email, check checkbox where email is shown
                if (this.rep.EmailList.Count == 1)
                {
                    itemState = CheckState.Checked;
                }

                foreach(SBListItem item in this.rep.EmailList)
                {
                    //  add first email address (Display Name) as the displayed value,
                    //  second email  address as the value to indentify the checkbox.
                    this.clbEmailItems.Items.Add(item.Text2, item.Text, itemState, true);
                }
            }
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            if (this.clbEmailItems.CheckedItems.Count > 0)
            {
                bool first = true;
                StrBuilder strBuilder = new StrBuilder();

                // Example: with items valued a and b both checked, the loop builds "a;b"; a single
                // checked item gives "a" with no separator.
                foreach (CheckedListBoxItem checkedItem in this.clbEmailItems.CheckedItems)
                {
                    //  Do not put a seperator before first email address
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        //  Put a seperator between email addresses
                        strBuilder = strBuilder + ";";
                    }
                    strBuilder = strBuilder + checkedItem.Value.ToString();
                }
                this.EmailListString = strBuilder.ToString();
            }
            this.Close();
        }

        private void lnkToggle_LinkClicked(object sender, EventArgs e)
        {
            if (this.clbEmailItems.Items.Count > 0)
            {
                //  Default state to change checkboxes to
                CheckState toggleState = CheckState.Checked;
                //  If the state of the first checkbox currently is checked, change state to uncheck
                if (this.clbEmailItems.Items[0].CheckState == CheckState.Checked)
                {
                    toggleState = CheckState.Unchecked;
                }

                //  Change state of all checkboxes
                foreach (CheckedListBoxItem item in this.clbEmailItems.Items)
                {
                    item.CheckState = toggleState;
                }
            }
        }
    }
}
