/*
 * Shows the current user's action alerts in a grid and shows or hides the parent panel that holds
 * this control. The constructor subscribes to "ACTIE" refresh messages and reads the
 * "FORMALGACTIE" permission. GetData runs Setup on first use, fetches the alerts, rewrites each
 * memo into display markup, and rebuilds the bound list only when ListShouldRefresh reports a
 * change. mainList is the grid's data source and is shared by the key, choose and dismiss
 * handlers, which change it in place. Visibility is read and set through ControlIsVisible, which
 * acts on the parent PanelControl rather than on this control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Regelneef.Actie
{
    public partial class CtrlActieAlert : XtraUserControl
    {
        /// <summary>
        /// Null until Setup runs, and GetData uses that null to decide whether to call Setup. After
        /// GetData, each item's memo holds formatted markup instead of the raw memo text.
        /// </summary>
        private List<ActieAlertModel> mainList;
        private IActieRepo repo;
        private UserPermItem permItem;
        private OurButton psbDismiss;
        private OurXtraGrid grdMain;
        private GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colmemo;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colactietype;
        private OurButton psbFormActie;
        private OurButton psbHideControl;
        private GroupControl groupControl1;


        public CtrlActieAlert()
        {
            InitializeComponent();
            
            // The subscription is removed again in Dispose.
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", a => HandleRefreshMessage(a));

            UserPerm up = new UserPerm();
            permItem = up.GetItem("FORMALGACTIE");
        }

        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE"))
            {
                bool doRefresh = true;
                // A notification that carries action info reloads only for the new or the previous
                // action taker. For example, a change from user 5 to user 7 reloads for users 5
                // and 7 and is skipped for everyone else. Any other info reloads for every user.
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    ActieRefreshNotifyModel actieInfo = (ActieRefreshNotifyModel)msg.Info;
                    List<int> actieUsers = new List<int>();
                    if (actieInfo.UserIdActieNemer.HasValue) actieUsers.Add(actieInfo.UserIdActieNemer.Value);
                    if (actieInfo.UserIdActieNemerPrevious.HasValue) actieUsers.Add(actieInfo.UserIdActieNemerPrevious.Value);

                    if (!actieUsers.Contains(AppClass.Instance.UserId)) doRefresh = false;
                }
                if (doRefresh) GetData();
            }
        }

        public void Setup()
        {
            // Binding the same list instance lets later code change it in place and call
            // RefreshDataSource without rebinding. The handlers use the repo field cached here.
            mainList = new List<ActieAlertModel>();
            repo = AppRoot.Get<IActieRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            AppClass.Instance.SetGridSelectionTransparent(grvMain);
            grdMain.DataSource = mainList;
            grvMain.OptionsView.RowAutoHeight = true;
            grvMain.OptionsView.ShowColumnHeaders = false;
            grvMain.OptionsView.ShowIndicator = false;
            colactietype.ColumnEdit = AppClass.Instance.imageComboBoxActie;

            // Uses the permission's Enabled flag. Double-click and keyboard actions check other
            // flags.
            psbFormActie.Enabled = permItem.Enabled;
        }

        public async void GetData()
        {
            if (mainList == null) Setup();
            List<ActieAlertModel> actieAlertList = await AppRoot.Get<IActieRepo>().GetActieAlertList(AppClass.Instance.UserId);
            // When the call fails (null), mainList is left as it is; an empty answer empties it.
            // Only the count check below decides whether the panel hides.
            if (actieAlertList != null)
            {
                // Rebuilding only on change keeps the existing items and their already formatted
                // memos when nothing has changed.
                bool doUpdateList = ListShouldRefresh(actieAlertList, mainList);
                if (doUpdateList)
                {
                    mainList.Clear();
                    foreach (ActieAlertModel actieItem in actieAlertList)
                    {
                        StringBuilder sbMemo = new StringBuilder();
                        // For example, 3 March 09:30 shows as "03-03 09:30". Midnight shows as
                        // "03-03 " because "00:00" is removed, so date-only entries show no time.
                        if (actieItem.datum.HasValue) sbMemo.Append(actieItem.datum.Value.ToString("dd-MM HH:mm").Replace("00:00", ""));
                        // The color tag is rendered because the memo editor has AllowHtmlDraw
                        // turned on.
                        string col = ColorHelper.IntToHtmlColorCode(actieItem.actiecatcolor);
                        sbMemo.Append("&nbsp;&nbsp;<color=" + col + "> " + actieItem.actiecat + "</color>");
                        sbMemo.AppendLine();
                        // Type id 3 leaves out the name line.
                        if (!actieItem.actietypeid.Equals(3)) sbMemo.AppendLine(actieItem.naam);
                        sbMemo.AppendLine("<size=3> </size>");
                        sbMemo.Append("<p>" + actieItem.memo + "</p>");
                        // The memo is overwritten on the fetched model itself, so each fetched
                        // item is formatted exactly once.
                        actieItem.memo = sbMemo.ToString();
                        mainList.Add(actieItem);
                    }
                    grdMain.RefreshDataSource();
                    // The panel is shown only when the list was rebuilt and is not empty. A panel
                    // hidden with the hide button therefore stays hidden until the alerts change.
                    if (mainList.Count > 0)
                    {
                        if (this.ControlIsVisible == false) this.ControlIsVisible = true;
                    }
                }
            }
            // This check also runs after a failed or unchanged fetch.
            if (mainList.Count == 0)
            {
                if (this.ControlIsVisible) this.ControlIsVisible = false;
            }
        }

        /// <summary>
        /// Equal counts, with every old ac_id found in the new list and an unchanged date and memo,
        /// count as no change. Order does not matter: old [1,2] and new [2,1] with the same data
        /// return false.
        /// </summary>
        private bool ListShouldRefresh(List<ActieAlertModel> newList, List<ActieAlertModel> oldList)
        {
            bool listShouldRefresh = false;
            if (!newList.Count.Equals(oldList.Count))
            {
                listShouldRefresh = true;
            }
            else
            {
                foreach (ActieAlertModel oldItem in oldList)
                {
                    ActieAlertModel newItem = newList.FirstOrDefault(m => m.ac_id.Equals(oldItem.ac_id));
                    if (newItem == null)
                    {
                        listShouldRefresh = true;
                        break;
                    }
                    // The old memo has already been rewritten into the formatted markup, which
                    // ends with the raw memo in its paragraph. So an unchanged memo is found at
                    // the end of the markup; a null memo gives an empty paragraph, as it shows.
                    if (!newItem.datum.Equals(oldItem.datum) || !oldItem.memo.EndsWith("<p>" + newItem.memo + "</p>", StringComparison.Ordinal))
                    {
                        listShouldRefresh = true;
                        break;
                    }
                }
            }
            return listShouldRefresh;
        }

        private async void grdMain_KeyDown(object sender, KeyEventArgs e)
        {
            // With Edit permission, G marks the focused action as finished, removes it from the
            // list, and hides the panel once the list is empty.
            if (permItem.Edit)
            {
                if (e.KeyCode == Keys.G)
                {
                    ActieAlertModel model = grdMain.GetFocusedObject(grvMain) as ActieAlertModel;
                    if (model != null)
                    {
                        // The item is removed from the list only after this call completes. If the
                        // call throws, the item stays in the list.
                        await repo.SetActieGereed(model.actieid.Value);
                        mainList.Remove(model);
                        grdMain.RefreshDataSource();
                        if (mainList.Count.Equals(0)) ControlIsVisible = false;
                    }
                }
            }
        }

        private async void grdMain_OurChoose(object sender, EventArgs e)
        {
            if (permItem.ViewOrEdit)
            {
                // Opens the edit form for the focused action, placed on the same screen as this
                // control.
                ActieAlertModel model = grdMain.GetFocusedObject(grvMain) as ActieAlertModel;
                if (model != null)
                {
                    FormActieEdit newForm = new FormActieEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                    newForm.MainId = model.actieid.Value;
                    await newForm.Show();
                }
            }
        }


        /// <summary>
        /// When there is no parent, the getter returns false and the setter does nothing.
        /// </summary>
        private bool ControlIsVisible
        {
            get
            {
                bool isVisible = false;
                PanelControl pc = (PanelControl)Parent;
                if (pc != null) isVisible = pc.Visible;
                return isVisible;
            }
            set
            {
                PanelControl pc = (PanelControl)Parent;
                if (pc != null) pc.Visible = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Unregistering stops refresh messages from reaching a disposed control.
            if (disposing)
                Messenger.Default.Unregister(this);
            base.Dispose(disposing);
        }

        private async void psbDismiss_Click(object sender, EventArgs e)
        {
            // Marks every listed action as seen for the current user in one call, then hides the
            // panel. An empty list skips the call.
            if (mainList.Count > 0) await repo.SetActiesAlsGezien(AppClass.Instance.UserId, mainList.Select(m => m.actieid.Value).ToList());
            ControlIsVisible = false;
        }

        private void psbHideControl_Click(object sender, EventArgs e)
        {
            // Hides the panel without marking anything as seen.
            ControlIsVisible = false;
        }

        private async void psbFormActie_Click(object sender, EventArgs e)
        {
            // Opens the action list form on the same screen as this control.
            FormActie newForm = new FormActie();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            await newForm.Show();
        }
    }
}
