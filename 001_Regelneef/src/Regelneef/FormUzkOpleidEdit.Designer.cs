namespace Regelneef
{
	partial class FormUzkOpleidEdit
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkOpleidEdit));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.psbOk = new WelveVio.OurButton();
			this.psbCancel = new WelveVio.OurButton();
			this.lblUo_instituut = new DevExpress.XtraEditors.LabelControl();
			this.lblOp_naam = new DevExpress.XtraEditors.LabelControl();
			this.lblUo_periode = new DevExpress.XtraEditors.LabelControl();
			this.sleUo_instituut = new WelveVio.OurTextEdit();
			this.sleUo_periode = new WelveVio.OurTextEdit();
			this.slbOp_naam = new WelveVio.OurButtonEdit();
			this.chbUo_voltooid = new WelveVio.OurCheckBox();
			this.lblUo_voltooid = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUo_instituut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUo_instituut.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUo_periode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUo_periode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slbOp_naam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slbOp_naam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbUo_voltooid.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// psbOk
			// 
			resources.ApplyResources(this.psbOk, "psbOk");
			this.psbOk.Name = "psbOk";
			this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
			// 
			// psbCancel
			// 
			resources.ApplyResources(this.psbCancel, "psbCancel");
			this.psbCancel.Name = "psbCancel";
			this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
			// 
			// lblUo_instituut
			// 
			resources.ApplyResources(this.lblUo_instituut, "lblUo_instituut");
			this.lblUo_instituut.Name = "lblUo_instituut";
			// 
			// lblOp_naam
			// 
			resources.ApplyResources(this.lblOp_naam, "lblOp_naam");
			this.lblOp_naam.Name = "lblOp_naam";
			// 
			// lblUo_periode
			// 
			resources.ApplyResources(this.lblUo_periode, "lblUo_periode");
			this.lblUo_periode.Name = "lblUo_periode";
			// 
			// sleUo_instituut
			// 
			this.sleUo_instituut.BindByName = true;
			resources.ApplyResources(this.sleUo_instituut, "sleUo_instituut");
			this.sleUo_instituut.Name = "sleUo_instituut";
			this.sleUo_instituut.Properties.AutoHeight = ((bool)(resources.GetObject("sleUo_instituut.Properties.AutoHeight")));
			// 
			// sleUo_periode
			// 
			this.sleUo_periode.BindByName = true;
			resources.ApplyResources(this.sleUo_periode, "sleUo_periode");
			this.sleUo_periode.Name = "sleUo_periode";
			this.sleUo_periode.Properties.AutoHeight = ((bool)(resources.GetObject("sleUo_periode.Properties.AutoHeight")));
			// 
			// slbOp_naam
			// 
			this.slbOp_naam.BindByName = true;
			this.slbOp_naam.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(this.slbOp_naam, "slbOp_naam");
			this.slbOp_naam.Name = "slbOp_naam";
			this.slbOp_naam.OurReadOnly = true;
			this.slbOp_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbOp_naam.Properties.AutoHeight")));
			editorButtonImageOptions1.EnableTransparency = false;
			this.slbOp_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbOp_naam.Properties.Buttons"))), resources.GetString("slbOp_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbOp_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbOp_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbOp_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbOp_naam.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbOp_naam.Properties.Buttons6"), resources.GetObject("slbOp_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbOp_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbOp_naam.Properties.Buttons9"))))});
			this.slbOp_naam.Properties.ReadOnly = true;
			this.slbOp_naam.SelectedId = -1;
			this.slbOp_naam.SelectedIdList = "";
			this.slbOp_naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbOp_naam_ButtonClick);
			// 
			// chbUo_voltooid
			// 
			this.chbUo_voltooid.BindByName = true;
			resources.ApplyResources(this.chbUo_voltooid, "chbUo_voltooid");
			this.chbUo_voltooid.Name = "chbUo_voltooid";
			this.chbUo_voltooid.Properties.Caption = resources.GetString("chbUo_voltooid.Properties.Caption");
			// 
			// lblUo_voltooid
			// 
			resources.ApplyResources(this.lblUo_voltooid, "lblUo_voltooid");
			this.lblUo_voltooid.Name = "lblUo_voltooid";
			// 
			// FormUzkOpleidEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.lblUo_voltooid);
			this.Controls.Add(this.chbUo_voltooid);
			this.Controls.Add(this.slbOp_naam);
			this.Controls.Add(this.sleUo_periode);
			this.Controls.Add(this.sleUo_instituut);
			this.Controls.Add(this.lblUo_periode);
			this.Controls.Add(this.lblOp_naam);
			this.Controls.Add(this.lblUo_instituut);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Name = "FormUzkOpleidEdit";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUo_instituut.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUo_instituut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUo_periode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUo_periode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slbOp_naam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slbOp_naam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbUo_voltooid.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl lblUo_instituut;
		private WelveVio.OurButton psbOk;
		private DevExpress.XtraEditors.LabelControl lblOp_naam;
		private DevExpress.XtraEditors.LabelControl lblUo_periode;
		private WelveVio.OurButtonEdit slbOp_naam;
		private WelveVio.OurTextEdit sleUo_instituut;
		private WelveVio.OurTextEdit sleUo_periode;
		private WelveVio.OurCheckBox chbUo_voltooid;
		private DevExpress.XtraEditors.LabelControl lblUo_voltooid;
		private WelveVio.OurButton psbCancel;
	}
}
