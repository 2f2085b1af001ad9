/*
 * Shows a grid of signature requests and lets the user resend request mails, end requests,
 * download or copy a request's document, and start a new request. BeforeShow binds the grid to
 * signList once and then calls GetData, which merges fresh server data into that same list, so the
 * grid's binding never has to be replaced. Button handlers act on the selected rows (resend,
 * delete) or the focused row (refresh, download, copy) and call the server through repo. Hovering
 * the status column shows a tooltip that SignToolTip builds, and which is cached per cell in the
 * toolTipController_* fields.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using SignType = Regelneef.FormSignRequestNew.SignType;

namespace Regelneef
{
	public class FormSignRequest : FormAppBase2
	{
		/// <summary>
		/// Resolved in the constructor from AppRoot; every server call on this screen goes through
		/// it.
		/// </summary>
		ISignRequestRepo repo;
		/// <summary>
		/// Read once at construction and shown in the title only when running on a development PC.
		/// </summary>
		string baseUrl = AppClass.Instance.ServiceUrl;
		/// <summary>
		/// Bound as the grid's DataSource in BeforeShow and changed in place by GetData and
		/// psbDelete_Click, so the grid keeps showing the same list object.
		/// </summary>
		List<SignRequestClientModel> signList = new List<SignRequestClientModel>();
		List<SignRequestClientDownloadModel> fileList = new List<SignRequestClientDownloadModel>();
		/// <summary>
		/// Row handle and column the cached tooltip was built for; -1 and null match no real cell,
		/// so the first hover always builds one.
		/// </summary>
		int toolTipController_lastRowHandle = -1;
		GridColumn toolTipController_lastColumn = null;
		/// <summary>
		/// Cached tooltip for the last hovered cell, returned again while the mouse stays in that
		/// cell; null means no tooltip.
		/// </summary>
		ToolTipControlInfo toolTipControllerInfo = null;

		public FormSignRequest()
		{
			// Must run first, because it creates grvMain, which SetGridDefaults configures next.
			InitializeComponent();
			repo = AppRoot.Get<ISignRequestRepo>();

			AppClass.Instance.SetGridDefaults(grvMain);

			UserPermString = "FORMSIGNREQUEST";
			Text = StringFactory.Overzicht(SoltaZaStrings.Ondertekeningsverzoeken);
			if (AppClass.Instance.RunningOnDevPC) Text += $"   [{baseUrl}]";
		}

		/// <summary>
		/// Wired to OurBeforeShow in InitializeComponent. The refresh button for the server is only
		/// kept on a development PC, and multi-select is only turned on when deleting is allowed.
		/// </summary>
		async Task BeforeShow(object sender, EventArgs e)
		{
			if (!AppClass.Instance.RunningOnDevPC) psbRefreshServer.Visible = false;
			grdMain.RegisterForRefreshMessage("SIGNREQUEST");
			// Set before the first load so that RefreshFromNewList updates the list the grid is
			// already bound to.
			grdMain.DataSource = signList;
			await GetData();
			if (!UserPermItem.Delete)
			{
				psbDelete.Visible = false;
			}
			else
			{
				grvMain.OptionsSelection.MultiSelect = true;
			}
			if (!UserPermItem.Edit)
			{
				psbResendEmails.Visible = false;
			}
			if (!UserPermItem.Insert)
			{
				psbNew.Visible = false;
				psbCopy.Visible = false;
			}
		}

		/// <summary>
		/// The HourGlass is disposed when the using block ends, including when the fetch throws.
		/// </summary>
		async Task GetData()
		{
			using (new HourGlass())
			{
				// The repository is queried with the fi_id values from the user's FilRechten list,
				// so only requests for those ids are loaded.
				List<int> filiaalIdList = (await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven()).Select(m => m.fi_id).ToList();
				List<SignRequestClientModel> newList = await repo.GetList(filiaalIdList);
				grdMain.RefreshFromNewList(grvMain, signList, newList);
			}
		}

		async void psbRefreshList_Click(object sender, EventArgs e)
		{
			await GetData();
		}

		/// <summary>
		/// Rows whose st_id is in eindStatussen are counted as skipped and never sent to the
		/// server. For example, with three rows selected, one having st_id 7 and two resending
		/// successfully, the counts are 2, 0 and 1, so an info box lists two lines instead of a
		/// taskbar notice. An empty selection shows nothing.
		/// </summary>
		async void psbResendEmails_Click(object sender, EventArgs e)
		{
			int succesCount = 0;
			int failCount = 0;
			int skippedCount = 0;
			List<SignRequestClientModel> list = grdMain.GetSelectedObjects<SignRequestClientModel>(grvMain);
			if (list.Count > 0)
			{
				// The same set of st_id values is repeated in psbDelete_Click; both must change
				// together.
				int[] eindStatussen = new int[] { 7, 5, 10, 11 };
				foreach (var model in list)
				{
				    if (!eindStatussen.Contains(model.st_id))
				    {
                        if (await repo.ResentMails(model.sr_id))
						    succesCount++;
					    else
						    failCount++;
                    } else
					    skippedCount++;
				}

				// A taskbar notice appears only when every selected row was resent; any failure or
				// skip gives the detailed info box.
				if ((succesCount > 0) && (failCount == 0) && (skippedCount == 0))
				{
					OF.TaskbarNotifier(psbResendEmails.Text, string.Format(RegelneefStrings.FormSignRequest_ResendVerzoek_0_Ondertek, succesCount));
				}
				else
				{
					StringBuilder sb = new StringBuilder(); 
					if (succesCount > 0) sb.AppendLine(string.Format(RegelneefStrings.FormSignRequest_AantalGelukt + ": {0}", succesCount));
					if (failCount > 0) sb.AppendLine(string.Format(RegelneefStrings.FormSignRequest_AantalNietGelukt + ": {0}", failCount));
					if (skippedCount > 0) sb.AppendLine(string.Format(RegelneefStrings.FormSignRequest_AantalOvergeslagenDoorStatus + ": {0}", skippedCount));
					OF.InfoBox(psbResendEmails.Text, sb.ToString());
				}
			}
		}

		/// <summary>
		/// Asks the server to refresh the focused request and then reloads the whole list rather
		/// than only that row.
		/// </summary>
		async void psbRefreshServer_Click(object sender, EventArgs e)
		{
			SignRequestClientModel model = grdMain.GetFocusedObject(grvMain) as SignRequestClientModel;
			if (model != null)
			{
				await repo.RefreshItem(model.sr_id);
				await GetData();
				OF.TaskbarNotifier("", $"sr_id {model.sr_id} refreshed");
			}
		}

		async void psbDelete_Click(object sender, EventArgs e)
		{
			List<SignRequestClientModel> list = grdMain.GetSelectedObjects<SignRequestClientModel>(grvMain);
			if (list.Count > 0)
			{
				// Set to false at the first row whose st_id is not in the set, which decides
				// whether the stronger warning prompt is used.
				bool allesHeeftEindStatus = true;
				int[] eindStatussen = new int[] { 7, 5, 10, 11 };
				foreach (var item in list)
				{
					if (!eindStatussen.Contains(item.st_id))
					{
						allesHeeftEindStatus = false;
						break;
					}
				}
				bool proceed = true;
				// The caption counts all selected rows, even those that later fail to end.
				string caption = string.Format(RegelneefStrings.FormSignRequest_AantalTeVerw + ": {0}", list.Count);
				if (!allesHeeftEindStatus)
					proceed = OF.YesNoWarningBox(caption, RegelneefStrings.FormSignRequest_NietAlleAfgerondTochVerw, false);
				else
					proceed = OF.YesNoBox(caption, RegelneefStrings.FormSignRequest_SelWordtVerwDoorgaan, false);
				if (proceed)
				{
					foreach (var item in list)
					{
						// A row is removed from signList only when End returns true; rows that
						// fail stay in the grid and no message is shown.
						if (await repo.End(item.sr_id, AppClass.Instance.UserNaam))
						{
							signList.Remove(item);
							grdMain.RefreshDataSource();
						}
					}
				}
			}
		}

		void psbClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The list is not reloaded here; new rows appear after the next GetData, for example
		/// through the grid's SIGNREQUEST refresh message handled by grdMain_OurDataRefresh.
		/// </summary>
		async void psbNew_Click(object sender, EventArgs e)
		{
			FormSignRequestNew newForm = new FormSignRequestNew();
			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
			await newForm.Show();
		}

		async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await GetData();
		}

		/// <summary>
		/// Supplies a tooltip only when no other info is set and the mouse is over a cell of
		/// grdMain. The tooltip is rebuilt only when the row or column changes; otherwise the
		/// cached value is handed back.
		/// </summary>
		void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.Info == null && e.SelectedControl == grdMain)
			{
				GridView view = grdMain.FocusedView as GridView;
				GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
				if (hi.InRowCell)
				{
					if (toolTipController_lastRowHandle != hi.RowHandle || toolTipController_lastColumn != hi.Column)
					{
						toolTipController_lastColumn = hi.Column;
						toolTipController_lastRowHandle = hi.RowHandle;
						// Only the st_oms column gets a tooltip; moving to any other cell clears
						// the cache, so no tooltip shows there.
						if (hi.Column.FieldName.Equals("st_oms"))
						{
							SignRequestClientModel m = grvMain.GetRow(hi.RowHandle) as SignRequestClientModel;
							if (m != null)
							{
								ToolTipInfo tt = SignToolTip(m);
								toolTipControllerInfo = new ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(hi.RowHandle, hi.Column, "Text")), tt.Text);
								toolTipControllerInfo.Title = tt.Title;
								toolTipControllerInfo.Text = tt.Text;
								toolTipController.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
								toolTipController.Appearance.Options.UseFont = true;
							}
						}
						else
						{
							toolTipControllerInfo = null;
						}
					}
					e.Info = toolTipControllerInfo;
				}
			}
		}

		/// <summary>
		/// The first signer is treated as the sender and the second as the receiver; any further
		/// signers are left out. A null model gives an empty ToolTipInfo.
		/// </summary>
		ToolTipInfo SignToolTip(SignRequestClientModel model)
		{
			StringBuilder sb = new StringBuilder();
			ToolTipInfo tti = new ToolTipInfo();

			if (model != null)
			{
				SignRequestClientSignerModel verzender = null;
				SignRequestClientSignerModel ontvanger = null;

				if (model.Signers.Count > 0) verzender = model.Signers[0];
				if (model.Signers.Count > 1) ontvanger = model.Signers[1];
				// A missing status date is shown as 1 January 2000 instead of failing.
				string datum = (model.sr_statusdate ?? new DateTime(2000, 1, 1)).ToString("dddd d MMM HH:mm");
				sb.AppendFormat(SoltaZaStrings.Status + ": {0} ({1})\n", model.st_oms, datum);
				sb.Append("\n");
				if (verzender != null)
				{
					sb.AppendFormat(SoltaZaStrings.Verzender + ": {0} ({1})\n", verzender.si_name, verzender.si_email);
					sb.AppendFormat(SoltaZaStrings.Op + ": {0}\n", model.sr_date.ToString("dddd d MMM HH:mm"));
					SignToolTipSignerInfo(sb, verzender);
					sb.Append("\n");
				}
				if (ontvanger != null)
				{
					sb.AppendFormat(SoltaZaStrings.Ontvanger + ": {0} ({1})\n", ontvanger.si_name, ontvanger.si_email);
					if (!model.sr_ref_type.IsNullOrWhiteSpace()) sb.AppendFormat(RegelneefStrings.FormSignRequest_InRnBekendAls + " {0} {1}\n", model.sr_ref_type, model.sr_ref_desc);
					SignToolTipSignerInfo(sb, ontvanger);
					sb.Append("\n");
				}
				sb.Append(SoltaZaStrings.Downloads + ":\n");
				foreach (SignRequestClientDownloadModel model_download in model.Downloads) sb.AppendFormat("-> {0}\n", model_download.name);
				sb.Append("\n");
				sb.AppendFormat(SoltaZaStrings.Onderwerp + ": {0}\n", model.sr_subject);
				sb.AppendFormat(SoltaZaStrings.Bericht + ": {0}\n", model.sr_message);
				if (AppClass.Instance.RunningOnDevPC)
				{
					sb.Append("\n");
					sb.AppendFormat("id: {0}", model.sr_id);
				}

				tti.Text = sb.ToString();
				string s = ontvanger == null ? "" : ontvanger.si_name;
				// With no second signer the title ends in "-> " followed by nothing.
				tti.Title = string.Format("{0} -> {1}", model.sr_docname, s);
			}
			return tti;
		}

		/// <summary>
		/// A signer of type DoesNotNeedSign gets a single line and no phone line. For the others, a
		/// sign date wins over a decline date; a sign type not listed in a switch adds no status
		/// line.
		/// </summary>
		static void SignToolTipSignerInfo(StringBuilder sb, SignRequestClientSignerModel signer)
		{
			if (signer.si_signtype == (int)SignType.SignType_DoesNotNeedSign)
			{
				sb.Append("-> " + RegelneefStrings.FormSignRequest_HoeftNietTeOndertek + "\n");
			}
			else
			{
				if (signer.si_signdate != null)
				{
					switch (signer.si_signtype)
					{
						case (int)SignType.SignType_SignInScreen: sb.Append("-> " + RegelneefStrings.FormSignRequest_HandtekGeplaatstOp + " " + signer.si_signdate.Value.ToString("dddd d MMM HH:mm") + "\n"); break;
						case (int)SignType.SignType_SmsCode: sb.Append("-> " + RegelneefStrings.FormSignRequest_HandtekGeplaatstSmsOp + " " + signer.si_signdate.Value.ToString("dddd d MMM HH:mm") + "\n"); break;
						case (int)SignType.SignType_YesNo: sb.Append("-> " + RegelneefStrings.FormSignRequest_GoedgekOp + " " + signer.si_signdate.Value.ToString("dddd d MMM HH:mm") + "\n"); break;
						case (int)SignType.SignType_YesNoSms: sb.Append("-> " + RegelneefStrings.FormSignRequest_GoedgekSmsOp + " " + signer.si_signdate.Value.ToString("dddd d MMM HH:mm") + "\n"); break;
					}
				}
				else if (signer.si_declinedate != null)
				{
					sb.Append("-> " + RegelneefStrings.FormSignRequest_AfgewOp + " " + signer.si_declinedate.Value.ToString("dddd d MMM HH:mm")  + "\n");
					if (!signer.si_message.IsNullOrWhiteSpace()) sb.Append("-> " + SoltaZaStrings.Bericht + ": " + signer.si_message + "\n");
				}
				else
				{
					switch (signer.si_signtype)
					{
						case (int)SignType.SignType_SignInScreen: sb.Append("-> " + RegelneefStrings.FormSignRequest_NogGeenHandtekGeplaatst + "\n"); break;
						case (int)SignType.SignType_SmsCode: sb.Append("-> " + RegelneefStrings.FormSignRequest_NogGeenHandtekGeplaatst + "\n"); break;
						case (int)SignType.SignType_YesNo: sb.Append("-> " + RegelneefStrings.FormSignRequest_NogNietGoedgek + "\n"); break;
						case (int)SignType.SignType_YesNoSms: sb.Append("-> " + RegelneefStrings.FormSignRequest_NogNietGoedgek + "\n"); break;
					}
				}

				// Added whenever a phone number is present, whatever the signing state.
				if (!signer.si_phonenumber.IsNullOrWhiteSpace()) sb.AppendFormat("-> " + RegelneefStrings.FormSignRequest_SmsVerificatie + ": " + signer.si_phonenumber + "\n");
			}
		}

		/// <summary>
		/// Also wired to the grid's OurChoose event in InitializeComponent, so choosing a row opens
		/// the same download form.
		/// </summary>
		async void psbDownload_Click(object sender, EventArgs e)
		{
			SignRequestClientModel model = grdMain.GetFocusedObject(grvMain) as SignRequestClientModel;
			if (model != null)
			{
				FormSignRequestDownload newForm = new FormSignRequestDownload(model);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				await newForm.Show();
			}
		}

		async void psbCopy_Click(object sender, EventArgs e)
		{
			bool proceed = true;
			string file = null;
			SignRequestClientModel model = grdMain.GetFocusedObject(grvMain) as SignRequestClientModel;
			if (model != null)
			{
				// Only the first download with filetype "D" is copied; if none exists or the
				// download fails, the handler returns without a message.
				SignRequestClientDownloadModel doc = model.Downloads
					.Where(m => m.filetype == "D").FirstOrDefault();
				if (doc == null) proceed = false;
				if (proceed)
				{
					file = await DownloadFileInTempFolder(doc);
					if (file.IsNullOrWhiteSpace()) proceed = false;
				}
				if (proceed)
				{
					FormSignRequestNew newForm = new FormSignRequestNew();
					// The new form gets both the source model and the local path of the downloaded
					// document.
					newForm.ModelToBeCopied = model;
					newForm.SetFile(file);
					newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
					await newForm.Show();
				}
			}
		}

		/// <summary>
		/// Writes the file under doc.name in a fresh user temp folder. It returns the full path, or
		/// an empty string when no bytes came back or the file is not there after writing.
		/// </summary>
		async Task<string> DownloadFileInTempFolder(SignRequestClientDownloadModel doc)
		{
			string targetFolder = AppFunctions.CreateUserTempFolder();
			string downloadedFile = "";
			using (new HourGlass())
			{
				byte[] fileBytes = await repo.DownloadFile(doc.uid);
				if (fileBytes != null)
				{
					downloadedFile = Path.Combine(targetFolder, doc.name);
					OF.ByteArrayToFile(fileBytes, downloadedFile);
				}
			}

			// File.Exists on an empty string is false, so the no-bytes case also ends up returning
			// an empty string.
			if (!File.Exists(downloadedFile)) downloadedFile = "";
			return downloadedFile;
		}

		void psbHelp_Click(object sender, EventArgs e)
		{
			OF.ShowHelp(HelpTopic);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSignRequest));
			psbDelete = new OurButton();
			psbDownload = new OurButton();
			psbRefreshServer = new OurButton();
			psbResendEmails = new OurButton();
			psbRefreshList = new SearchButton();
			grdMain = new OurXtraGrid();
			grvMain = new GridView();
			colsr_receivername = new GridColumn();
			gridColumn1 = new GridColumn();
			gridColumn2 = new GridColumn();
			gridColumn3 = new GridColumn();
			gridColumn4 = new GridColumn();
			gridColumn5 = new GridColumn();
			gridColumn8 = new GridColumn();
			gridColumn6 = new GridColumn();
			toolTipController = new ToolTipController(components);
			psbClose = new OurButton();
			psbNew = new OurButton();
			psbCopy = new OurButton();
			psbHelp = new OurButton();
			((System.ComponentModel.ISupportInitialize)psbDelete).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbDownload).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbRefreshServer).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbResendEmails).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbRefreshList).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbCopy).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbHelp).BeginInit();
			SuspendLayout();
			// 
			// psbDelete
			// 
			resources.ApplyResources(psbDelete, "psbDelete");
			psbDelete.Name = "psbDelete";
			psbDelete.Click += psbDelete_Click;
			// 
			// psbDownload
			// 
			resources.ApplyResources(psbDownload, "psbDownload");
			psbDownload.Name = "psbDownload";
			psbDownload.Click += psbDownload_Click;
			// 
			// psbRefreshServer
			// 
			resources.ApplyResources(psbRefreshServer, "psbRefreshServer");
			psbRefreshServer.Name = "psbRefreshServer";
			psbRefreshServer.Click += psbRefreshServer_Click;
			// 
			// psbResendEmails
			// 
			resources.ApplyResources(psbResendEmails, "psbResendEmails");
			psbResendEmails.Name = "psbResendEmails";
			psbResendEmails.Click += psbResendEmails_Click;
			// 
			// psbRefreshList
			// 
			resources.ApplyResources(psbRefreshList, "psbRefreshList");
			psbRefreshList.Name = "psbRefreshList";
			psbRefreshList.Click += psbRefreshList_Click;
			// 
			// grdMain
			// 
			resources.ApplyResources(grdMain, "grdMain");
			grdMain.CustomSortColumnNames = null;
			grdMain.MainView = grvMain;
			grdMain.Name = "grdMain";
			grdMain.ToolTipController = toolTipController;
			grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
			grdMain.OurChoose += psbDownload_Click;
			grdMain.OurDataRefresh += grdMain_OurDataRefresh;
			// 
			// grvMain
			// 
			grvMain.Columns.AddRange(new GridColumn[] { colsr_receivername, gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn8, gridColumn6 });
			grvMain.GridControl = grdMain;
			grvMain.Name = "grvMain";
			grvMain.OptionsDetail.EnableMasterViewMode = false;
			grvMain.OptionsView.ColumnAutoWidth = false;
			grvMain.OptionsView.ShowAutoFilterRow = true;
			grvMain.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(gridColumn1, DevExpress.Data.ColumnSortOrder.Descending) });
			// 
			// colsr_receivername
			// 
			resources.ApplyResources(colsr_receivername, "colsr_receivername");
			colsr_receivername.FieldName = "sr_receivername";
			colsr_receivername.Name = "colsr_receivername";
			// 
			// gridColumn1
			// 
			resources.ApplyResources(gridColumn1, "gridColumn1");
			gridColumn1.DisplayFormat.FormatString = "dd MMM yyyy  HH:mm";
			gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			gridColumn1.FieldName = "sr_date";
			gridColumn1.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
			gridColumn1.Name = "gridColumn1";
			// 
			// gridColumn2
			// 
			resources.ApplyResources(gridColumn2, "gridColumn2");
			gridColumn2.FieldName = "sr_sendername";
			gridColumn2.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
			gridColumn2.Name = "gridColumn2";
			// 
			// gridColumn3
			// 
			gridColumn3.AppearanceCell.Font = (Font)resources.GetObject("gridColumn3.AppearanceCell.Font");
			gridColumn3.AppearanceCell.Options.UseFont = true;
			resources.ApplyResources(gridColumn3, "gridColumn3");
			gridColumn3.FieldName = "st_oms";
			gridColumn3.Name = "gridColumn3";
			// 
			// gridColumn4
			// 
			resources.ApplyResources(gridColumn4, "gridColumn4");
			gridColumn4.FieldName = "tm_name";
			gridColumn4.Name = "gridColumn4";
			// 
			// gridColumn5
			// 
			resources.ApplyResources(gridColumn5, "gridColumn5");
			gridColumn5.FieldName = "sr_docname";
			gridColumn5.Name = "gridColumn5";
			// 
			// gridColumn8
			// 
			resources.ApplyResources(gridColumn8, "gridColumn8");
			gridColumn8.DisplayFormat.FormatString = "dd MMM yyyy  HH:mm";
			gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			gridColumn8.FieldName = "sr_statusdate";
			gridColumn8.Name = "gridColumn8";
			// 
			// gridColumn6
			// 
			resources.ApplyResources(gridColumn6, "gridColumn6");
			gridColumn6.FieldName = "sr_fil_desc";
			gridColumn6.Name = "gridColumn6";
			// 
			// toolTipController
			// 
			toolTipController.AllowHtmlText = true;
			toolTipController.AppearanceTitle.Font = (Font)resources.GetObject("toolTipController.AppearanceTitle.Font");
			toolTipController.AppearanceTitle.Options.UseFont = true;
			toolTipController.AutoPopDelay = 30000;
			toolTipController.CloseOnClick = DefaultBoolean.True;
			toolTipController.InitialDelay = 10;
			toolTipController.ShowBeak = true;
			toolTipController.ToolTipType = ToolTipType.SuperTip;
			toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
			// 
			// psbClose
			// 
			resources.ApplyResources(psbClose, "psbClose");
			psbClose.Name = "psbClose";
			psbClose.Click += psbClose_Click;
			// 
			// psbNew
			// 
			resources.ApplyResources(psbNew, "psbNew");
			psbNew.Name = "psbNew";
			psbNew.Click += psbNew_Click;
			// 
			// psbCopy
			// 
			resources.ApplyResources(psbCopy, "psbCopy");
			psbCopy.Name = "psbCopy";
			psbCopy.Click += psbCopy_Click;
			// 
			// psbHelp
			// 
			resources.ApplyResources(psbHelp, "psbHelp");
			psbHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbHelp.ImageOptions.SvgImage");
			psbHelp.ImageOptions.SvgImageSize = new Size(16, 16);
			psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
			psbHelp.Name = "psbHelp";
			psbHelp.Click += psbHelp_Click;
			// 
			// FormSignRequest
			// 
			AdjustToBiggerScreen = true;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(psbHelp);
			Controls.Add(psbCopy);
			Controls.Add(psbNew);
			Controls.Add(psbClose);
			Controls.Add(psbDelete);
			Controls.Add(psbDownload);
			Controls.Add(psbRefreshServer);
			Controls.Add(psbResendEmails);
			Controls.Add(psbRefreshList);
			Controls.Add(grdMain);
			HelpTopic = "Overzicht_ondertekeningsverzoe.htm";
			Name = "FormSignRequest";
			OurBeforeShow += BeforeShow;
			((System.ComponentModel.ISupportInitialize)psbDelete).EndInit();
			((System.ComponentModel.ISupportInitialize)psbDownload).EndInit();
			((System.ComponentModel.ISupportInitialize)psbRefreshServer).EndInit();
			((System.ComponentModel.ISupportInitialize)psbResendEmails).EndInit();
			((System.ComponentModel.ISupportInitialize)psbRefreshList).EndInit();
			((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
			((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
			((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
			((System.ComponentModel.ISupportInitialize)psbNew).EndInit();
			((System.ComponentModel.ISupportInitialize)psbCopy).EndInit();
			((System.ComponentModel.ISupportInitialize)psbHelp).EndInit();
			ResumeLayout(false);
		}
		#endregion

		private OurXtraGrid grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private SearchButton psbRefreshList;
		/// <summary>
		/// Bound to sr_date and used as the grid's default descending sort, so the newest requests
		/// show first.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		/// <summary>
		/// Bound to st_oms, the only column for which toolTipController_GetActiveObjectInfo builds
		/// a tooltip.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private OurButton psbResendEmails;
		private OurButton psbRefreshServer;
		private OurButton psbDownload;
		private GridColumn gridColumn5;
		private OurButton psbDelete;
		private GridColumn gridColumn8;
		private OurButton psbClose;
		private OurButton psbNew;
		private DevExpress.Utils.ToolTipController toolTipController;
		private DevExpress.XtraGrid.Columns.GridColumn colsr_receivername;
		private GridColumn gridColumn6;
		private OurButton psbCopy;
		private OurButton psbHelp;
	}
}
