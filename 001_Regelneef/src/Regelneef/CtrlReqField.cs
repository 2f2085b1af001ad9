using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using SoltaZa;
using WelveVio;

namespace Regelneef
{
    /// <summary>
    /// The required-fields list on the settings screen: every configurable field per screen, with
    /// a tick for "required". Fixed fields cannot be changed. The list is read when the control is
    /// first shown, and Save writes it back.
    /// </summary>
    public class CtrlReqField : UserControl
    {
        private readonly OurXtraGrid grdReqField = new OurXtraGrid { Dock = DockStyle.Fill };
        private readonly GridView grvReqField = new GridView();
        private List<ReqFieldModel> list = new List<ReqFieldModel>();

        public bool IsChanged { get; private set; }

        public CtrlReqField()
        {
            grdReqField.MainView = grvReqField;
            Controls.Add(grdReqField);
            bool en = AppClass.Instance != null && AppClass.Instance.IsEnglish;
            grvReqField.Columns.AddRange(new[] { Column(en ? "rt_omsEn" : "rt_oms", "Scherm", false), Column(en ? "rf_omsEn" : "rf_oms", "Veld", false), Column("rf_req", "Verplicht", true) });
            grvReqField.ShowingEditor += (s, e) => e.Cancel = grvReqField.GetFocusedRow() is ReqFieldModel m && m.rf_fixed;
            grvReqField.CellValueChanged += (s, e) => IsChanged = true;
        }

        private static GridColumn Column(string fieldName, string caption, bool allowEdit)
        {
            var column = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true };
            column.OptionsColumn.AllowEdit = allowEdit;
            return column;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                list = await AppRoot.Get<IDiversenRepo>().GetReqFieldList();
                grdReqField.DataSource = list;
            }
        }

        public async Task Save()
        {
            await AppRoot.Get<IDiversenRepo>().SaveReqFieldList(list);
            IsChanged = false;
        }
    }
}
