/*
 * Shows one document-transfer control per entity table, each on its own tab, and offers a button
 * that rewrites document and folder permissions for user levels. The controls are built in the
 * Load handler, so the tab-change handler depends on Load having run. The rights button loads each
 * level's permission list, edits its models in place through ChangePerms and saves the same list
 * back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Regelneef;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Security.Policy;
using System.Threading.Tasks;

namespace Regelneef
{
  public partial class FormDocExternImport : FormAppBase2
  {
    /// <summary>
    /// These are created in FormDocExternImport_Load, not in the constructor, and stay null until
    /// the form has loaded.
    /// </summary>
    CtrlDocTransfer ctrlAuto, ctrlKlant , ctrlUzk , ctrlAccom , ctrlBemiddel , ctrlUitleen , ctrlGoed ;
    public FormDocExternImport()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The control for the newly selected tab is refilled each time that tab is shown; tabDiversen
    /// has no transfer control and matches no branch.
    /// </summary>
    private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      if (tabControl.SelectedTabPage == tabAuto)
        ctrlAuto.Fill();
      else if (tabControl.SelectedTabPage == tabKlant)
        ctrlKlant.Fill();
      else if (tabControl.SelectedTabPage == tabUzk)
        ctrlUzk.Fill();
      else if (tabControl.SelectedTabPage == tabAccom)
        ctrlAccom.Fill();
      else if (tabControl.SelectedTabPage == tabUitleen)
        ctrlUitleen.Fill();
      else if (tabControl.SelectedTabPage == tabBemiddel)
        ctrlBemiddel.Fill();
      else if (tabControl.SelectedTabPage == tabGoed)
        ctrlGoed.Fill();
    }

    private void FormDocExternImport_Load(object sender, EventArgs e)
    {
      // This control is filled right away because tabUzk is made the selected page in
      // InitializeComponent before the change handler is attached.
      ctrlUzk = new CtrlDocTransfer(RegelneefShared.Tables.uzk_aanvr);
      ctrlUzk.Dock = DockStyle.Fill;
      tabUzk.Controls.Add(ctrlUzk);
      ctrlUzk.Fill();
      ctrlKlant = new CtrlDocTransfer(RegelneefShared.Tables.klant);
      ctrlKlant.Dock = DockStyle.Fill;
      tabKlant.Controls.Add(ctrlKlant);

      ctrlAuto = new CtrlDocTransfer(RegelneefShared.Tables.wagen);
      ctrlAuto.Dock = DockStyle.Fill;
      tabAuto.Controls.Add(ctrlAuto);
      ctrlAccom = new CtrlDocTransfer(RegelneefShared.Tables.accom);
      ctrlAccom.Dock = DockStyle.Fill;
      tabAccom.Controls.Add(ctrlAccom);
      ctrlBemiddel = new CtrlDocTransfer(RegelneefShared.Tables.bemidd);
      ctrlBemiddel.Dock = DockStyle.Fill;
      tabBemiddel.Controls.Add(ctrlBemiddel);
      ctrlUitleen = new CtrlDocTransfer(RegelneefShared.Tables.uitlnr);
      ctrlUitleen.Dock = DockStyle.Fill;
      tabUitleen.Controls.Add(ctrlUitleen);
      ctrlGoed = new CtrlDocTransfer(RegelneefShared.Tables.goed);
      ctrlGoed.Dock = DockStyle.Fill;
      tabGoed.Controls.Add(ctrlGoed);
    }

    // Set own rights to complete documentsystem

    private async void psbSetRights_Click(object sender, EventArgs e)
    {
      // The completion box appears only after the HourGlass scope has been disposed.
      if (OF.YesNoWarningBox(psbSetRights.Text, RegelneefStrings.FormDocExternImport_SetRightsUitlegDoorgaan, false))
      {
        using (new HourGlass())
        {
          await TransferRights();
        }
        OF.InfoBox(psbSetRights.Text, RegelneefStrings.FormDocExternImport_SetRightsGedaan);
      }
    }

    async Task<bool> TransferRights()
    {
      IUserLevelRepo repo = AppRoot.Get<IUserLevelRepo>();
      // Levels with ul_id 1 or lower are skipped and keep their permissions.
      IEnumerable<UserLevelModel> levelList = (await repo.GetList()).Where(m => m.ul_id > 1);
      foreach (UserLevelModel level in levelList)
      {
        // ChangePerms mutates the models inside permList, so the list passed to
        // UpdateUserLevelPermList carries the edits.
        List<UserLevelPermModel> permList = await repo.GetUserLevelPermList(level.ul_id);
        ChangePerms(permList);
        await repo.UpdateUserLevelPermList(permList);
      }

      return true;
    }

    public void ChangePerms(List<UserLevelPermModel> permList)
    {
      List<String> entityList = new List<string>() { "KLANT", "UZK", "ACCOM", "AUTO", "UITLEEN", "GOED", "BEMIDDEL" };
      foreach(string ent in entityList) {
        // For example, KLANT looks up KLANTMAP, RA_DOC_KLANT, RA_FOLDER_KLANT, RA_DOCMOVE_KLANT
        // and RA_FOLDERMOVE_KLANT.
        UserLevelPermModel mapPerm = permList.Where(m => m.af_code == ent+"MAP").FirstOrDefault();
        UserLevelPermModel docPerm = permList.Where(m => m.af_code == "RA_DOC_"+ent).FirstOrDefault();
        UserLevelPermModel folderPerm = permList.Where(m => m.af_code == "RA_FOLDER_"+ent).FirstOrDefault();
        UserLevelPermModel docMovePerm = permList.Where(m => m.af_code == "RA_DOCMOVE_"+ent).FirstOrDefault();
        UserLevelPermModel folderMovePerm = permList.Where(m => m.af_code == "RA_FOLDERMOVE_"+ent).FirstOrDefault();
        // An entity is left untouched when any of its five entries is missing or when its map
        // permission is disabled.
        if (mapPerm != null && docPerm != null && folderPerm != null && docMovePerm != null && folderMovePerm != null)
        {
          if (mapPerm.up_enabled)
          {
            // With up_edit true, document and folder get edit, insert and delete but not view, and
            // both move permissions are enabled; with false they get view only and the move
            // permissions are disabled.
            bool edit = mapPerm.up_edit;
            docPerm.up_enabled = true;
            docPerm.up_edit = edit;
            docPerm.up_view = !edit;
            docPerm.up_insert = edit;
            docPerm.up_delete = edit;
            folderPerm.up_enabled = true;
            folderPerm.up_edit = edit;
            folderPerm.up_view = !edit;
            folderPerm.up_insert = edit;
            folderPerm.up_delete = edit;
            docMovePerm.up_enabled = edit;
            folderMovePerm.up_enabled = edit;

          }
        }
      }
    }
  }
}
