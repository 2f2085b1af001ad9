/*
 * Shows AanvraagStatusModel records in a grid, either as an overview or as a selection form.
 * mainList is bound as the grid's DataSource, and GetData fills it from repo.GetList through
 * RefreshFromNewList. New and Edit open FormAanvraagStatusEdit with MainId -1 or the focused row's
 * as_id. Delete asks for confirmation and then sends the "AANVRAAGSTATUS" refresh message, which
 * is the same key BeforeShow registers the grid for, and grdMain_OurDataRefresh reloads the data.
 * Buttons are hidden according to UserPermItem, and each row's description is coloured from its
 * as_forecolor value.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using System.Threading.Tasks;

namespace Regelneef

{
	public class FormAanvraagStatus : FormAppBase2
    {
        // -------------------------------
        // DEFINE ALL CLASS LEVEL VARIABLES
        // -------------------------------
        #region Class_Level_Variables

     List<AanvraagStatusModel> mainList;
     private IAanvraagStatusRepo repo;

		#endregion

        // ---------
		// CONSTRUCT
		// ---------
		// Summary:
		//     Constructor
		// Parameters:
		//   No parameters
		public FormAanvraagStatus()
        {
            InitializeComponent();

            // This single list instance is the grid's DataSource for the life of the form, and
            // GetData refreshes against it.
            mainList = new List<AanvraagStatusModel>();

            repo = AppRoot.Get<IAanvraagStatusRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            AppClass.Instance.SetGridSelectionTransparent(grvMain);
            GridViewForSelection = grvMain;
            UserPermString = "FORMAANVRAAGSTATUS";
        }
        
        
        
        // -------------------------
        // SYSTEM GENERATED CONTROLS
        // -------------------------
        #region Designer_Generated_Code

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colAs_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colas_actief;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

         /// <summary>
         /// The grid's OurChoose event goes to psbEdit_Click and OurSelect goes to psbSelect_Click,
         /// so the grid gestures act like those buttons. Rows are sorted ascending by as_oms.
         /// </summary>
         private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormAanvraagStatus));
        	this.grdMain = new WelveVio.OurXtraGrid();
        	this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
        	this.colAs_oms = new DevExpress.XtraGrid.Columns.GridColumn();
        	this.colas_actief = new DevExpress.XtraGrid.Columns.GridColumn();
        	this.psbEdit = new WelveVio.OurButton();
        	this.psbNew = new WelveVio.OurButton();
        	this.psbDelete = new WelveVio.OurButton();
        	this.psbClose = new WelveVio.OurButton();
        	this.psbSelect = new WelveVio.OurButton();
        	((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// grdMain
        	// 
        	resources.ApplyResources(this.grdMain, "grdMain");
        	this.grdMain.CustomSortColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMain.CustomSortColumnNames")));
        	this.grdMain.MainView = this.grvMain;
        	this.grdMain.Name = "grdMain";
        	this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        		this.grvMain});
        	this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
        	this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
        	this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
        	// 
        	// grvMain
        	// 
        	this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        		this.colAs_oms,
        		this.colas_actief});
        	this.grvMain.GridControl = this.grdMain;
        	this.grvMain.Name = "grvMain";
        	this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        		new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAs_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
        	this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
        	// 
        	// colAs_oms
        	// 
        	resources.ApplyResources(this.colAs_oms, "colAs_oms");
        	this.colAs_oms.FieldName = "as_oms";
        	this.colAs_oms.Name = "colAs_oms";
        	this.colAs_oms.OptionsFilter.AllowFilter = false;
        	// 
        	// colas_actief
        	// 
        	this.colas_actief.AppearanceHeader.Options.UseTextOptions = true;
        	this.colas_actief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        	resources.ApplyResources(this.colas_actief, "colas_actief");
        	this.colas_actief.FieldName = "as_actief";
        	this.colas_actief.Name = "colas_actief";
        	this.colas_actief.OptionsFilter.AllowFilter = false;
        	// 
        	// psbEdit
        	// 
        	resources.ApplyResources(this.psbEdit, "psbEdit");
        	this.psbEdit.Name = "psbEdit";
        	this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
        	// 
        	// psbNew
        	// 
        	resources.ApplyResources(this.psbNew, "psbNew");
        	this.psbNew.Name = "psbNew";
        	this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
        	// 
        	// psbDelete
        	// 
        	resources.ApplyResources(this.psbDelete, "psbDelete");
        	this.psbDelete.Name = "psbDelete";
        	this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
        	// 
        	// psbClose
        	// 
        	resources.ApplyResources(this.psbClose, "psbClose");
        	this.psbClose.Name = "psbClose";
        	this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
        	// 
        	// psbSelect
        	// 
        	resources.ApplyResources(this.psbSelect, "psbSelect");
        	this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
        	this.psbSelect.Appearance.Options.UseFont = true;
        	this.psbSelect.Name = "psbSelect";
        	this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
        	// 
        	// FormAanvraagStatus
        	// 
        	resources.ApplyResources(this, "$this");
        	this.Controls.Add(this.psbSelect);
        	this.Controls.Add(this.psbClose);
        	this.Controls.Add(this.psbDelete);
        	this.Controls.Add(this.psbNew);
        	this.Controls.Add(this.psbEdit);
        	this.Controls.Add(this.grdMain);
        	this.Name = "FormAanvraagStatus";
        	this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
        	((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
        	this.ResumeLayout(false);
        }
        #endregion
        
        // -----------
        // FORM EVENTS
        // -----------
        #region Form_Events

        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            // The grid registers for the key that psbDelete_Click sends, so a successful delete
            // triggers a reload here.
            this.grdMain.RegisterForRefreshMessage("AANVRAAGSTATUS");
            // The list is bound before the first load, so GetData refreshes the list the grid
            // already shows.
            this.grdMain.DataSource = mainList;
            await GetData();


            // In selection mode the actief column is hidden. In overview mode the Select button is
            // hidden.
            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Aanvraagstatus);
                colas_actief.Visible = false;
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Aanvraagstatussen);
                psbSelect.Visible = false;
            }

            if (!UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }
            if (!UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }
            if (!UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }
            // With view-only permission the Edit button keeps working but is relabelled, and the
            // edit form decides what may be changed.
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }

        }

        private async Task GetData()
        {
            var newList = await repo.GetList();
            // The freshly fetched list is passed together with the bound mainList and the grid
            // view.
            this.grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }
        #endregion

        // -------------------------
		// EVENT HANDLER, CONTROLS
		// -------------------------
		#region Event_Handlers_Buttons

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormAanvraagStatusEdit newForm = new FormAanvraagStatusEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

            // A MainId of -1 makes the edit form start a new record.
            newForm.MainId = -1;

            newForm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Permission is checked again here because the grid's OurChoose event also calls this
            // handler, even when psbEdit is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                AanvraagStatusModel item = this.grdMain.GetFocusedObject(grvMain) as AanvraagStatusModel;
                if (item != null)
                {
                    FormAanvraagStatusEdit newForm = new FormAanvraagStatusEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

                    newForm.MainId = item.as_id;

                    newForm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            AanvraagStatusModel item = this.grdMain.GetFocusedObject(grvMain) as AanvraagStatusModel;
            if (item != null)
            {
                bool proceed = true;

                // The record whose as_id is 1 is refused with a message and never reaches the
                // confirmation step.
                if (item.as_id == 1)
                {
                    OF.InfoBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormAanvraagStatus_KanNietVerwWorden);
                    proceed = false;
                }

                if (proceed)
                {
                    if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Aanvraagstatus), SoltaZaStrings.RecordVerwDoorgaan, false))
                    {
                        // When the delete succeeds, the broadcast reloads every grid registered
                        // for this key, including this one. When it fails, only a message is shown
                        // and the list is unchanged.
                        if (await repo.Delete(item.as_id))
                            WelveVio.MessengerHelper.SendOurRefreshMessage("AANVRAAGSTATUS");
                        else
                            AppFunctions.ToonInfoVerwijderenMislukt();
                    }
                }
            }

        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
        
        #endregion

        // ------------
        // EVENT OTHERS
        // ------------
        #region Event_Others
        
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only the as_oms column is coloured. as_forecolor is read as a 32-bit ARGB value, so
            // -65536 (0xFFFF0000) gives opaque red.
            if (e.Column.FieldName == "as_oms")
            {
                AanvraagStatusModel item = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as AanvraagStatusModel;
                if (item != null)
                    e.Appearance.ForeColor = Color.FromArgb(item.as_forecolor);
            }

        }
       

        #endregion
    }
}
