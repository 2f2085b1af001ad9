using System.Windows.Forms;
using SoltaZa;
using DevExpress.XtraEditors;
using WelveVio;
using RegelneefShared;


namespace Regelneef
{
    public partial class FormLoonCompEdit : FormAppBase2
    {

        public FormLoonCompEdit()
        {
            InitializeComponent();
            // BeforeShow loads the item and builds the save handler through repo, so it must be
            // resolved here, before the form is shown.
            repo = AppRoot.Get<ILoonCompRepo>();
            this.BroadcastString = "LOONCOMP";
            // BeforeShow uses UserPermItem.View to switch an existing item to read-only viewing.
            this.UserPermString = "LOONCOMP";
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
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

    }
}
