/*
 * Lets the user pick a date period on a calendar; OK sets SelectionIsMade and closes once
 * DoValidate passes, while Cancel closes without setting it, so callers check that flag before
 * reading Date1 and Date2.
 */
using DevExpress.XtraScheduler;
using System;
using System.Windows.Forms;

namespace WelveVio {
    public partial class FormCalendarPeriodSelect : FormBase {
        #region construction & deconstruction
        public FormCalendarPeriodSelect() {
            InitializeComponent();
        }
        #endregion

        #region eventhandlers
        private void FormDateSelect_Load(object sender, EventArgs e) {
            // Takes the icon from the application shell form on each load.
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
        }

        private void psbOk_Click(object sender, EventArgs e) {
            if (DoValidate()) {
                SelectionIsMade = true;
                Close();
            }
        }

        private void psbCancel_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Has no checks yet, so returns true and OK always closes.
        /// </summary>
        private bool DoValidate() {
            bool returnValue = true;

            return returnValue;
        }
        #endregion
    }
}
