namespace WelveVio
{
    partial class FlyoutButtonControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton button;
        private DevExpress.Utils.FlyoutPanel flyoutPanel;
        private DevExpress.XtraGrid.GridControl grdMessages;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colIconValue;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlyoutButtonControl));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colIconValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.button = new DevExpress.XtraEditors.SimpleButton();
            this.flyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.grdMessages = new DevExpress.XtraGrid.GridControl();
            this.grvMessage = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel)).BeginInit();
            this.flyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // colIconValue
            // 
            this.colIconValue.Caption = "IconValue";
            this.colIconValue.FieldName = "colIconValue";
            this.colIconValue.Name = "colIconValue";
            this.colIconValue.UnboundExpression = "40";
            this.colIconValue.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colMessage
            // 
            this.colMessage.AppearanceCell.FontSizeDelta = 3;
            this.colMessage.AppearanceCell.Options.UseFont = true;
            this.colMessage.AppearanceCell.Options.UseTextOptions = true;
            this.colMessage.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMessage.Caption = "Message";
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.colMessage.ColumnEdit = repositoryItemMemoEdit1;
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Tag = "";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 0;
            this.colMessage.Width = 300;
            // 
            // button
            // 
            this.button.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.button.Appearance.Options.UseFont = true;
            this.button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.button.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.button.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("button.ImageOptions.SvgImage")));
            this.button.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.button.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.button.Location = new System.Drawing.Point(0, 0);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(572, 289);
            this.button.TabIndex = 0;
            this.button.Click += new System.EventHandler(this.button_Click);
            // 
            // flyoutPanel
            // 
            this.flyoutPanel.Appearance.BackColor = System.Drawing.Color.Red;
            this.flyoutPanel.Appearance.Options.UseBackColor = true;
            this.flyoutPanel.AutoSize = true;
            this.flyoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flyoutPanel.Controls.Add(this.grdMessages);
            this.flyoutPanel.Location = new System.Drawing.Point(20, 31);
            this.flyoutPanel.Name = "flyoutPanel";
            this.flyoutPanel.OptionsBeakPanel.BackColor = System.Drawing.Color.Red;
            this.flyoutPanel.OptionsBeakPanel.BorderColor = System.Drawing.Color.Red;
            this.flyoutPanel.OwnerControl = this.button;
            this.flyoutPanel.Size = new System.Drawing.Size(511, 31);
            this.flyoutPanel.TabIndex = 1;
            // 
            // grdMessages
            // 
            this.grdMessages.Location = new System.Drawing.Point(3, 2);
            this.grdMessages.MainView = this.grvMessage;
            this.grdMessages.Name = "grdMessages";
            this.grdMessages.Size = new System.Drawing.Size(505, 26);
            this.grdMessages.TabIndex = 0;
            this.grdMessages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMessage});
            // 
            // grvMessage
            // 
            this.grvMessage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMessage,
            this.colIconValue});
            gridFormatRule1.Column = this.colIconValue;
            gridFormatRule1.ColumnApplyTo = this.colMessage;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Symbols";
            formatConditionIconSetIcon1.PredefinedName = "Symbols23_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            67,
            0,
            0,
            0});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.PredefinedName = "Symbols23_2.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.PredefinedName = "Symbols23_3.png";
            formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "Symbols3Circled";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Percent;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.grvMessage.FormatRules.Add(gridFormatRule1);
            this.grvMessage.GridControl = this.grdMessages;
            this.grvMessage.Name = "grvMessage";
            this.grvMessage.OptionsBehavior.Editable = false;
            this.grvMessage.OptionsView.RowAutoHeight = true;
            this.grvMessage.OptionsView.ShowColumnHeaders = false;
            this.grvMessage.OptionsView.ShowGroupPanel = false;
            this.grvMessage.OptionsView.ShowIndicator = false;
            // 
            // FlyoutButtonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flyoutPanel);
            this.Controls.Add(this.button);
            this.Name = "FlyoutButtonControl";
            this.Size = new System.Drawing.Size(572, 289);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel)).EndInit();
            this.flyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMessage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
