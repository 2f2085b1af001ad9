/*
 * Moves one function onto another chosen function. The caller sets FunctieVan before showing the
 * form, and BeforeShow copies its two descriptions into read-only boxes. The Plus button on the
 * target editor opens a function picker. OK checks that both functions are set and differ, then
 * asks for confirmation. It then calls the repository remap with both fu_id values, sends a
 * "FUNCTIE" refresh message and closes the form.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
  public partial class FormFunctieRemap : FormAppBase2 {

    /// <summary>
    /// functieVan comes only from the FunctieVan property, and functieNaar only from the picker.
    /// </summary>
    FunctieModel? functieVan;
    FunctieModel? functieNaar;

    public FunctieModel? FunctieVan {
      get { return functieVan; }
      set { functieVan = value; }
    }
    
    public FormFunctieRemap()
    {
      InitializeComponent();

    }

    private Task BeforeShow(object? sender, EventArgs e) {

      // When FunctieVan was never set, the source boxes stay empty and OK reports the missing
      // source.
      if (functieVan != null) {
        sleFu_omsVan.Text = functieVan.fu_oms;
        sleFg_omsVan.Text = functieVan.fg_oms;
      }

      return Task.FromResult<object?>(null);
    }

    private async void slbFu_omsNaar_ButtonClick(object sender, ButtonPressedEventArgs e) {
      // Only a Plus-kind button reacts. Any other button on this editor does nothing here.
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {

        var newForm = new FormFunctie();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();

        // If the picker closes without a selection, or returns an empty list, functieNaar keeps
        // its earlier value.
        if (newForm.SelectionIsMade) {
          functieNaar = newForm.GetSelectedList<FunctieModel>().FirstOrDefault();

          if (functieNaar != null) {
            slbFu_omsNaar.Text = functieNaar.fu_oms;
            sleFg_omsNaar.Text = functieNaar.fg_oms;
          }
        }
      }
    }

    private async void psbOk_Click(object sender, EventArgs e) {
      var proceed = true;

      if (functieVan == null) {
        OF.InfoBox(Text, RegelneefStrings.FormFunctieRemap_GeenFunctieVan);
        proceed = false;
      }

      if (proceed && functieNaar == null) {
        OF.InfoBox(Text, RegelneefStrings.FormFunctieRemap_GeenFunctieNaar);
        proceed = false;
      }

      // The null-forgiving operators hold because proceed is still true only when both null checks
      // passed. If both ids are 7, for example, the user gets the "equal" message and nothing is
      // remapped.
      if (proceed && (functieNaar!.fu_id==functieVan!.fu_id)) {
        OF.InfoBox(Text, RegelneefStrings.FormFunctieRemap_NaarGelijkAanVan);
        proceed = false;
      }

      if (proceed) {
        string msg = $"{string.Format(RegelneefStrings.FormFunctieRemap_0_omhangenNaar_1_Doorgaan, sleFu_omsVan.Text, slbFu_omsNaar.Text)}";
        // If the user answers No, the form stays open so the target can be changed.
        if (OF.YesNoWarningBox(Text, msg, false)) {
          var repo = AppRoot.Get<IFunctieRepo>();
          await repo.FunctieRemap(functieVan!.fu_id, functieNaar!.fu_id);
          MessengerHelper.SendOurRefreshMessage("FUNCTIE");
          Close();
        }
      }

    }

    private void psbCancel_Click(object sender, EventArgs e) {
      Close();
    }
  }
}
