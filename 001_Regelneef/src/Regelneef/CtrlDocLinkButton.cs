using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    /// Generiek: button die altijd het aantal links toont bij een doc type.
    /// ParseDoc bepalen is hier niet gedaan
    /// mbhv rootId/-name en refId/type zijn de doc_links op te halen
    /// mnb: het aantal is al opgegeven
    /// Op het "OurClicked"-event zit stile FormDocLinkExplorer
    /// </summary>
    public class CtrlDocLinkButton : System.Windows.Forms.UserControl
    {
        public delegate void OurClickedEventHandler(object sender, EventArgs e);

        private int rootId;
        private string rootName;
        private string docType;
        private RegelArchiefPerms perms;
        private int refId;
        private FiliaalRecht? filRecht;
        private WelveVio.OurButton psbOpen;
        private IContainer components = null;
        public int LazyRootByUzkId { get; set; }  // u_id in uzk_missing

        #region commands

        public CtrlDocLinkButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// stelt alles gereed om op de juiste manier de explorer te tonen
        /// mits er een FolderLinkRefreshMessage wordt ontvangen
        /// </summary>
        /// <param name="rootId">fo_id van root in regel_rights_base</param>
        /// <param name="rootName">fo_path van root in regel_rights_base</param>
        /// <param name="docType">type van object dat is doorgegeven (uzk, trans, zzp, ..)</param>
        /// <param name="refId">de map (fo_id) verwijst tlv bestand</param>
        /// <param name="perms"></param>
        /// <param name="filiaalRecht"></param>
        /// <param name="initialCount"></param>
        public void Setup(int rootId, string rootName, string docType, int refId, RegelArchiefPerms perms, FiliaalRecht? filiaalRecht, int initialCount)
        {
            this.rootId = rootId;
            this.rootName = rootName;
            this.docType = docType;
            this.refId = refId;
            this.perms = perms;
            // A null filiaalRecht clears the earlier filRecht, so a second Setup without
            // a value drops the old branch right.
            if (filiaalRecht != null)
                this.filRecht = filiaalRecht.Value;
            else
                this.filRecht = null;

            // Registered with docType as the token, so only messages sent for this doc type arrive
            // here. Setup does no unregister first, so calling it again may register a second
            // handler. Dispose removes all registrations for this control.
            Messenger.Default.Register<FolderLinkRefreshMessage>(this, docType, HandleRefreshMessage);
            ShowCount(initialCount);
            // 20241011: nu er perms zijn kan count NIET zonder perms worden bepaald.. daarom initialCount
        }

        // vooral ook in "Explorer", vvb bij child onder gekoppeld doc soms wissel..
        // MAAR NOOIT achteraf: dan worden bijv. het filter toepassende voor inkoop-orders
        // allemaal aangepast !
        private async void HandleRefreshMessage(FolderLinkRefreshMessage msg)
        {
            // The token filters by doc type only. RefId is checked here so that buttons for other
            // records of the same type ignore the message.
            if (msg.DocType.Equals(docType) && msg.RefId.Equals(refId))
            {
                // A LinkCount of -1 or lower means the sender did not know the count. The count is
                // then fetched from the repository, for example msg.LinkCount = -1 leads to a
                // GetFolderLinkCount call.
                if (msg.LinkCount > -1)
                    ShowCount(msg.LinkCount);
                else
                    await RefreshCount();
            }
        }
        #endregion commands

        #region event handling, -raising
        protected virtual async void OnOurClicked()
        {
            // With no subscriber, the control opens the explorer itself. With a subscriber, the
            // click is handed to the host, and no root lookup or explorer is done here.
            if (OurClicked == null)
            {
                // Must run before SetRoot, so that a root resolved through LazyRootByUzkId is used
                // instead of a rootId of 0.
                await CheckLazyRoot();
                // SingleOrDefault gives null when no dt_code matches, and throws when more than
                // one does.
                var docTypeObject = (await AppClass.Instance.AppLists.GetDocTypeList()).SingleOrDefault(m => m.dt_code == this.docType);
                var formDocLink = new FormDocLinkExplorer();
                formDocLink.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                formDocLink.Explorer.SetRoot(rootId, rootName);
                await formDocLink.Explorer.SetDocType(docTypeObject, refId);
                if (filRecht != null)
                    formDocLink.Explorer.SetRights(perms, filRecht.Value);
                else
                    formDocLink.Explorer.SetRights(perms);
                formDocLink.Explorer.FinalSetup();
                await formDocLink.Show();
            }
            else
            {
                OurClicked(this, null); // van client verwacht om eventuele ParseDoc-controles te doen
            }
        }

        private void psbOpen_Click(object sender, EventArgs e)
        {
            OnOurClicked();
        }
        public event OurClickedEventHandler OurClicked;
        #endregion event handling, -raising

        #region methods

        /// <summary>
        /// Door DataHelper.orderstatus wordt deze functie gebruikt om de waarden te updaten
        /// </summary>
        /// <returns></returns>
        public async Task<int> RefreshCount()
        {
            await CheckLazyRoot(); // secure
            // The caller gets -1 when rootId, docType or refId is not set. The button text is then
            // left unchanged.
            int count = -1;
            if (rootId > 0 && !docType.IsNullOrWhiteSpace() && refId > 0)
            {
                var docRepo = AppRoot.Get<IDocRepo>();
                count = await docRepo.GetFolderLinkCount(rootId, docType, refId);
                ShowCount(count);
            }

            return count;
        }

        private void ShowCount(int count)
        {
            psbOpen.Text = count.ToString();
        }

        private async Task<bool> CheckLazyRoot()
        {
            // The lookup only runs while no root is known, and only for a LazyRootByUzkId greater
            // than 1. After a hit, rootId is set and later calls skip the lookup.
            if (rootId < 1)
            {
                if (LazyRootByUzkId > 1)
                {
                    var repo = AppRoot.Get<IUzkRepo>();
                    var uzkList = await repo.GetScanManUzkListByUzk(new List<int>() { LazyRootByUzkId });
                    if (!uzkList.IsNullOrEmpty())
                    {
                        // Only the first entry of the list is used, because the list was asked for
                        // a single id.
                        rootId = uzkList[0].fo_id;
                        rootName = uzkList[0].naam;
                    }
                }
            }
            // Always true. Callers only await this for its side effect on rootId and rootName.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // Drops every Messenger registration of this control, so a disposed button no
                // longer handles refresh messages.
                Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }
        #endregion methods

        private void InitializeComponent()
        {
            this.psbOpen = new WelveVio.OurButton();
            ((ISupportInitialize)(this.psbOpen)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOpen
            // 
            this.psbOpen.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psbOpen.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 177, 21);
            this.psbOpen.Appearance.Options.UseFont = true;
            this.psbOpen.Appearance.Options.UseForeColor = true;
            this.psbOpen.Dock = DockStyle.Fill;
            this.psbOpen.Location = new System.Drawing.Point(0, 0);
            this.psbOpen.Name = "psbOpen";
            this.psbOpen.Size = new System.Drawing.Size(20, 20);
            this.psbOpen.TabIndex = 147;
            this.psbOpen.Text = "0";
            this.psbOpen.Click += new EventHandler(this.psbOpen_Click);
            // 
            // CtrlDocLinkButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.psbOpen);
            this.Name = "CtrlDocLinkButton";
            this.Size = new System.Drawing.Size(20, 20);
            ((ISupportInitialize)(this.psbOpen)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
