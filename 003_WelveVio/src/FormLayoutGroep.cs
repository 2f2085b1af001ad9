/*
 * Lists the layout groups for the parent id in Bl_id and opens the edit form for new or existing
 * groups. Before the form shows, the grid registers for the "LAYOUTGROEP" refresh message and is
 * bound to mainList, and only then does GetData load rows into that list. A successful delete
 * sends the same message, and the grid's data-refresh event reloads through GetData. In select
 * mode the select button or the grid's select event accepts the focused row; otherwise that button
 * is hidden.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WelveVio
{
    public partial class FormLayoutGroep : FormBase2
    {
        /// <summary>
        /// Bound as the grid's data source once in BeforeShow; each load passes this same list,
        /// with the new result, to RefreshFromNewList instead of assigning a new list.
        /// </summary>
        List<LayoutGroepModel> mainList;
        ILibLayoutRepo _repo;
        /// <summary>
        /// Set by the caller before showing; it filters the loaded groups and becomes Lg_bl_id of
        /// new groups, and stays 0 if never set.
        /// </summary>
        public int Bl_id { get; set; }

        #region "Screen Related"
        public FormLayoutGroep()
        {
            InitializeComponent();
            mainList = new List<LayoutGroepModel>();
            _repo = LibClass.Instance.AppRootGet<ILibLayoutRepo>();
            LibClass.Instance.SetGridDefaults(this.grvMain);
            this.GridViewForSelection = this.grvMain;
            this.UserPermString = "";
        }

        /// <summary>
        /// Runs on OurBeforeShow; registration and binding come before the awaited load, so the
        /// grid already shows mainList when rows arrive.
        /// </summary>
        async Task BeforeShow(object sender, EventArgs e)
        {
            this.grdMain.RegisterForRefreshMessage("LAYOUTGROEP");
            grdMain.DataSource = mainList;
            await GetData();
            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(WelveVioStrings.FormLayoutGroep_layoutgroep);
            }
            else
            {
                this.Text = StringFactory.Overzicht(WelveVioStrings.FormLayoutGroep_layoutgroepen);
                this.psbSelect.Visible = false;
            }
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
        }

        async Task GetData()
        {
            var res = await _repo.GetLayoutGroepList(this.Bl_id);
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, res);
        }
        #endregion

        #region EventHandlers
        async void psbNew_Click(object sender, EventArgs e)
        {
            var f = new FormLayoutGroepEdit();
            f.SetTarget(LibClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // The edit form loads an item only when MainId > 0, so -1 makes it start from an empty
            // model.
            f.MainId = -1;
            f.Lg_bl_id = this.Bl_id;
            await f.Show();
        }

        /// <summary>
        /// Also runs on the grid's OurChoose event; Lg_bl_id is left unset because the edit form
        /// copies it only when appending.
        /// </summary>
        async void psbEdit_Click(object sender, EventArgs e)
        {
            var fo = this.grdMain.GetFocusedObject(this.grvMain) as LayoutGroepModel;
            // With no focused row, or one that is not a LayoutGroepModel, nothing happens.
            if (fo != null)
            {
                var f = new FormLayoutGroepEdit();
                f.SetTarget(LibClass.Instance.FormAppShellInstance, this.CurrentScreen);
                f.MainId = fo.lg_id;
                await f.Show();
            }
        }

        void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void psbSelect_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        async void psbDelete_Click(object sender, EventArgs e)
        {
            var fo = this.grdMain.GetFocusedObject(this.grvMain) as LayoutGroepModel;
            if (fo != null)
            {
                if (OF.YesNoWarningBox(this.psbDelete.Text, WelveVioStrings.FormLayoutGroep_LayoutgroepVerwijderdDoorgaan, false))
                {
                    // On success this sends the key the grid registered for; on failure the list
                    // is left as it was and an info box is shown.
                    if (await _repo.DeleteLayoutGroep(fo.lg_id))
                    {
                        MessengerHelper.SendOurRefreshMessage("LAYOUTGROEP");
                    }
                    else
                    {
                        OF.InfoBox(this.psbDelete.Text, SoltaZaStrings.VerwijderenNietGelukt);
                    }
                }
            }
        }
        /// <summary>
        /// Handles the grid's OurDataRefresh event by reloading for the current Bl_id.
        /// </summary>
        async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
        #endregion
    }
}
