/*
 * Lets the user pick a base list and a list type, then opens FormRepEdit for a new list built with
 * those choices. Before the form shows, BeforeShow fills both lookups from the repository and
 * preselects a value in each. The OK click reads the selected rows, passes them and RepLanguage to
 * the editor, and closes this dialog once the editor's Show task completes.
 */
using System;
using System.Windows.Forms;
using SoltaZa;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using System.Threading.Tasks;
using System.ComponentModel;

namespace WelveVio
{
	public partial class FormRepNew : FormBase2
	{
		IRepRepo repo;
		/// <summary>
		/// When above zero, BeforeShow preselects this base list id and makes that lookup
		/// read-only; otherwise the first base list is selected and stays editable.
		/// </summary>
		public int BaseRepFilter { get; set; }
		public RepLanguageModel RepLanguage { get; set; }

		#region Form events
		public FormRepNew()
		{
			InitializeComponent();
			repo = LibClass.Instance.AppRootGet<IRepRepo>();
		}
		#endregion

		#region Methods
		private async Task BeforeShow(object sender, EventArgs e)
		{
			Icon = LibClass.Instance.FormAppShellInstance.Icon;
			Text = StringFactory.Invoeren(WelveVioStrings.FormRepEdit_lijstdefinitie);
			// Laad baslijst
			var baseReps = await repo.GetBaseRepList();
			cmbBaseRep.Properties.DataSource = baseReps;
			cmbBaseRep.Properties.ValueMember = nameof(BaseRepModel.br_id);
			cmbBaseRep.Properties.DisplayMember = nameof(BaseRepModel.br_naam);
			if (baseReps.Count > 0)
			{
				if (BaseRepFilter > 0)
				{
					cmbBaseRep.EditValue = BaseRepFilter;
					cmbBaseRep.Properties.ReadOnly = true;
				}
				else
				{
					cmbBaseRep.EditValue = baseReps[0].br_id;
				}
			}
			var repTypes = await repo.GetRepTypeList();
			cmbRepType.Properties.DataSource = repTypes;
			cmbRepType.Properties.ValueMember = nameof(RepTypeModel.rt_id);
			cmbRepType.Properties.DisplayMember = nameof(RepTypeModel.rt_oms);
			if (repTypes.Count > 0)
			{
				cmbRepType.EditValue = repTypes[0].rt_id;
			}
		}

		private void psbCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private async void psbOk_Click(object sender, EventArgs e)
		{
			var baseRep = cmbBaseRep.GetSelectedDataRow() as BaseRepModel;
			var repType = cmbRepType.GetSelectedDataRow() as RepTypeModel;
			var fh = new FormRepEdit(new Rep(0, RepTypeEnum.Screen, false) { Language = RepLanguage });
			fh.SetBaseValues(baseRep, repType);
            fh.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
			fh.MainId = -1;
			// Close runs only after the editor's Show task completes.
			await fh.Show();
			Close();
		}
		#endregion	
	}
}
