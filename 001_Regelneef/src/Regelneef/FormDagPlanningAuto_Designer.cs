/*
 * Lays out the day planner for cars: a split container holds the placement and usage groups on one
 * side and the car group and close button on the other. Each grid column is bound by FieldName to
 * a property of the row models, and captions and positions come from the form's resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;

#pragma warning disable 1591, 169

namespace Regelneef
{
    public partial class FormDagPlanningAuto : FormAppBase2
    {
        private OurXtraGrid grdPlaatsing;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPlaatsing;
        private OurXtraGrid grdAuto;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAuto;
        private GroupControl grpPlaatsing;
        private GroupControl grpAuto;
        private GroupControl grpUzkAuto;
        private OurXtraGrid grdUzkAuto;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUzkAuto;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraGrid.Columns.GridColumn colau_kenteken;
        private DevExpress.XtraGrid.Columns.GridColumn colau_autonr;
        private DevExpress.XtraGrid.Columns.GridColumn colbezetting;
        private DevExpress.XtraGrid.Columns.GridColumn colvrij;
        private DevExpress.XtraGrid.Columns.GridColumn colplaatsinginfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colar_oms;
        private DevExpress.XtraGrid.Columns.GridColumn coluzknaam;
        private DevExpress.XtraGrid.Columns.GridColumn colkl_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colav_oms;
        private DevExpress.XtraGrid.Columns.GridColumn coluzknaam1;
        private DevExpress.XtraGrid.Columns.GridColumn colrijbewijs;
        private DevExpress.XtraGrid.Columns.GridColumn colauto;
        private LabelControl lblhint;
        private WelveVio.OurButton psbUzkAutoDelete;
        private WelveVio.OurButton psbUzkAutoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn coluzkadres;
        private DevExpress.XtraGrid.Columns.GridColumn coluzkadres1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.Columns.GridColumn colut_start;
        private DevExpress.XtraGrid.Columns.GridColumn colut_eind;

        /// <summary>
        /// Holds designer-created components, which are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides building the controls, this connects every event handler in the other part of
        /// the class, including OurBeforeShow to BeforeShow. It sets AllowDrop on grdAuto so its
        /// drag handlers receive drops, and wires grdUzkAuto's OurChoose event to
        /// psbUzkAutoEdit_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDagPlanningAuto));
            this.grdPlaatsing = new WelveVio.OurXtraGrid();
            this.grvPlaatsing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coluzknaam1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrijbewijs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluzkadres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAuto = new WelveVio.OurXtraGrid();
            this.grvAuto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colau_kenteken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colau_autonr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezetting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvrij = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplaatsinginfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.grpPlaatsing = new DevExpress.XtraEditors.GroupControl();
            this.lblhint = new DevExpress.XtraEditors.LabelControl();
            this.grpAuto = new DevExpress.XtraEditors.GroupControl();
            this.grpUzkAuto = new DevExpress.XtraEditors.GroupControl();
            this.psbUzkAutoDelete = new WelveVio.OurButton();
            this.psbUzkAutoEdit = new WelveVio.OurButton();
            this.grdUzkAuto = new WelveVio.OurXtraGrid();
            this.grvUzkAuto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colar_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkl_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colav_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluzkadres1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colut_start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colut_eind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbClose = new WelveVio.OurButton();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPlaatsing)).BeginInit();
            this.grpPlaatsing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAuto)).BeginInit();
            this.grpAuto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUzkAuto)).BeginInit();
            this.grpUzkAuto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkAutoDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkAutoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzkAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUzkAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdPlaatsing
            // 
            resources.ApplyResources(this.grdPlaatsing, "grdPlaatsing");
            this.grdPlaatsing.CustomSortColumnNames = null;
            this.grdPlaatsing.MainView = this.grvPlaatsing;
            this.grdPlaatsing.Name = "grdPlaatsing";
            this.grdPlaatsing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPlaatsing});
            this.grdPlaatsing.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdPlaatsing_OurDataRefresh);
            // 
            // grvPlaatsing
            // 
            this.grvPlaatsing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coluzknaam1,
            this.colrijbewijs,
            this.colauto,
            this.coluzkadres});
            this.grvPlaatsing.GridControl = this.grdPlaatsing;
            this.grvPlaatsing.Name = "grvPlaatsing";
            this.grvPlaatsing.OptionsView.ColumnAutoWidth = false;
            this.grvPlaatsing.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvPlaatsing_RowCellStyle);
            this.grvPlaatsing.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvPlaatsing_FocusedRowObjectChanged);
            this.grvPlaatsing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvPlaatsing_MouseDown);
            this.grvPlaatsing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grvPlaatsing_MouseMove);
            // 
            // coluzknaam1
            // 
            resources.ApplyResources(this.coluzknaam1, "coluzknaam1");
            this.coluzknaam1.FieldName = "uzknaam";
            this.coluzknaam1.Name = "coluzknaam1";
            this.coluzknaam1.OptionsFilter.AllowFilter = false;
            // 
            // colrijbewijs
            // 
            resources.ApplyResources(this.colrijbewijs, "colrijbewijs");
            this.colrijbewijs.FieldName = "rijbewijs";
            this.colrijbewijs.Name = "colrijbewijs";
            this.colrijbewijs.OptionsFilter.AllowFilter = false;
            // 
            // colauto
            // 
            resources.ApplyResources(this.colauto, "colauto");
            this.colauto.FieldName = "auto";
            this.colauto.Name = "colauto";
            this.colauto.OptionsFilter.AllowFilter = false;
            // 
            // coluzkadres
            // 
            resources.ApplyResources(this.coluzkadres, "coluzkadres");
            this.coluzkadres.FieldName = "uzkadres";
            this.coluzkadres.Name = "coluzkadres";
            this.coluzkadres.OptionsFilter.AllowFilter = false;
            // 
            // grdAuto
            // 
            this.grdAuto.AllowDrop = true;
            this.grdAuto.CustomSortColumnNames = null;
            resources.ApplyResources(this.grdAuto, "grdAuto");
            this.grdAuto.MainView = this.grvAuto;
            this.grdAuto.Name = "grdAuto";
            this.grdAuto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grdAuto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAuto});
            this.grdAuto.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAuto_OurDataRefresh);
            this.grdAuto.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdAuto_DragDrop);
            this.grdAuto.DragOver += new System.Windows.Forms.DragEventHandler(this.grdAuto_DragOver);
            this.grdAuto.DragLeave += new System.EventHandler(this.grdAuto_DragLeave);
            // 
            // grvAuto
            // 
            this.grvAuto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colau_kenteken,
            this.colau_autonr,
            this.colbezetting,
            this.colvrij,
            this.colplaatsinginfo});
            this.grvAuto.GridControl = this.grdAuto;
            this.grvAuto.Name = "grvAuto";
            this.grvAuto.OptionsView.ColumnAutoWidth = false;
            this.grvAuto.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvAuto_RowCellStyle);
            this.grvAuto.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvAuto_FocusedRowObjectChanged);
            this.grvAuto.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvAuto_CustomColumnDisplayText);
            // 
            // colau_kenteken
            // 
            resources.ApplyResources(this.colau_kenteken, "colau_kenteken");
            this.colau_kenteken.FieldName = "au_kenteken";
            this.colau_kenteken.Name = "colau_kenteken";
            this.colau_kenteken.OptionsFilter.AllowFilter = false;
            // 
            // colau_autonr
            // 
            resources.ApplyResources(this.colau_autonr, "colau_autonr");
            this.colau_autonr.FieldName = "au_autonr";
            this.colau_autonr.Name = "colau_autonr";
            this.colau_autonr.OptionsFilter.AllowFilter = false;
            // 
            // colbezetting
            // 
            resources.ApplyResources(this.colbezetting, "colbezetting");
            this.colbezetting.FieldName = "bezetting";
            this.colbezetting.Name = "colbezetting";
            this.colbezetting.OptionsFilter.AllowFilter = false;
            // 
            // colvrij
            // 
            this.colvrij.AppearanceCell.Options.UseTextOptions = true;
            this.colvrij.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colvrij, "colvrij");
            this.colvrij.FieldName = "vrij";
            this.colvrij.Name = "colvrij";
            this.colvrij.OptionsFilter.AllowFilter = false;
            // 
            // colplaatsinginfo
            // 
            resources.ApplyResources(this.colplaatsinginfo, "colplaatsinginfo");
            this.colplaatsinginfo.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colplaatsinginfo.FieldName = "plaatsinginfo";
            this.colplaatsinginfo.Name = "colplaatsinginfo";
            this.colplaatsinginfo.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // grpPlaatsing
            // 
            resources.ApplyResources(this.grpPlaatsing, "grpPlaatsing");
            this.grpPlaatsing.Controls.Add(this.lblhint);
            this.grpPlaatsing.Controls.Add(this.grdPlaatsing);
            this.grpPlaatsing.Name = "grpPlaatsing";
            // 
            // lblhint
            // 
            resources.ApplyResources(this.lblhint, "lblhint");
            this.lblhint.Name = "lblhint";
            // 
            // grpAuto
            // 
            resources.ApplyResources(this.grpAuto, "grpAuto");
            this.grpAuto.Controls.Add(this.grdAuto);
            this.grpAuto.Name = "grpAuto";
            // 
            // grpUzkAuto
            // 
            resources.ApplyResources(this.grpUzkAuto, "grpUzkAuto");
            this.grpUzkAuto.Controls.Add(this.psbUzkAutoDelete);
            this.grpUzkAuto.Controls.Add(this.psbUzkAutoEdit);
            this.grpUzkAuto.Controls.Add(this.grdUzkAuto);
            this.grpUzkAuto.Name = "grpUzkAuto";
            // 
            // psbUzkAutoDelete
            // 
            resources.ApplyResources(this.psbUzkAutoDelete, "psbUzkAutoDelete");
            this.psbUzkAutoDelete.Name = "psbUzkAutoDelete";
            this.psbUzkAutoDelete.Click += new System.EventHandler(this.psbUzkAutoDelete_Click);
            // 
            // psbUzkAutoEdit
            // 
            resources.ApplyResources(this.psbUzkAutoEdit, "psbUzkAutoEdit");
            this.psbUzkAutoEdit.Name = "psbUzkAutoEdit";
            this.psbUzkAutoEdit.Click += new System.EventHandler(this.psbUzkAutoEdit_Click);
            // 
            // grdUzkAuto
            // 
            this.grdUzkAuto.CustomSortColumnNames = null;
            resources.ApplyResources(this.grdUzkAuto, "grdUzkAuto");
            this.grdUzkAuto.MainView = this.grvUzkAuto;
            this.grdUzkAuto.Name = "grdUzkAuto";
            this.grdUzkAuto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUzkAuto});
            this.grdUzkAuto.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbUzkAutoEdit_Click);
            // 
            // grvUzkAuto
            // 
            this.grvUzkAuto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colar_oms,
            this.coluzknaam,
            this.colkl_naam,
            this.colav_oms,
            this.coluzkadres1,
            this.colut_start,
            this.colut_eind});
            this.grvUzkAuto.GridControl = this.grdUzkAuto;
            this.grvUzkAuto.Name = "grvUzkAuto";
            this.grvUzkAuto.OptionsView.ColumnAutoWidth = false;
            // 
            // colar_oms
            // 
            resources.ApplyResources(this.colar_oms, "colar_oms");
            this.colar_oms.FieldName = "ar_oms";
            this.colar_oms.Name = "colar_oms";
            this.colar_oms.OptionsFilter.AllowFilter = false;
            // 
            // coluzknaam
            // 
            resources.ApplyResources(this.coluzknaam, "coluzknaam");
            this.coluzknaam.FieldName = "uzknaam";
            this.coluzknaam.Name = "coluzknaam";
            this.coluzknaam.OptionsFilter.AllowFilter = false;
            // 
            // colkl_naam
            // 
            resources.ApplyResources(this.colkl_naam, "colkl_naam");
            this.colkl_naam.FieldName = "kl_naam";
            this.colkl_naam.Name = "colkl_naam";
            this.colkl_naam.OptionsFilter.AllowFilter = false;
            // 
            // colav_oms
            // 
            resources.ApplyResources(this.colav_oms, "colav_oms");
            this.colav_oms.FieldName = "av_oms";
            this.colav_oms.Name = "colav_oms";
            this.colav_oms.OptionsFilter.AllowFilter = false;
            // 
            // coluzkadres1
            // 
            resources.ApplyResources(this.coluzkadres1, "coluzkadres1");
            this.coluzkadres1.FieldName = "uzkadres";
            this.coluzkadres1.Name = "coluzkadres1";
            this.coluzkadres1.OptionsFilter.AllowFilter = false;
            // 
            // colut_start
            // 
            resources.ApplyResources(this.colut_start, "colut_start");
            this.colut_start.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colut_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colut_start.FieldName = "ut_start";
            this.colut_start.Name = "colut_start";
            this.colut_start.OptionsFilter.AllowFilter = false;
            // 
            // colut_eind
            // 
            resources.ApplyResources(this.colut_eind, "colut_eind");
            this.colut_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colut_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colut_eind.FieldName = "ut_eind";
            this.colut_eind.Name = "colut_eind";
            this.colut_eind.OptionsFilter.AllowFilter = false;
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.grpPlaatsing);
            this.splitContainerControl.Panel1.Controls.Add(this.grpUzkAuto);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.grpAuto);
            this.splitContainerControl.Panel2.Controls.Add(this.psbClose);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 591;
            // 
            // FormDagPlanningAuto
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainerControl);
            this.HelpTopic = "Dagplanner_voor_autos.htm";
            this.Name = "FormDagPlanningAuto";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPlaatsing)).EndInit();
            this.grpPlaatsing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAuto)).EndInit();
            this.grpAuto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUzkAuto)).EndInit();
            this.grpUzkAuto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkAutoDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkAutoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzkAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUzkAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
