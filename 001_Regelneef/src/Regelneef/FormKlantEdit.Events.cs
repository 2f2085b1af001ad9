/*
 * Event handlers and map-support members for the customer edit form. Every lookup field follows
 * one pattern: Plus opens a modal picker and copies the picked row's id and display text into
 * `model` and the editor, while Delete sets the id to null and the text to empty in `model`. Grid
 * tabs are filled lazily when first shown with an empty list. Grid edit and new buttons open edit
 * forms. Deletes go through a repository and then send a refresh message named after the grid, and
 * each grid's OurDataRefresh handler refills it through the same Fill methods the tabs use.
 * Map_BasePath only returns a value after SetMapBasePath has been awaited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using WelveVio;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using SoltaZa;
using RegelneefShared;
using System.Threading.Tasks;

namespace Regelneef
{
	public partial class FormKlantEdit : FormAppBase2, IMapSupport
	{	
		/// <summary>
		/// Plus shows the user picker limited to the user ids the repository returns for the
		/// current user, with non-login users allowed, and writes the pick to kl_us_idrelbeh and
		/// us_naamrelbeh. Delete only resets the model fields; the editor text is not touched here.
		/// </summary>
		private async void slbUs_naamActie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) 
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				IUserRepo repo = AppRoot.Get<IUserRepo>();
				// The id list is awaited before the picker is built so it can be assigned as
				// UserIdFilterList before Show.
				List<int> userList = (await repo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven_All(AppClass.Instance.UserId)).Select(m => m.us_id).ToList();
				FormUser newForm = new FormUser();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				newForm.UserIdFilterList = userList;
				newForm.IncludeNonLoginsEnabled = true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
     				// The selection is read only after the awaited Show, and FirstOrDefault takes
     				// just the first selected row.
     				UserModel m = newForm.GetSelectedList<UserModel>().FirstOrDefault();
			    	// The id goes into the model and the name into both the editor and the model,
			    	// so the shown text and the model's name field match.
			    	model.kl_us_idrelbeh = (int?)m.us_id;
				    slbUs_naamRelBeh.Text = m.us_naam;
				    model.us_naamrelbeh = m.us_naam;
				}
			}
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) 
			{
				model.kl_us_idrelbeh = null;
				model.us_naamrelbeh = "";
			}
		}

      	/// <summary>
      	/// Same Plus/Delete lookup pattern, here for kl_br_id and br_oms.
      	/// </summary>
      	private async void sleBr_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormBranche newForm = new FormBranche();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
     				BrancheModel m = newForm.GetSelectedList<BrancheModel>().FirstOrDefault();
			    	model.kl_br_id = (int?)m.br_id;
				    slbBr_oms.Text = m.br_oms;
				    model.br_oms = m.br_oms;
				}
			}
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) 
			{
				model.kl_br_id = null;
				model.br_oms = "";
			}
		}

		/// <summary>
		/// Same lookup pattern for kl_kf_id and kf_oms.
		/// </summary>
		private async void slbKf_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormKlantGroepFin newForm = new FormKlantGroepFin();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
     				KlantGroepFinModel m = newForm.GetSelectedList<KlantGroepFinModel>().FirstOrDefault();
			    	model.kl_kf_id = (int?)m.kf_id;
				    slbKf_oms.Text = m.kf_oms;
				    model.kf_oms = m.kf_oms;
				}
			}
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) 
			{
				model.kl_kf_id = null;
				model.kf_oms = "";
			}
		}
		/// <summary>
		/// Puts a header "date [user name]:" plus an empty line in front of the existing remarks
		/// and places the caret on that empty line. For example, the date "dd-MM-yyyy" (10
		/// characters) and a one-letter user name give a 15-character header. s then has 19
		/// characters and pos is 17.
		/// </summary>
		private void lnkDateTimeStap_LinkClicked(object sender, EventArgs e)
		{
			string text = mleKl_opm.Text;
			string s = "{0} [{1}]:\r\n\r\n";

			s = string.Format(s, DateTime.Now.ToString("dd-MM-yyyy"),AppClass.Instance.UserNaam);

			// pos is taken before the extra line break is appended. It points at the start of the
			// empty line after the header, skipping the last "\r\n".
			int pos = s.Length - 2;

			// Only a non-empty memo gets a further "\r\n" between the new header block and the old
			// text, so an empty memo gets no trailing blank line.
			if (text.Length > 0)
				s += "\r\n";

			mleKl_opm.Text = s + text;
			mleKl_opm.Focus();
			mleKl_opm.Select(pos, 0);
		}

		/// <summary>
		/// Starts an RNMail to the address shown in the editor; Convert.ToString turns a null
		/// EditValue into an empty string, which skips the mail.
		/// </summary>
		private void sleKl_email_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			string s=Convert.ToString(e.EditValue);

			if (s.Length>0)
			{
				RNMail mail=new RNMail();
				
				// The receiver's display name is passed empty; only the address is set.
				mail.AddReceiver("", s);
				mail.Start();
			}
		}

		/// <summary>
		/// Same lookup pattern for kl_kn_id and kn_code.
		/// </summary>
		private async void slbKn_code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormKlantNiveau newForm = new FormKlantNiveau();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
     				KlantNiveauModel m = newForm.GetSelectedList<KlantNiveauModel>().FirstOrDefault();
			    	model.kl_kn_id = (int?)m.kn_id;
				    slbKn_code.Text = m.kn_code;
				    model.kn_code = m.kn_code;
				}
			}
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) 
			{
				model.kl_kn_id = null;
				model.kn_code = "";
			}
		}

		/// <summary>
		/// Builds a three-line address label from the editors. The lines are the name, then street
		/// plus house number, then postcode and the upper-cased city. The suffix follows the number
		/// with no space, so "Kerkstraat", "12", "a" gives "Kerkstraat 12a", and postcode and city
		/// are separated by two spaces. The label goes to the clipboard and is echoed in a taskbar
		/// notification.
		/// </summary>
		private void psbClip_Click(object sender, EventArgs e)
		{
			StrBuilder s = new StrBuilder();

			s += sleKl_naam.Text.Trim() + "\r\n";
			s += sleKl_adres.Text.Trim() + " " + sleKl_huisnr.Text.Trim() + sleKl_toev.Text.Trim() + "\r\n";
			s += sleKl_postcode.Text.Trim() + "  " + sleKl_plaats.Text.ToUpper().Trim();

			Clipboard.SetDataObject(s.ToString());

			OF.TaskbarNotifier(SoltaZaStrings.Klembord,SoltaZaStrings.OnderstaandInKlembordGeplaatst+":\n\n"+s.ToString());

			psbClip.Refresh();
		}

		/// <summary>
		/// Same label as psbClip with an extra "T.a.v." line naming the focused contact person.
		/// Nothing happens when no KlantPersoonModel row has focus. The pattern variable `model`
		/// hides the form's `model` field inside this block.
		/// </summary>
		private void psbClipKlantPersoon_Click(object sender, EventArgs e)
		{
			if (grdKlantPersoon.GetFocusedObject(grvKlantPersoon) is KlantPersoonModel model)
			{
				StrBuilder s = new StrBuilder();

				s += sleKl_naam.Text.Trim() + "\r\n";
				s += "T.a.v. "+model.kp_naam+ "\r\n";
				s += sleKl_adres.Text.Trim() + " " + sleKl_huisnr.Text.Trim() + sleKl_toev.Text.Trim() + "\r\n";
				s += sleKl_postcode.Text.Trim() + "  " + sleKl_plaats.Text.ToUpper().Trim();

				Clipboard.SetDataObject(s.ToString());

				OF.TaskbarNotifier(SoltaZaStrings.Klembord,SoltaZaStrings.OnderstaandInKlembordGeplaatst+":\n\n"+s.ToString());

				psbClipKlantPersoon.Refresh();
			}
		}

		/// <summary>
		/// With only one screen, this form is first added to the shell's tabbed view. The planning
		/// list then opens for this customer's name with all branches checked. Its period runs from
		/// the fixed start below to the first day of next year.
		/// </summary>
		private async void psbPlanlijst_Click(object sender, EventArgs e)
		{
			if (System.Windows.Forms.Screen.AllScreens.Length == 1)
				AppClass.Instance.FormAppShellInstance.ShellTabbedView.AddDocument(this, null);

			FormPlanlijst form = new FormPlanlijst();
			form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
			form.Center();

			form.StartDatum = new DateTime(2000, 1, 1);
			form.EindDatum = new DateTime(DateTime.Now.Year+1, 1, 1);
			form.KlantNaam = sleKl_naam.Text;
			form.CheckAllFiliaal = true;

			await form.Show();
		}

		private async void grdKlantCerti_OurDataRefresh(object sender, EventArgs e)
		{
			await FillGridKlantCerti();
		}

		/// <summary>
		/// Reads the certificates for MainId and lets RefreshFromNewList reconcile klantCertiList
		/// in the grid with the new list. Both the tab switch and OurDataRefresh use this.
		/// </summary>
		private async Task FillGridKlantCerti()
		{
			List<KlantCertiModel> newList = await repo.GetKlantCertiList(MainId);
			grdKlantCerti.RefreshFromNewList(grvKlantCerti, klantCertiList, newList);
		}

		/// <summary>
		/// Opens the certificate editor for the focused row's kc_id; nothing happens without a
		/// focused certificate.
		/// </summary>
		private async void psbKlantCertiEdit_Click(object sender, EventArgs e)
		{
			KlantCertiModel model = grdKlantCerti.GetFocusedObject(grvKlantCerti) as KlantCertiModel;

			if (model != null)
			{
				FormKlantCertiEdit newForm;

				newForm = new FormKlantCertiEdit();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.MainId = model.kc_id;
				await newForm.Show();
			}
		}

		/// <summary>
		/// The new certificate form gets -1 as MainId and this customer's id as kc_kl_id.
		/// </summary>
		private async void psbKlantCertiNew_Click(object sender, EventArgs e)
		{
			FormKlantCertiEdit newForm = new FormKlantCertiEdit();

			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

			newForm.MainId = -1;
			newForm.kc_kl_id = MainId;

			await newForm.Show();
		}

		/// <summary>
		/// After confirmation the certificate is deleted by kc_id. A true result sends the
		/// "KLANTCERTI" refresh message, and false shows the delete-failed info.
		/// </summary>
		private async void psbKlantCertiDelete_Click(object sender, EventArgs e)
		{
			KlantCertiModel model=grdKlantCerti.GetFocusedObject(grvKlantCerti) as KlantCertiModel;

			if (model != null)
			{
				if (OF.YesNoWarningBox(psbKlantCertiDelete.Text, RegelneefStrings.Alg_CertificaatVerwDoorgaan, false))
				{
					if (await repo.DeleteKlantCerti(model.kc_id))
						MessengerHelper.SendOurRefreshMessage("KLANTCERTI");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}

		/// <summary>
		/// Same lookup pattern for kl_bt_id and bt_oms.
		/// </summary>
		private async void slbBt_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormBtw newForm=new FormBtw();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal=true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
					BtwModel bt=newForm.GetSelectedList<BtwModel>().FirstOrDefault();
					model.kl_bt_id=(int?)bt.bt_id;
					slbBt_oms.Text=bt.bt_oms;
					model.bt_oms=bt.bt_oms;
				}
			}			
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) 
			{
				model.kl_bt_id=null;
				model.bt_oms="";
			}
		}

		/// <summary>
		/// Opens the request editor for the focused row's av_id; nothing happens without a focused
		/// row.
		/// </summary>
		private async void psbAanvraagEdit_Click(object sender, EventArgs e)
		{
			AanvraagExtModel model = grdAanvraag.GetFocusedObject(grvAanvraag) as AanvraagExtModel;

			if (model != null)
			{
				FormAanvraagEdit newForm = new FormAanvraagEdit();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.MainId = model.av_id;
				await newForm.Show();
			}
		}

		private async void grdAanvraag_OurDataRefresh(object sender, EventArgs e)
		{
			await FillGridAanvraag();
		}

		/// <summary>
		/// Fills the debtor number from the branch counter. A missing kl_fi_id stops with an info
		/// box. Existing text, with whitespace-only counting as empty, must be confirmed as an
		/// overwrite. The new number then goes to both the editor and kl_debnr.
		/// </summary>
		private async void psbGenerateDebnr_Click(object sender, EventArgs e)
		{
			bool proceed=true;

			if (!model.kl_fi_id.HasValue)
			{
				OF.InfoBox(SoltaZaStrings.Debiteurnummer, RegelneefStrings.FormKlantEdit_NummerNogNietOmdatGeenFiliaal);
				proceed = false;
			}

			if (proceed)
			{
				 if (sleKl_debnr.Text.Trim().Length>0)
				 {
					 proceed=OF.YesNoWarningBox(SoltaZaStrings.Debiteurnummer, RegelneefStrings.FormKlantEdit_DebiteurnummerOverschrDoorgaan, true);
				 }
			}
			if (proceed)
			{
				// kl_fi_id.Value is only reached when HasValue was true, because proceed is
				// cleared otherwise.
				int nwNr=await AppFunctions.GetCounter_Klant(model.kl_fi_id.Value);

				sleKl_debnr.Text=nwNr.ToString();
				model.kl_debnr=sleKl_debnr.Text;
			}
		}

		public string Map_ObjectName
		{
			get
			{
				return model.kl_naam;
			}
		}

		/// <summary>
		/// mapBasePath is set only by SetMapBasePath, so that call must finish before this value is
		/// used.
		/// </summary>
		public string Map_BasePath
		{
			get
			{
				return mapBasePath;
			}
		}

		/// <summary>
		/// A customer without a branch passes -1 to KlantBasePath. The result gets a trailing slash
		/// via AddSlash before being stored.
		/// </summary>
		public async Task SetMapBasePath()
		{
			int fi_id=-1;

			if (model.kl_fi_id.HasValue)
				fi_id=model.kl_fi_id.Value;

			mapBasePath = OF.AddSlash(await AppClass.Instance.KlantBasePath(fi_id));
		}

		/// <summary>
		/// The getter trims kl_map but the setter stores the value unchanged, so surrounding spaces
		/// set here are dropped when read back.
		/// </summary>
		public string Map_Name
		{
			get
			{
				return model.kl_map.Trim();
			}
			set
			{
				model.kl_map = value;
			}
		}

		public string Map_SuggestedName
		{
			get
			{
				return model.kl_naam.Trim();
			}
		}

		/// <summary>
		/// Loads each tab's data on demand. The lists and the files table count as loaded once they
		/// have rows, so a customer with no rows there is queried again on each visit. The docs tab
		/// reloads on every visit.
		/// </summary>
		private async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// This check is a separate if, not part of the else-if chain below.
			if (tabControl.SelectedTabPage == tabFunctie)
			{
				if (klantFunctieList.Count == 0)
					await FillGridKlantFunctie();
			}

			if (tabControl.SelectedTabPage == tabAanvraag)
			{
				if (aanvraagList.Count == 0) 
					await FillGridAanvraag();
			}
			else if (tabControl.SelectedTabPage == tabKlantContact)
			{
				if (klantContactList.Count == 0)
					await FillGridKlantContact();
			}
			else if (tabControl.SelectedTabPage == tabTarief)
			{
				// Tariffs are loaded once, guarded by IsFilled and shown with the hourglass
				// cursor. The CAO grid on the same tab is checked separately by its list count.
				if (!ctrlKlantTarieven.IsFilled)
				{
					using (new HourGlass())
					{
						var tarieven = await repo.GetKlantTarieven(MainId);
						ctrlKlantTarieven.Fill(tarieven);
					}
				}

				if (klantCaoList.Count == 0)
					await FillGridKlantCao();
			}
			else if (tabControl.SelectedTabPage == tabCerti)
			{
				if (klantCertiList.Count == 0)
					await FillGridKlantCerti();
			}
			else if (tabControl.SelectedTabPage == tabFiles)
			{
				if (ctrlFiles.DataSet.Tables["files"].Rows.Count==0)
					ctrlFiles.Fill();
			}
			else if (tabControl.SelectedTabPage == tabDocs)
			{
				await ctrlDocExplorer.GetData();
			}
		}

		/// <summary>
		/// Same lookup pattern for kl_la_id and la_naam.
		/// </summary>
		private async void slbLa_naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormLand newForm=new FormLand();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal=true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
					LandModel m=newForm.GetSelectedList<LandModel>().FirstOrDefault();
					model.kl_la_id=(int?)m.la_id;
					slbLa_naam.Text=m.la_naam;
					model.la_naam=m.la_naam;
				}
			}			
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) 
			{
				model.kl_la_id=null;
				model.la_naam="";
			}
		}

		/// <summary>
		/// Same lookup pattern for kl_cs_id and cs_oms.
		/// </summary>
		private async void slbCs_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormCommStatus newForm=new FormCommStatus();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal=true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
					CommStatusModel m=newForm.GetSelectedList<CommStatusModel>().FirstOrDefault();
					model.kl_cs_id=(int?)m.cs_id;
					slbCs_oms.Text=m.cs_oms;
					model.cs_oms=m.cs_oms;
				}
			}			
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) 
			{
				model.kl_cs_id=null;
				model.cs_oms="";
			}
		}

		/// <summary>
		/// Opens a new request with MainId -1. This customer's model is handed over with SetKlant
		/// only after the awaited Show.
		/// </summary>
		private async void psbAanvraagNew_Click(object sender, EventArgs e)
		{
			FormAanvraagEdit newForm = new FormAanvraagEdit();

			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

			newForm.MainId = -1;

			await newForm.Show();
			await newForm.SetKlant(model);
		}

		/// <summary>
		/// After confirmation the focused request is deleted through IAanvraagRepo. Success sends
		/// the "AANVRAAG" refresh message, and failure shows the delete-failed info.
		/// </summary>
		private async void psbAanvraagDelete_Click(object sender, EventArgs e)
		{
			AanvraagExtModel model = grdAanvraag.GetFocusedObject(grvAanvraag) as AanvraagExtModel;

			if (model != null)
			{
				if (OF.YesNoWarningBox(psbAanvraagDelete.Text, RegelneefStrings.FormKlantEdit_AanvraagVerwDoorgaan, false))
				{
					if (await AppRoot.Get<IAanvraagRepo>().Delete(model.av_id))
						MessengerHelper.SendOurRefreshMessage("AANVRAAG");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}

		/// <summary>
		/// Copies the visiting address editors into the postal address editors. Each model field is
		/// then filled from the postal editor it was just set from.
		/// </summary>
		private void psbFillPostadres_Click(object sender, EventArgs e)
		{
			sleKl_post_straat.Text = sleKl_adres.Text;
			model.kl_post_straat = sleKl_post_straat.Text;

			sleKl_post_huisnr.Text = sleKl_huisnr.Text;
			model.kl_post_huisnr = sleKl_post_huisnr.Text;

			sleKl_post_toev.Text = sleKl_toev.Text;
			model.kl_post_toev = sleKl_post_toev.Text;

			sleKl_post_postcode.Text = sleKl_postcode.Text;
			model.kl_post_postcode = sleKl_post_postcode.Text;

			sleKl_post_plaats.Text = sleKl_plaats.Text;
			model.kl_post_plaats = sleKl_post_plaats.Text;
		}

		/// <summary>
		/// Opens the KvK check form with the number as typed; a blank or whitespace number only
		/// shows a hint.
		/// </summary>
		private async void lnkKvkOpen_LinkClicked(object sender, EventArgs e)
		{
			if (sleKl_kvk.Text.IsNotNullOrWhiteSpace())
			{
				FormKvkCheck newForm = new FormKvkCheck(sleKl_kvk.Text);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				await newForm.Show();
			}
			else
			{
				OF.InfoBox(SoltaZaStrings.KVKNummer, RegelneefStrings.FormKlantEdit_VulEerstKVKIn);
			}
		}

		/// <summary>
		/// Same user lookup as for kl_us_idrelbeh, with the same id filter, but for kl_us_idcomman
		/// and us_naamcomman.
		/// </summary>
		private async void slbUs_naamComMan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				IUserRepo repo = AppRoot.Get<IUserRepo>();
				List<int> userList = (await repo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven_All(AppClass.Instance.UserId)).Select(m => m.us_id).ToList();
				FormUser newForm = new FormUser();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				newForm.UserIdFilterList = userList;
				newForm.IncludeNonLoginsEnabled = true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
     				UserModel m = newForm.GetSelectedList<UserModel>().FirstOrDefault();
			    	model.kl_us_idcomman = (int?)m.us_id;
				    slbUs_naamComMan.Text = m.us_naam;
				    model.us_naamcomman = m.us_naam;
				}
			}
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) 
			{
				model.kl_us_idcomman = null;
				model.us_naamcomman = "";
			}
		}

		/// <summary>
		/// Unlike the single-pick lookups, EnableSelection gets true and the whole selected list is
		/// used. Each chosen CAO is linked to MainId by awaited inserts, one after another, whose
		/// results are not checked. A single "KLANTCAO" refresh message follows.
		/// </summary>
		private async void psbNewKlantCao_Click(object sender, EventArgs e)
		{
			FormCao newForm=new FormCao();
			newForm.EnableSelection(true);
			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
			newForm.Center();
			newForm.IsModal=true;
			await newForm.Show();
			if (newForm.SelectionIsMade)
			{
				List<CaoModel> list=newForm.GetSelectedList<CaoModel>();

				foreach (CaoModel m in list)
					await repo.InsertKlantCao(new KlantCaoModel(){kc_kl_id=MainId,kc_ca_id=m.ca_id});

				MessengerHelper.SendOurRefreshMessage("KLANTCAO");
			}
		}

		/// <summary>
		/// After confirmation the focused link row is deleted by kc_id. Success sends "KLANTCAO"
		/// and failure shows the delete-failed info.
		/// </summary>
		private async void psbDeleteKlantCao_Click(object sender, EventArgs e)
		{
			KlantCaoModel model=grdKlantCao.GetFocusedObject(grvKlantCao) as KlantCaoModel;

			if (model != null)
			{
				if (OF.YesNoWarningBox(psbDeleteKlantCao.Text, RegelneefStrings.FormKlantEdit_CAOVerwBijKlantDoorgaan, false))
				{
					if (await repo.DeleteKlantCao(model.kc_id))
						MessengerHelper.SendOurRefreshMessage("KLANTCAO");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}

		private async void grdKlantCao_OurDataRefresh(object sender, EventArgs e)
		{
			await FillGridKlantCao();
		}

		/// <summary>
		/// Opens the CAO itself (ca_id), not the customer link record (kc_id).
		/// </summary>
		private async void psbEditKlantCao_Click(object sender, EventArgs e)
		{
			KlantCaoModel model=grdKlantCao.GetFocusedObject(grvKlantCao) as KlantCaoModel;

			if (model != null)
			{			
				FormCaoEdit newForm=new FormCaoEdit();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.MainId=model.ca_id;
				await newForm.Show();
			}
		}

		/// <summary>
		/// The contact grid shows memo previews only while the box is unchecked.
		/// </summary>
		private void chbHideMemo_CheckedChanged(object sender, EventArgs e)
		{
			grvKlantContact.OptionsView.ShowPreview = !chbHideMemo.Checked;
		}

		/// <summary>
		/// Adds the focused contact person's trimmed mobile number as a receiver of the SMS form
		/// returned by CreateOrActivate. Show is only called when the shell's child form list lacks
		/// that form, so an open SMS form just gains another receiver. An empty mobile number only
		/// gives an info box.
		/// </summary>
		private async void psbKlantPersoonSms_Click(object sender, EventArgs e)
		{
			if (grdKlantPersoon.GetFocusedObject(grvKlantPersoon) is KlantPersoonModel model)
			{
				string mobile=model.kp_telmobiel.Trim();
				if (mobile.Length>0)
				{
					FormSMS formSMS = FormSMS.CreateOrActivate();

					formSMS.AddReceiver(model.kp_naam, mobile);

					if (!FormAppShell.Instance.ChildFormList.Contains(formSMS))
					{
						formSMS.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
						await formSMS.Show();
					}
				}
				else
				{
					OF.InfoBox(psbKlantPersoonSms.Text, RegelneefStrings.FormKlantEdit_GeenMobielBijContactpersoon);
				}
			}
		}

		/// <summary>
		/// Same single-screen docking and period as the planning list. The customer is passed by id
		/// and name through SetKlant.
		/// </summary>
		private async void psbPlaatsingWeek_Click(object sender, EventArgs e)
		{
			if (System.Windows.Forms.Screen.AllScreens.Length == 1)
				AppClass.Instance.FormAppShellInstance.ShellTabbedView.AddDocument(this, null);

			FormWerkBrief form = new FormWerkBrief();
			form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

			form.StartDatum = new DateTime(2000, 1, 1);
			form.EindDatum = new DateTime(DateTime.Now.Year+1, 1, 1);

			form.SetKlant(MainId, sleKl_naam.Text);

			await form.Show();
		}

		/// <summary>
		/// Same lookup pattern for kl_kv_id and kv_oms.
		/// </summary>
		private async void slbKv_oms_ButtonClickAsync(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormKlantVia newForm = new FormKlantVia();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
					KlantViaModel m = newForm.GetSelectedList<KlantViaModel>().FirstOrDefault();
					model.kl_kv_id = (int?)m.kv_id;
					slbKv_oms.Text = m.kv_oms;
					model.kv_oms = m.kv_oms;
				}
			}
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			{
				model.kl_kv_id = null;
				model.kv_oms = "";
			}
		}
	}
}
