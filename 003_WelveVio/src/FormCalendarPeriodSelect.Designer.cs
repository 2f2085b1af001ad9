using System;

namespace WelveVio {
    partial class FormCalendarPeriodSelect {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#region base

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region properties
        public DateTime Date1 {
            get {
                return this.dateNavigator.SelectionStart;
            }
        }

        public DateTime Date2 {
            get {
                DateTime date = this.dateNavigator.SelectionEnd;

                if (!date.Equals(this.dateNavigator.SelectionStart)) {
                    date = date.AddDays(-1);
                }

                return date;
            }
        }
        #endregion

        #region public methods
        public void SetDateRange(DateTime date1, DateTime date2) {
            if (date1 > DateTime.MinValue) {
                this.dateNavigator.SelectedRanges.Clear();

                DateTime date1a = date1;
                DateTime date2a = date2;

                if (date1 > date2) {
                    date1a = date2;
                    date2a = date1;
                }

                this.dateNavigator.DateTime = date1;
                this.dateNavigator.SetSelection(date1a, date2a.AddDays(1));
            } else {
                this.dateNavigator.DateTime = DateTime.Today.Date;
                this.dateNavigator.SelectedRanges.Clear();
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalendarPeriodSelect));
            this.psbCancel = new WelveVio.OurButton();
            this.psbOk = new WelveVio.OurButton();
            this.dateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbCancel.ImageOptions.ImageIndex")));
            this.psbCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbCancel.ImageOptions.SvgImage")));
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new EventHandler(this.psbCancel_Click);
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbOk.ImageOptions.ImageIndex")));
            this.psbOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbOk.ImageOptions.SvgImage")));
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new EventHandler(this.psbOk_Click);
            // 
            // dateNavigator
            // 
            resources.ApplyResources(this.dateNavigator, "dateNavigator");
            this.dateNavigator.CalendarTimeProperties.AccessibleDescription = resources.GetString("dateNavigator.CalendarTimeProperties.AccessibleDescription");
            this.dateNavigator.CalendarTimeProperties.AccessibleName = resources.GetString("dateNavigator.CalendarTimeProperties.AccessibleName");
            this.dateNavigator.CalendarTimeProperties.AutoHeight = ((bool)(resources.GetObject("dateNavigator.CalendarTimeProperties.AutoHeight")));
            this.dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateNavigator.CalendarTimeProperties.Buttons"))))});
            this.dateNavigator.CalendarTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.AutoComplete")));
            this.dateNavigator.CalendarTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.BeepOnError")));
            this.dateNavigator.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateNavigator.CalendarTimeProperties.Mask.EditMask");
            this.dateNavigator.CalendarTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.IgnoreMaskBlank")));
            this.dateNavigator.CalendarTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.MaskType")));
            this.dateNavigator.CalendarTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.PlaceHolder")));
            this.dateNavigator.CalendarTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.SaveLiteral")));
            this.dateNavigator.CalendarTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.ShowPlaceHolders")));
            this.dateNavigator.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dateNavigator.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateNavigator.CalendarTimeProperties.NullValuePrompt");
            this.dateNavigator.CalendarTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dateNavigator.CalendarTimeProperties.NullValuePromptShowForEmptyValue")));
            this.dateNavigator.CellPadding = new System.Windows.Forms.Padding(1);
            this.dateNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateNavigator.DateTime = new DateTime(((long)(0)));
            this.dateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.ShowTodayButton = false;
            // 
            // FormCalendarPeriodSelect
            // 
            this.AcceptButton = this.psbOk;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dateNavigator);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormCalendarPeriodSelect";
            this.Load += new EventHandler(this.FormDateSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        #region controls
        private WelveVio.OurButton psbCancel;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator;
        #endregion
    }
}
