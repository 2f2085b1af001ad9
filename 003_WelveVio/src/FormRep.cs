/*
 * Lists the reports of one group and one report type in a DevExpress grid, and lets the user
 * create, edit, copy and delete them through FormRepEdit. BeforeShow binds the grid to mainList
 * and runs the first load through GetData. Delete and copy don't reload the list themselves: they
 * send a "REP" refresh message, which the grid is registered for, and its OurDataRefresh event
 * calls GetData again. The grid's OurChoose event opens the focused report for editing, and
 * OurSelect accepts the selection.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace WelveVio
{
    public class FormRep : FormBase2
    {
        /// <summary>
        /// Grid data source, set once in BeforeShow and never reassigned after the constructor;
        /// each fetched list is handed to RefreshFromNewList together with this instance.
        /// </summary>
        private List<RepSimpleModel> mainList;
        private IRepRepo repo;
        /// <summary>
        /// Filters the fetched list and becomes br_id of any new report.
        /// </summary>
        private int baseRepId;
        /// <summary>
        /// Passed unchanged to every FormRepEdit opened from here.
        /// </summary>
        private Rep rep;
        private RepTypeEnum repType;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private GridColumn colRe_naam;
        private GridColumn colrt_oms;
        private OurButton psbCopy;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the lines after it use grvMain.
        /// </summary>
        public FormRep(Rep rep, int baseRepId, RepTypeEnum repType)
        {
            InitializeComponent();
            this.rep = rep;
            this.baseRepId = baseRepId; //aanroept vanuit sjabloon, wijst aan naar welke groep de rapporten moeten
            this.repType = repType;
            mainList = new List<RepSimpleModel>();
            repo = LibClass.Instance.AppRootGet<IRepRepo>();
            LibClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsBehavior.AutoExpandAllGroups = true;
            GridViewForSelection = grvMain;
            UserPermString = "FORMREP";
        }

        /// <summary>
        /// Releases the designer container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: wires the grid events, the button clicks and OurBeforeShow to this
        /// form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRep));
            grdMain = new OurXtraGrid();
            grvMain = new GridView();
            colRe_naam = new GridColumn();
            colrt_oms = new GridColumn();
            psbEdit = new OurButton();
            psbNew = new OurButton();
            psbDelete = new OurButton();
            psbClose = new OurButton();
            psbCopy = new OurButton();
            ((ISupportInitialize)(grdMain)).BeginInit();
            ((ISupportInitialize)(grvMain)).BeginInit();
            ((ISupportInitialize)(psbEdit)).BeginInit();
            ((ISupportInitialize)(psbNew)).BeginInit();
            ((ISupportInitialize)(psbDelete)).BeginInit();
            ((ISupportInitialize)(psbClose)).BeginInit();
            ((ISupportInitialize)(psbCopy)).BeginInit();
            SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
            grdMain.OurChoose += psbEdit_Click;
            grdMain.OurSelect += psbSelect_Click;
            grdMain.OurDataRefresh += grdMain_OurDataRefresh;
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new GridColumn[] { colRe_naam, colrt_oms });
            grvMain.GridControl = grdMain;
            resources.ApplyResources(grvMain, "grvMain");
            grvMain.Name = "grvMain";
            grvMain.RowCellStyle += grvMain_RowCellStyle;
            // 
            // colRe_naam
            // 
            resources.ApplyResources(colRe_naam, "colRe_naam");
            colRe_naam.FieldName = "re_naam";
            colRe_naam.Name = "colRe_naam";
            colRe_naam.OptionsFilter.AllowFilter = false;
            // 
            // colrt_oms
            // 
            resources.ApplyResources(colrt_oms, "colrt_oms");
            colrt_oms.FieldName = "rt_oms";
            colrt_oms.Name = "colrt_oms";
            colrt_oms.OptionsFilter.AllowFilter = false;
            // 
            // psbEdit
            // 
            resources.ApplyResources(psbEdit, "psbEdit");
            psbEdit.Name = "psbEdit";
            psbEdit.Click += psbEdit_Click;
            // 
            // psbNew
            // 
            resources.ApplyResources(psbNew, "psbNew");
            psbNew.Name = "psbNew";
            psbNew.Click += psbNew_Click;
            // 
            // psbDelete
            // 
            resources.ApplyResources(psbDelete, "psbDelete");
            psbDelete.Name = "psbDelete";
            psbDelete.Click += psbDelete_Click;
            // 
            // psbClose
            // 
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += psbClose_Click;
            // 
            // psbCopy
            // 
            resources.ApplyResources(psbCopy, "psbCopy");
            psbCopy.Name = "psbCopy";
            psbCopy.Click += psbCopy_Click;
            // 
            // FormRep
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbCopy);
            Controls.Add(psbClose);
            Controls.Add(psbDelete);
            Controls.Add(psbNew);
            Controls.Add(psbEdit);
            Controls.Add(grdMain);
            Name = "FormRep";
            OurBeforeShow += BeforeShow;
            ((ISupportInitialize)(grdMain)).EndInit();
            ((ISupportInitialize)(grvMain)).EndInit();
            ((ISupportInitialize)(psbEdit)).EndInit();
            ((ISupportInitialize)(psbNew)).EndInit();
            ((ISupportInitialize)(psbDelete)).EndInit();
            ((ISupportInitialize)(psbClose)).EndInit();
            ((ISupportInitialize)(psbCopy)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Registers for "REP" refresh messages before the first load, so later changes made
        /// elsewhere reload the grid.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            Icon = LibClass.Instance.FormAppShellInstance.Icon;
            grdMain.RegisterForRefreshMessage("REP");
            grdMain.DataSource = mainList;
            // Only the Screen and Excel types get a suffix in the title; any other type keeps the
            // plain title.
            if (repType == RepTypeEnum.Screen) Text = Text + " (" + WelveVioStrings.Alg_scherm + ")";
            else if (repType == RepTypeEnum.Excel) Text = Text + " (" + WelveVioStrings.Alg_Excel + ")";
            await GetData();
        }

        private async Task GetData()
        {
            // The repository takes the report type as its int value.
            var newList = await repo.GetSimpleList(baseRepId, (int)repType);
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private async void psbNew_Click(object sender, EventArgs e)
        {
            BaseRepModel baseRepModel = new BaseRepModel() { br_id = baseRepId };
            RepTypeModel repTypeModel = new RepTypeModel() { rt_id = (int)repType };
            // With an empty list the group and type names stay unset, and only their ids go to the
            // edit form.
            if (mainList.Count > 0)
            {
                baseRepModel.br_naam = mainList[0].br_naam; //geen groepnamen ingesteld, haal van andere groepen
                repTypeModel.rt_oms = mainList[0].rt_oms; //geen groepnamen ingesteld, haal van andere groepen
            }
            var frm = new FormRepEdit(rep);
            frm.SetBaseValues(baseRepModel, repTypeModel);
            frm.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
            // MainId -1 opens the edit form for a new report.
            frm.MainId = -1;
            await frm.Show();
        }

        private async void psbEdit_Click(object sender, EventArgs e)
        {
            // With no focused row, nothing happens.
            RepSimpleModel? selectedModel = grdMain.GetFocusedObject(grvMain) as RepSimpleModel;
            if (selectedModel != null)
            {
                var frm = new FormRepEdit(rep);
                frm.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
                frm.MainId = selectedModel.re_id;
                await frm.Show();
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            RepSimpleModel? selectedModel = grdMain.GetFocusedObject(grvMain) as RepSimpleModel;
            if (selectedModel != null)
                if (OF.YesNoWarningBox(psbDelete.Text, WelveVioStrings.FormRep_WordVerwijderdDoorgaan, false))
                {
                    // On a successful delete the grid reloads via the refresh message; on failure
                    // the user gets a message and the list is left as it is.
                    if (await repo.Delete(selectedModel.re_id))
                    {
                        MessengerHelper.SendOurRefreshMessage("REP");
                    }
                    else
                    {
                        OF.InfoBox(psbDelete.Text, WelveVioStrings.FormRep_KonNietVerwijderen);
                    }
                }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbCopy_Click(object sender, EventArgs e)
        {
            var submodel = grdMain.GetFocusedObject(grvMain) as RepSimpleModel;
            if (submodel != null)
            {
                RepModel? model = await repo.GetItem(submodel.re_id);
                if (model != null)
                {
                    // The new name keeps at most 32 characters of the old name and then adds the
                    // copy suffix in brackets, so a 40-character name becomes its first 32
                    // characters + " (" + suffix + ")".
                    string naamNew = OF.Left(submodel.re_naam, 32) + " (" + WelveVioStrings.FormRep_kopie + ")";
                    model.re_naam = naamNew;
                    int insertedId = await repo.Insert(model); // function geeft id terug 
                    // Sent before the id is checked, so the grid reloads whether or not the insert
                    // returned an id.
                    MessengerHelper.SendOurRefreshMessage("REP"); //refresh grid 
                    // Only a positive id opens the new copy in the editor.
                    if (insertedId > 0)
                    {
                        OF.InfoBox(psbCopy.Text, string.Format(WelveVioStrings.FormRep_KopieHeet_0_WordGeopend, naamNew));
                        var frm = new FormRepEdit(rep);
                        frm.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
                        frm.MainId = insertedId;
                        await frm.Show();
                    }
                }
            }
        }

        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = (GridView)sender;
            // Only the rt_oms column is coloured: green when its text is exactly "Excel", blue for
            // any other text, and left as it is when the row is not a RepSimpleModel.
            if (e.Column == colrt_oms)
            {
                var item = view.GetRow(e.RowHandle) as RepSimpleModel;
                if (item != null)
                    if (item.rt_oms == "Excel")
                        e.Appearance.ForeColor = System.Drawing.Color.Green;
                    else e.Appearance.ForeColor = System.Drawing.Color.Blue;
            }
        }
    }
}
