/*
 * Collects work-letter rows in a grid and exports them in the format picked in the combo. The
 * export is either a semicolon-separated Freepack CSV built here, an XML file written by
 * ExportLoon, or the same Freepack content uploaded through the RegelTransport service. Callers
 * fill the list with AddWerkBrieven. BeforeShow binds the grid to mainList and the combo to
 * dictExportType. The combo's integer EditValue then drives CheckControls, both export buttons and
 * the user default saved on close. Both Freepack routes share BuildFreePackUzk_144, which re-reads
 * every werkbrief from the repo by pw_id.
 */
#region

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace Regelneef;

public partial class FormExportWerkbrief : FormAppBase2
{
	#region Fields

	/// <summary>
	/// These are the values held in cmbFormaat.EditValue and in the saved user default. The export
	/// handlers, CheckControls and the transport button all compare the cast EditValue against
	/// them.
	/// </summary>
	private const int exportType_Freepack = 0;
	private const int exportType_Loon = 1;

	/// <summary>
	/// Backing list of the grid. AddWerkBrieven merges rows into this same instance and
	/// psbDelete_Click removes them, so it must not be replaced after BeforeShow binds it.
	/// </summary>
	private List<WerkBriefExportModel> mainList;
	private IUrenRepo repo;

	/// <summary>
	/// The key is the text shown in the combo and the value is the stored format constant. Its
	/// entry count also sets the combo's DropDownRows.
	/// </summary>
	private Dictionary<string, int> dictExportType = new Dictionary<string, int>
	{
		{ RegelneefStrings.FormExportWerkbrief_Freepack, exportType_Freepack },
		{ RegelneefStrings.FormExportWerkbrief_Loon, exportType_Loon }
	};

	#endregion

	#region Constructor and destructor

	public FormExportWerkbrief()
	{
		InitializeComponent();

		mainList = new List<WerkBriefExportModel>();
		repo = AppRoot.Get<IUrenRepo>();
		AppClass.Instance.SetGridDefaults(grvMain);
        // Multi-select lets psbDelete_Click remove several rows in one click.
        grvMain.OptionsSelection.MultiSelect = true;
    }

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	#endregion

	#region Form and control events

	private Task BeforeShow(object sender, EventArgs e)
	{
		grdMain.DataSource = mainList;

		// Binding through a BindingSource exposes each dictionary pair as Key and Value, which the
		// display and value members below refer to.
		cmbFormaat.Properties.DataSource = new BindingSource(dictExportType, null);
		cmbFormaat.Properties.DisplayMember = "Key";
		cmbFormaat.Properties.ValueMember = "Value";
		// Restores the format chosen when the form last closed; the handler wired to
		// EditValueChanged then runs CheckControls for it.
		cmbFormaat.EditValue = AppClass.Instance.UserSet.us_exportwerkbriefdefault;
		cmbFormaat.Properties.DropDownRows = dictExportType.Count;

		return Task.FromResult<object>(null);
	}

	private void psbClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Loads export rows for the given placements from startDate and merges them into mainList. The
	/// overload below does the same from placement-week ids.
	/// </summary>
	public async Task AddWerkBrieven(List<int> plaatsingIds, DateTime startDate)
	{
		var newList = await repo.GetWerkbriefExportList(plaatsingIds, startDate);
		grdMain.RefreshFromNewList(grvMain, mainList, newList);
	}

	public async Task AddWerkBrieven(List<int> plaatsingWeekIds)
	{
		var newList = await repo.GetWerkbriefExportList(plaatsingWeekIds);
		grdMain.RefreshFromNewList(grvMain, mainList, newList);
	}

	private async void psbExport_Click(object sender, EventArgs e)
	{
		// With an empty list the button does nothing, not even open a dialog.
		if (mainList.Count > 0)
		{
			// Only pw_id is carried over; the file content is rebuilt from the repo per id, not
			// from the grid columns.
			var idList = mainList.Select(m => m.pw_id).ToList();

			if ((int)cmbFormaat.EditValue == exportType_Freepack)
			{
				// uzk_144

				var path = AppClass.Instance.AppSet.se_freepackexportpath;
				var dlg = new SaveFileDialog();

				if (path.Length > 0)
				{
					dlg.InitialDirectory = path;
				}

				dlg.FileName = "r_ex_WRB.csv";
				dlg.Filter = "csv " + SoltaZaStrings.Bestanden.FirstCharToLower() + " (*.csv)|*.csv";
				dlg.FilterIndex = 1;
				dlg.RestoreDirectory = true;
				dlg.Title = RegelneefStrings.FormExportWerkbrief_SchrijfFreepack;
				// With no overwrite prompt, an existing file is silently replaced, since the
				// StreamWriter below opens with append set to false.
				dlg.OverwritePrompt = false;

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// The lowercased path is used only for the message and the remembered folder;
					// the file itself is written to dlg.FileName as chosen.
					path = dlg.FileName.ToLower();
					var content = "";

					using (new HourGlass())
					{
						var data = await BuildFreePackUzk_144(idList);
						content = data.Content;
					}

					var sr = new StreamWriter(dlg.FileName, false, Encoding.Default);
					sr.Write(content);
					sr.Close();

					OF.TaskbarNotifier(Text, SoltaZaStrings.VolgendBestandGeschreven + ":\n" + path + "\n\n" + RegelneefStrings.FormExportWerkbrief_KanInlezenFreepack);

					// The folder is stored only while no path is set yet, so later saves elsewhere
					// leave it unchanged. Example: c:\exp\r_ex_wrb.csv stores c:\exp\.
					if (AppClass.Instance.AppSet.se_freepackexportpath.Length == 0)
					{
						var newPath = path.Replace(Path.GetFileName(path), "");
						AppClass.Instance.AppSet.se_freepackexportpath = newPath;
					}
				}
			}
			else if ((int)cmbFormaat.EditValue == exportType_Loon)
			{
				// The loon export shares the Freepack folder setting for its start folder and for
				// remembering the first save location.
				var path = AppClass.Instance.AppSet.se_freepackexportpath;
				var dlg = new SaveFileDialog();

				if (path.Length > 0)
				{
					dlg.InitialDirectory = path;
				}

				dlg.FileName = "r_ex_loon_uren.xml";
				dlg.Filter = "xml " + SoltaZaStrings.Bestanden.FirstCharToLower() + " (*.xml)|*.xml";
				dlg.FilterIndex = 1;
				dlg.RestoreDirectory = true;
				dlg.Title = RegelneefStrings.FormExportWerkbrief_SchrijfLoon;
				dlg.OverwritePrompt = false;

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					path = dlg.FileName.ToLower();

					var exp = new ExportLoon();
					await exp.WriteLoonUrenFile(idList, path);

					OF.TaskbarNotifier(Text, SoltaZaStrings.VolgendBestandGeschreven + ":\n" + path + "\n\n" + RegelneefStrings.FormExportWerkbrief_KanInlezenLoon);

					if (AppClass.Instance.AppSet.se_freepackexportpath.Length == 0)
					{
						var newPath = path.Replace(Path.GetFileName(path), "");
						AppClass.Instance.AppSet.se_freepackexportpath = newPath;
					}
				}
			}
		}
	}

	/// <summary>
	/// Builds one CRLF-terminated line per id, with every field ending in ';'. Amounts are
	/// formatted with two decimals and then stripped of ',' and '.', so 7.5 becomes "750" in any
	/// culture. Each line has a fixed layout: header fields, 5 toeslag and 5 overuren groups of 3,
	/// 7 day codes, leave fields, an empty field, the total, 12 looncomp groups of 4, and two
	/// tijd-voor-tijd fields.
	/// </summary>
	private async Task<FreepackExportData> BuildFreePackUzk_144(List<int> idList)
	{
		var data = new FreepackExportData();
		string af_code = null;
		var sb = new StrBuilder();

		foreach (var pw_id in idList)
		{
			var wb = await repo.GetWerkBrief(pw_id);
			// AdminNr comes from the first werkbrief only, even if later rows carry another
			// af_code.
			if (af_code == null) af_code = wb.af_code;
			
			var normaleUren = wb.Uren.Where(m => m.ut_id.Equals((int)RegelneefUrenTypesEnum.Normaal)).Sum(m => m.wu_totaal);
			// Starts from the normal hours plus all leave and absence fields; toeslag and overuren
			// hours are added in the loops below.
			var totaalUren = normaleUren + wb.pw_vakantie + wb.pw_feest + wb.pw_kortverzuim + wb.pw_tijdvoortijdopname + wb.pw_tijdvoortijdres + wb.pw_doorbetaald + wb.pw_ziekte;
			
			sb += "WRB;";
			sb += wb.af_code.Trim() + ";";
			sb += wb.pw_week + ";";
			sb += wb.kl_debnr + ";";
			sb += wb.uk_persnr + ";";
			sb += OF.Left(wb.pl_ordernr, 15) + ";";
			sb += normaleUren.ToString("F2").Replace(",", "").Replace(".", "") + ";";
			sb += wb.pw_tarief.ToString("F2").Replace(",", "").Replace(".", "") + ";";
			sb += wb.pw_doorbetaald.ToString("F2").Replace(",", "").Replace(".", "") + ";";
			sb += wb.pw_ziekte.ToString("F2").Replace(",", "").Replace(".", "") + ";";
			
			// max 5 toeslag uren
			var toeslagUurList = wb.Uren.Where(m => m.ut_id.Equals((int)RegelneefUrenTypesEnum.Toeslag)).OrderBy(m => m.wu_pp_id).ToList();

			// Always writes exactly five slots. A toeslag entry beyond the fifth is neither
			// written nor counted in totaalUren, and a zero-hour entry keeps its slot but writes
			// three empty fields.
			for (var i = 0; i <= 4; i++)
			{
				if (i <= toeslagUurList.Count - 1)
				{
					var toeslagUur = toeslagUurList[i];
					if (toeslagUur.wu_totaal > 0)
					{
						totaalUren += toeslagUur.wu_totaal;
						var perc = toeslagUur.pp_uurloonperc;
						// A zero hourly wage switches from the wage percentage to the tariff
						// percentage, here and for overuren.
						if (wb.pw_uurloon.Equals(0m)) perc = toeslagUur.pp_tariefperc;
						sb += toeslagUur.wu_totaal.ToString("F2").Replace(",", "").Replace(".", "") + ";";
						sb += perc.ToString("F2").Replace(",", "").Replace(".", "") + ";";
						sb += toeslagUur.pp_tarief.ToString("F2").Replace(",", "").Replace(".", "") + ";";
					}
					else
					{
						sb += ";;;";
					}
				}
				else
				{
					sb += ";;;";
				}
			}
			
			// max 5 overuren/compensatieuren
			var overUurList = wb.Uren.Where(m => m.ut_id.Equals((int)RegelneefUrenTypesEnum.Overuren)).OrderBy(m => m.wu_pp_id).ToList();
			//remove rows with all 0 uren
			overUurList.RemoveAll(u => u.wu_totaal == 0 && overUurList.Where(x => x.pp_uurloonperc.Equals(u.pp_uurloonperc)).Sum(y => y.wu_totaal) == 0);
   
			// After the RemoveAll, a zero entry survives only when its percentage group has hours.
			// With 0 and 4 hours at the same pp_uurloonperc, both remain and the first writes
			// "000".
			for (var i = 0; i <= 4; i++)
			{
				if (i <= overUurList.Count - 1)
				{
					var overUur = overUurList[i];
					totaalUren += overUur.wu_totaal;
					var perc = overUur.pp_uurloonperc;
					if (wb.pw_uurloon.Equals(0m)) perc = overUur.pp_tariefperc;
					sb += overUur.wu_totaal.ToString("F2").Replace(",", "").Replace(".", "") + ";";
					sb += perc.ToString("F2").Replace(",", "").Replace(".", "") + ";";
					sb += overUur.pp_tarief.ToString("F2").Replace(",", "").Replace(".", "") + ";";
				}
				else
				{
					sb += ";;;";
				}
			}
			//uren per dag
			sb += FreepackDagcodeFromUrenTypeList(wb.Uren.Where(m => m.wu_ma > 0).Select(x => x.ut_id).ToList()) + ";";//ma
			// The Monday to Sunday fields each hold one letter from
			// FreepackDagcodeFromUrenTypeList, computed over the hour types that have hours on
			// that day.
			sb += FreepackDagcodeFromUrenTypeList(wb.Uren.Where(m => m.wu_di > 0).Select(x => x.ut_id).ToList()) + ";";//di
			sb += FreepackDagcodeFromUrenTypeList(wb.Uren.Where(m => m.wu_wo > 0).Select(x => x.ut_id).ToList()) + ";";//wo
			sb += FreepackDagcodeFromUrenTypeList(wb.Uren.Where(m => m.wu_do > 0).Select(x => x.ut_id).ToList()) + ";";//do
			sb += FreepackDagcodeFromUrenTypeList(wb.Uren.Where(m => m.wu_vr > 0).Select(x => x.ut_id).ToList()) + ";";//vr
			sb += FreepackDagcodeFromUrenTypeList(wb.Uren.Where(m => m.wu_za > 0).Select(x => x.ut_id).ToList()) + ";";//za
			sb += FreepackDagcodeFromUrenTypeList(wb.Uren.Where(m => m.wu_zo > 0).Select(x => x.ut_id).ToList()) + ";";//zo

			sb += wb.pw_vakantie.ToString("F2").Replace(",", "").Replace(".", "") + ";";
			sb += wb.pw_feest.ToString("F2").Replace(",", "").Replace(".", "") + ";";
			sb += wb.pw_kortverzuim.ToString("F2").Replace(",", "").Replace(".", "") + ";";
			
			// X kolommen, altijd lege data
			sb += ";";

			sb += totaalUren.ToString("F2").Replace(",", "").Replace(".", "") + ";";

			// Looncomps are written in lc_code order; any past the twelfth are dropped.
			var looncompList = wb.LoonComp.OrderBy(m => m.lc_code).ToList();

			// max 12 loon comps
			for (var i = 0; i <= 11; i++)
			{
				if (i <= looncompList.Count - 1)
				{
					var loonComp = looncompList[i];
					sb += loonComp.lc_code + ";";
					
					// The quantity is only filled for per-unit components; all others write "000"
					// but still get a sign field.
					var aantal = new decimal();
					if (loonComp.lp_id == (int)LooncompPer.Eenheid) aantal = loonComp.wc_aantal;
					
					// The minus is removed here because the sign goes in its own field, taken from
					// wc_aantal. The amount field below keeps its minus.
					sb += aantal.ToString("F2").Replace(",","").Replace(".","").Replace("-","") + ";";
					 
					// plus/min	
					if (loonComp.wc_aantal >= 0) sb += "+;"; else sb += "-;";

					sb += loonComp.wc_factbedrag.ToString("F2").Replace(",", "").Replace(".", "") + ";";
				}
				else
				{
					sb += ";;;;";
				}
			}

			sb += wb.pw_tijdvoortijdres.ToString("F2").Replace(",", "").Replace(".", "") + ";";
			sb += wb.pw_tijdvoortijdopname.ToString("F2").Replace(",", "").Replace(".", "") + ";";

			sb += "\r\n";
		}

		// For an empty id list Content and AdminNr are left unset.
		if (!idList.IsNullOrEmpty())
		{
			var content = sb.ToString();
			// Removes the CRLF of the last line, so the content has no trailing line break.
			content = content.Substring(0, content.Length - 2);
			data.AdminNr = af_code;
			data.Content = content;
		}

		return data;
	}

	private void psbDelete_Click(object sender, EventArgs e)
	{
		var l = grdMain.GetSelectedObjects<WerkBriefExportModel>(grvMain);
		if (!l.IsNullOrEmpty())
		{
			foreach (var m in l) mainList.Remove(m);
			
			grvMain.ClearSelection();
			// The list raises no change events, so the grid has to be told to reload after
			// removal.
			grdMain.RefreshDataSource();
		}
	}

	private void FormExportWerkbrief_FormClosed(object sender, FormClosedEventArgs e)
	{
		// Read back in BeforeShow the next time the form opens.
		AppClass.Instance.UserSet.us_exportwerkbriefdefault = (int)cmbFormaat.EditValue;
	}

	/// <summary>
	/// Shows the description of the chosen format. The transport button appears only for Freepack
	/// and only when the se_RegelTransport setting is on.
	/// </summary>
	private void CheckControls()
	{
		if ((int) cmbFormaat.EditValue == exportType_Freepack)
		{
			mleInfo.Text = RegelneefStrings.FormExportWerkbrief_FreepackDesc;
			psbRegelTransport.Visible = AppClass.Instance.AppSet.se_RegelTransport;
		}
		else if ((int) cmbFormaat.EditValue == exportType_Loon)
		{
			mleInfo.Text = RegelneefStrings.FormExportWerkbrief_LoonDesc;
			psbRegelTransport.Visible = false;
		}
	}

	private void cmbFormaat_EditValueChanged(object sender, EventArgs e)
	{
		CheckControls();
	}

	#endregion

	#region Class methods

	/// <summary>
	/// Any working type (Normaal, Toeslag, Overuren, Doorbetaald) wins with J. Otherwise the first
	/// match in the order Z, D, T, F, V is used, and N is used when the list is empty or nothing
	/// matches. Example: Vakantie with KortVerzuim gives F.
	/// </summary>
	private string FreepackDagcodeFromUrenTypeList(List<int> ut_ids)
	{
		var code = "N";
		if (!ut_ids.IsNullOrEmpty())
		{
			if (ut_ids.Contains(RegelneefUrenTypesEnum.Normaal.ToInt()) || ut_ids.Contains(RegelneefUrenTypesEnum.Toeslag.ToInt()) ||
			    ut_ids.Contains(RegelneefUrenTypesEnum.Overuren.ToInt()) || ut_ids.Contains(RegelneefUrenTypesEnum.Doorbetaald.ToInt()))
				code = "J";
			else if (ut_ids.Contains(RegelneefUrenTypesEnum.VakantieZondag.ToInt())) code = "Z";
			else if (ut_ids.Contains(RegelneefUrenTypesEnum.Deeltijdverz.ToInt())) code = "D";
			else if (ut_ids.Contains(RegelneefUrenTypesEnum.Tijdvoortijdres.ToInt())) code = "T";
			else if (ut_ids.Contains(RegelneefUrenTypesEnum.KortVerzuim.ToInt())) code = "F";
			else if (ut_ids.Contains(RegelneefUrenTypesEnum.Vakantie.ToInt())) code = "V";
		}

		return code;
	}

	private void psbHelp_Click(object sender, System.EventArgs e)
	{
		OF.ShowHelp(HelpTopic);
	}
    
    private async void psbRegelTransport_Click(object sender, EventArgs e)
    {
	    var proceed = true;
	    // Only runs with rows present and the Freepack format selected.
	    if (mainList.Count == 0 || (int)this.cmbFormaat.EditValue != exportType_Freepack) proceed = false;
	    
	    if (proceed)
	    {
		    var idList = mainList.Select(m => m.pw_id).ToList();

		    var caption = RegelneefStrings.FormExport_FreepackExport;
		    IDiversenRepo divRepo = AppRoot.Get<IDiversenRepo>();
    
		    // Builds the same content as the Freepack file export; its AdminNr selects the target
		    // administration.
		    var data = await BuildFreePackUzk_144(idList);
		    if (data != null && data.Content.IsNotNullOrWhiteSpace())
		    {
			    RegelTransModel model = new()
			    {
				    TransportType = RegelTransType.FreepackDeclaratie,
			    };

			    var adminList = await AppClass.Instance.AppLists.GetAdmList();
			    // Expects at most one administration with that code. With no match nothing is sent
			    // and no message is shown.
			    var adm = adminList.SingleOrDefault(m => m.af_code == data.AdminNr);
			    if (adm != null)
			    {
				    model.AdminKey = adm.af_guid;

				    //check already existing file
				    var check = await divRepo.RegelTransCheckFile(model);
				    // A file already on the service for this administration is only replaced after
				    // the user confirms, and the prompt shows its timestamp.
				    if (check != null && check.FileExists)
				    {
					    var ms = string.Format(RegelneefStrings.RegelTrans_BestandVan_0_1_OverschrDoorgaan, check.ExistingTimestamp.ToString("dd-MM-yyyy HH:mm"), adm.codeoms);
					    proceed = OF.YesNoBox(psbRegelTransport.Text, ms, true);
				    }

				    if (proceed)
				    {
					    // Encoded with Encoding.Default, the same encoding the file export writes
					    // with.
					    model.DocImage = Encoding.Default.GetBytes(data.Content);

					    var result = await divRepo.RegelTransCreateFile(model);

					    var msg = RegelneefStrings.RegelTrans_BestandVerstuurd+ "\n(" + adm.codeoms + ")";
					    OF.TaskbarNotifier(RegelneefStrings.RegelTrans_RegelTransportFreepack, msg, 5000);
				    }
			    }
		    }
	    }
    }
    #endregion
}
