/*
 * Event handlers for FormKlantEdit that open related forms and manage the rows linking the record
 * in MainId to functie records. Each opened form is first pointed at the app shell and a screen
 * with SetTarget, and only then shown. Adding and deleting links does not change the grid
 * directly. Both send a "KLANTFUNCTIE" refresh message, and the grid's OurDataRefresh handler then
 * reloads through FillGridKlantFunctie. HandleRefreshMessage listens for "ACTIE" messages and
 * shows the action count on psbActieLijst when the message concerns this record.
 */
using System;
using System.Linq;
using System.ServiceModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Windows.Forms;

namespace Regelneef
{
	public partial class FormKlantEdit : FormAppBase2, IMapSupport
	{
        /// <summary>
        /// The number is trimmed first, so an empty or whitespace-only field opens nothing.
        /// </summary>
        private async void LnkBtwCheck_LinkClicked(object sender, EventArgs e)
        {
            var btwNr = sleKl_btwnr.Text.Trim();

            if (!btwNr.IsNullOrWhiteSpace())
            {
                var newForm = new FormBtwCheck(btwNr);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                await newForm.Show();
            }
        }

        private async void psbUserLog_Click(object sender, EventArgs e)
        {
            // Opens the same report as the mnuUserLogAlle menu item: string.Empty and -1 leave the
            // report unnarrowed beyond this record.
            var newForm = new FormUserLogReport("klant", this.MainId, string.Empty, -1);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            await newForm.Show();
        }

        private async void mnuUserLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUserLogReport newForm = null;

            // The menu item is matched by reference. Any other item leaves newForm null, so
            // nothing is shown.
            if (e.Item == mnuUserLogAlle)
                newForm = new FormUserLogReport("klant", this.MainId, string.Empty, -1);

            else if (e.Item == mnuUserLogKlant)
                newForm = new FormUserLogReport("klant", this.MainId, "klant", this.MainId);

            else if (e.Item == mnuUserLogKlantPersoon)
                newForm = new FormUserLogReport("klant", this.MainId, "klantpersoon", -1);

            else if (e.Item == mnuUserLogKlantContact)
                newForm = new FormUserLogReport("klant", this.MainId, "klantcontact", -1);

            if (newForm != null)
            {
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                await newForm.Show();
            }
        }

        /// <summary>
        /// Fetches the stored rows for MainId and passes both the bound klantFunctieList and the
        /// new list to RefreshFromNewList.
        /// </summary>
        private async System.Threading.Tasks.Task FillGridKlantFunctie()
        {
            var newList = await repo.GetKlantFunctieList(this.MainId);

            grdKlantFunctie.RefreshFromNewList(grvKlantFunctie, klantFunctieList, newList);
        }

        /// <summary>
        /// Opens FormFunctie as a modal selection form, and SelectionIsMade is read right after
        /// Show completes.
        /// </summary>
        private async void psbNewKlantFunctie_Click(object sender, EventArgs e)
        {
            FormFunctie newForm = new FormFunctie();
            newForm.EnableSelection(true);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();

            if (newForm.SelectionIsMade)
            {
                var fuList = newForm.GetSelectedList<FunctieModel>();

                // The current links are read from the repo rather than from the grid, so the check
                // is made against the stored rows.
                var currentList = await repo.GetKlantFunctieList(this.MainId);

                foreach (var m in fuList)
                {
                    // A link is inserted only if none exists yet for this record and fu_id. For
                    // example, with stored fu_id 5 and selected 5 and 7, only 7 is inserted.
                    // SingleOrDefault throws if two stored rows match.
                    var toevoegen = currentList.Where(c => c.kf_kl_id == this.MainId && c.kf_fu_id == m.fu_id).SingleOrDefault() == null;

                    if (toevoegen)
                    {
                        var uf = new KlantFunctieModel();
                        uf.kf_kl_id = this.MainId;
                        uf.kf_fu_id = m.fu_id;
                        await repo.InsertKlantFunctie(uf);
                    }
                }

                // Sends one refresh after the loop, even when every selected functie already
                // existed.
                MessengerHelper.SendOurRefreshMessage("KLANTFUNCTIE");

            }
        }

        private async void psbDeleteKlantFunctie_Click(object sender, EventArgs e)
        {
            // With no focused row, or a row of another type, nothing happens.
            var model = grdKlantFunctie.GetFocusedObject(grvKlantFunctie) as KlantFunctieModel;

            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZa.SoltaZaStrings.Verwijderen, RegelneefStrings.FormKlantEdit_FunctieVerwBijKlantDoorgaan, false))
                {
                    // The refresh is sent only when the delete reports success. Otherwise the
                    // failure info is shown.
                    if (await repo.DeleteKlantFunctie(model.kf_id))
                        MessengerHelper.SendOurRefreshMessage("KLANTFUNCTIE");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

		  private async void grdKlantFunctie_OurDataRefresh(object sender, EventArgs e)
		  {
				await FillGridKlantFunctie();
		  }

		  /// <summary>
		  /// Takes the current, possibly unsaved, text of the phone and name fields each time just
		  /// before the menu opens.
		  /// </summary>
		  private void psbKl_tel_OurBeforePhoneMenuShow(object sender, EventArgs e)
		  {
				this.psbKl_tel.SetReceiver(this.sleKl_tel.Text, this.sleKl_naam.Text);
		  }

		  /// <summary>
		  /// Opens a new action (MainId -1) of type KLANT, referenced to this record's id and name.
		  /// The type is awaited before the reference is added.
		  /// </summary>
		  private async void psbNewActie_Click(object sender, EventArgs e)
		  {
				var newForm = new FormActieEdit();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
				newForm.MainId = -1;
				newForm.IsModal = true;
				await newForm.SetActieType(ActieTypeEnum.KLANT);
				newForm.AddRef(this.MainId, this.model.kl_naam);
				await newForm.Show();
		  }

		  private async void psbActieLijst_Click(object sender, EventArgs e)
		  {
				//Landt eerst op overzicht handelingen

				var newForm = new FormActie();
				// Passes 9 together with this record's id and name as the filter for the action
				// overview.
				newForm.SetObjectFilter(9, this.MainId, this.model.kl_naam);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
				await newForm.Show();
		  }

		  /// <summary>
		  /// Ignores other tokens, Info of other types and counts for another KlantId. A matching
		  /// count replaces the button text.
		  /// </summary>
		  private void HandleRefreshMessage(OurRefreshMessage msg)
		  {
				if (msg.Token.Equals("ACTIE"))
				{
					 if (msg.Info is ActieRefreshNotifyModel)
					 {
						  var a = (ActieRefreshNotifyModel)msg.Info;

						  if (a.KlantId == this.MainId)
							  this.psbActieLijst.Text = a.ActieCount.ToString();
					 }
				}
		  }
	}
}
