/*
 * Shows a checked list of filiaal entries, loaded either from the IFiliaalRepo repository or from
 * a list the caller passes, which callers read back as checked ids or texts. The starting check
 * state comes from the user setting us_filtereigenfiliaal. Ctrl-clicking one item gives every item
 * that item's new state, and the isBulkChecking flag keeps the resulting ItemCheck events from
 * starting nested bulk passes. Right-clicking an item remembers it and shows a menu whose single
 * entry opens FormFiliaalEdit for that id. That entry relies on the permission item read in the
 * Load handler.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Collections;
using System.Collections.Generic;

namespace Regelneef {
    public class CtrlFiliaal : UserControl {
        private ToolTip toolTip;
        public CheckedListBoxControl lsbFiliaal;
        private Panel pnlFiliaal;
        private PopupMenu popupMenu;
        private BarButtonItem mniOpenFiliaal;
        private BarManager barManager;
        private IContainer components;
        /// <summary>
        /// Set only in CtrlFiliaal_Load outside design mode; both menu handlers read its
        /// ViewOrEdit.
        /// </summary>
        UserPermItem upiFiliaal;
        /// <summary>
        /// Item under the cursor at the last right-click on an item; it stays set after the menu
        /// closes, so the open action uses the most recently right-clicked item.
        /// </summary>
        OurCheckedListBoxItem latestItemForMenu;
        /// <summary>
        /// True while code checks items in a loop; each SetItemChecked call raises ItemCheck, and
        /// this flag makes the handler return instead of starting another bulk pass.
        /// </summary>
        private bool isBulkChecking = false;

        public CtrlFiliaal() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlFiliaal));
            toolTip = new ToolTip(components);
            pnlFiliaal = new Panel();
            lsbFiliaal = new CheckedListBoxControl();
            popupMenu = new PopupMenu(components);
            mniOpenFiliaal = new BarButtonItem();
            barManager = new BarManager(components);
            pnlFiliaal.SuspendLayout();
            ((ISupportInitialize)lsbFiliaal).BeginInit();
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)barManager).BeginInit();
            SuspendLayout();
            pnlFiliaal.Controls.Add(lsbFiliaal);
            resources.ApplyResources(pnlFiliaal, "pnlFiliaal");
            pnlFiliaal.Name = "pnlFiliaal";
            lsbFiliaal.CheckOnClick = true;
            resources.ApplyResources(lsbFiliaal, "lsbFiliaal");
            lsbFiliaal.Name = "lsbFiliaal";
            lsbFiliaal.ItemCheck += lsbFiliaal_ItemCheck;
            lsbFiliaal.MouseDown += lsbFiliaal_MouseDown;
            popupMenu.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
            popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(mniOpenFiliaal) });
            popupMenu.Manager = barManager;
            popupMenu.Name = "popupMenu";
            popupMenu.BeforePopup += popupMenu_BeforePopup;
            resources.ApplyResources(mniOpenFiliaal, "mniOpenFiliaal");
            mniOpenFiliaal.Id = 0;
            mniOpenFiliaal.Name = "mniOpenFiliaal";
            mniOpenFiliaal.ItemClick += mniOpenFiliaal_ItemClick;
            barManager.DockingEnabled = false;
            barManager.Form = this;
            barManager.Items.AddRange(new BarItem[] { mniOpenFiliaal });
            barManager.MaxItemId = 1;
            Controls.Add(pnlFiliaal);
            Name = "CtrlFiliaal";
            resources.ApplyResources(this, "$this");
            Load += CtrlFiliaal_Load;
            pnlFiliaal.ResumeLayout(false);
            ((ISupportInitialize)lsbFiliaal).EndInit();
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
        }

        #region Init

        private void CtrlFiliaal_Load(object sender, EventArgs e) {
            // The designer also creates the control, so resource strings and the permission lookup
            // run only at run time.
            if (!DesignMode) {
                toolTip.SetToolTip(this.lsbFiliaal, RegelneefStrings.CtrlFiliaal_CtrlToetsHint);
                UserPerm uspr = new UserPerm();
                upiFiliaal = uspr.GetItem("FORMFILIAAL");
            }
        }

        /// <summary>
        /// Copies only id and name of every filiaal into FiliaalRechtModel rows so both Fill
        /// overloads share FillInternal.
        /// </summary>
        public async Task Fill() {
            IFiliaalRepo repoFiliaal = AppRoot.Get<IFiliaalRepo>();
            List<FiliaalModel> listFiliaal = await repoFiliaal.GetList();
            List<FiliaalRechtModel> listFiliaalRecht = new();
            foreach (FiliaalModel filiaal in listFiliaal) listFiliaalRecht.Add(new FiliaalRechtModel { fi_id = filiaal.fi_id, fi_naam = filiaal.fi_naam });
            FillInternal(new System.Collections.ObjectModel.ReadOnlyCollection<FiliaalRechtModel>(listFiliaalRecht));
        }

        public void Fill(System.Collections.ObjectModel.ReadOnlyCollection<FiliaalRechtModel> list) {
            FillInternal(list);
        }

        /// <summary>
        /// Items are appended to whatever the list already holds.
        /// </summary>
        private void FillInternal(System.Collections.ObjectModel.ReadOnlyCollection<FiliaalRechtModel> list) {
            foreach (FiliaalRechtModel lookupModel in list) {
                OurCheckedListBoxItem listBoxItem = new OurCheckedListBoxItem(lookupModel.fi_naam, lookupModel.fi_id);
                lsbFiliaal.Items.Add(listBoxItem);
                // With the setting on, only the item whose id equals EigenFiliaal starts checked
                // (ids 1, 2, 3 with own filiaal 2 leaves just 2 checked); with it off, every item
                // starts checked.
                if (AppClass.Instance.UserSet.us_filtereigenfiliaal) {
                    if (listBoxItem.IdValue == AppClass.Instance.EigenFiliaal) listBoxItem.CheckState = CheckState.Checked;
                } else {
                    listBoxItem.CheckState = CheckState.Checked;
                }
            }
        }

        public void CheckAll() {
            // Suppresses the Ctrl handling in lsbFiliaal_ItemCheck for the checks made by the
            // loop.
            isBulkChecking = true;
            for (int i = 0; i <= lsbFiliaal.Items.Count - 1; i++) lsbFiliaal.SetItemChecked(i, true);
            isBulkChecking = false;
        }

        #endregion Init

        #region Public properties

        /// <summary>
        /// Ids in CheckedItems order; an empty list when nothing is checked.
        /// </summary>
        public List<int> CheckedValueList {
            get {
                List<int> filiaalList = new List<int>();
                foreach (OurCheckedListBoxItem item in lsbFiliaal.CheckedItems) filiaalList.Add(item.IdValue);
                return filiaalList;
            }
        }

        public bool IsFilled {
            get {
                return (lsbFiliaal.ItemCount > 0);
            }
        }

        public ArrayList CheckedTextArray {
            get {
                ArrayList filiaalList = new ArrayList();
                foreach (OurCheckedListBoxItem item in lsbFiliaal.CheckedItems) filiaalList.Add(item.Text);
                return filiaalList;
            }
        }

        public string CheckedValueInList {
            get { return CheckedValueList.ToInList("-1"); }
        }

        public string CheckedTextInList {
            get { return OF.MakeInList(this.CheckedTextArray); }
        }

        #endregion Public properties

        #region Internal functions

        /// <summary>
        /// Runs once per check change; returns at once for changes made by a bulk loop.
        /// </summary>
        private void lsbFiliaal_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            if (isBulkChecking) {
                return;
            }
            // Exact equality, so Ctrl combined with Shift or Alt does not trigger the bulk pass;
            // e.g. Ctrl-clicking item 3 of 10 to uncheck it unchecks all 10.
            bool ctrlIsDown = ModifierKeys == Keys.Control;
            if (ctrlIsDown) {
                isBulkChecking = true;
                for (int i = 0; i <= lsbFiliaal.Items.Count - 1; i++) lsbFiliaal.SetItemChecked(i, e.State == CheckState.Checked);
                isBulkChecking = false;
            }
        }

        private void lsbFiliaal_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Right) return;
            // A negative index means the click was not on an item, so no menu appears over empty
            // space.
            int hit = lsbFiliaal.IndexFromPoint(e.Location);
            if (hit >= 0) {
                latestItemForMenu = lsbFiliaal.GetItem(hit) as OurCheckedListBoxItem;
                popupMenu.ShowPopup(Cursor.Position);
            }
        }

        private async void mniOpenFiliaal_ItemClick(object sender, ItemClickEventArgs e) {
            if (latestItemForMenu is not null) {
                // Checked again here as well as in BeforePopup, so the form only opens with
                // ViewOrEdit.
                if (upiFiliaal.ViewOrEdit) {
                    FormFiliaalEdit newForm = new FormFiliaalEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                    newForm.MainId = latestItemForMenu.IdValue;
                    await newForm.Show();
                }
            }
        }

        private void popupMenu_BeforePopup(object sender, CancelEventArgs e) {
            // Only disables the entry; it is never re-enabled here.
            if (!upiFiliaal.ViewOrEdit) mniOpenFiliaal.Enabled = false;
        }

        #endregion Internal functions
    }
}
