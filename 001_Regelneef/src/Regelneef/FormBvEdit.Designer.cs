using WelveVio;

namespace Regelneef
{
	partial class FormBvEdit
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing)							{
				if (components != null)	{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBvEdit));
			psbOk = new WelveVio.OurButton();
			psbCancel = new WelveVio.OurButton();
			sleBv_oms = new WelveVio.OurTextEdit();
			lblBv_oms = new DevExpress.XtraEditors.LabelControl();
			sleBv_code = new WelveVio.OurTextEdit();
			lblBv_code = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBv_oms).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBv_oms.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBv_code).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBv_code.Properties).BeginInit();
			SuspendLayout();
			// 
			// psbOk
			// 
			resources.ApplyResources(psbOk, "psbOk");
			psbOk.Name = "psbOk";
			psbOk.Click += psbOk_Click;
			// 
			// psbCancel
			// 
			resources.ApplyResources(psbCancel, "psbCancel");
			psbCancel.Name = "psbCancel";
			psbCancel.Click += psbCancel_Click;
			// 
			// sleBv_oms
			// 
			sleBv_oms.BindByName = true;
			resources.ApplyResources(sleBv_oms, "sleBv_oms");
			sleBv_oms.Name = "sleBv_oms";
			sleBv_oms.Properties.AutoHeight = (bool)resources.GetObject("sleBv_oms.Properties.AutoHeight");
			sleBv_oms.Properties.Mask.EditMask = resources.GetString("sleBv_oms.Properties.Mask.EditMask");
			sleBv_oms.Properties.NullValuePrompt = resources.GetString("sleBv_oms.Properties.NullValuePrompt");
			// 
			// lblBv_oms
			// 
			resources.ApplyResources(lblBv_oms, "lblBv_oms");
			lblBv_oms.Name = "lblBv_oms";
			// 
			// sleBv_code
			// 
			sleBv_code.BindByName = true;
			resources.ApplyResources(sleBv_code, "sleBv_code");
			sleBv_code.Name = "sleBv_code";
			sleBv_code.Properties.AutoHeight = (bool)resources.GetObject("sleBv_code.Properties.AutoHeight");
			sleBv_code.Properties.Mask.EditMask = resources.GetString("sleBv_code.Properties.Mask.EditMask");
			sleBv_code.Properties.NullValuePrompt = resources.GetString("sleBv_code.Properties.NullValuePrompt");
			// 
			// lblBv_code
			// 
			resources.ApplyResources(lblBv_code, "lblBv_code");
			lblBv_code.Name = "lblBv_code";
			// 
			// FormBvEdit
			// 
			resources.ApplyResources(this, "$this");
			Controls.Add(sleBv_code);
			Controls.Add(lblBv_code);
			Controls.Add(sleBv_oms);
			Controls.Add(lblBv_oms);
			Controls.Add(psbCancel);
			Controls.Add(psbOk);
			Name = "FormBvEdit";
			OurBeforeShow += BeforeShow;
			((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
			((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBv_oms.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBv_oms).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBv_code.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBv_code).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private RegelneefShared.IBvRepo repo;
		private RegelneefShared.BvModel model;
		private DevExpress.XtraEditors.LabelControl lblBv_oms;
		private OurButton psbOk;
		private OurTextEdit sleBv_oms;
		private OurTextEdit sleBv_code;
		private DevExpress.XtraEditors.LabelControl lblBv_code;
		private OurButton psbCancel;
	}
}
