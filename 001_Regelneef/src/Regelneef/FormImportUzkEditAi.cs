/*
 * Handles the editor buttons and grid actions of an import edit form. Ellipsis buttons open a
 * modal picker and copy the chosen name into the field. Glyph buttons send the field's text to an
 * AI chat through diversenRepo and write the reply back into both the model and the editor. Grid
 * buttons rename or remove function, certificate and education rows. During each AI call the
 * button is disabled and a small overlay covers the field, and a finally block undoes both even
 * when the call throws.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef;

public partial class FormImportUzkEdit : FormAppBase2
{
    /// <summary>
    /// Handles both buttons of the country field: Ellipsis opens the country picker and puts the
    /// chosen name in the editor, and Glyph asks the AI to match the typed text to a known country.
    /// </summary>
    private async void slbIm_landomsafw_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Ellipsis)
        {
            FormLand newForm = new FormLand();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
            newForm.EnableSelection(false);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                LandModel selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
                slbIm_landomsafw.Text = selectedItem.la_naam;
            }
            return;
        }
        if (e.Button.Kind != ButtonPredefines.Glyph)
        {
            return;
        }
        // Blank text sends no request, so the field stays as it is.
        if (slbIm_landomsafw.Text.IsNotNullOrWhiteSpace())
        {
            // While the button is disabled a second click cannot start another request during the
            // await.
            e.Button.Enabled = false;
            IOverlaySplashScreenHandle overlayHandle = ShowSmallOverlay(slbIm_landomsafw);
            try
            {
                string suggestion = await LandAiSuggest(slbIm_landomsafw.Text);
                // The prompt asks for 'X' when nothing matches, and then the typed text is kept.
                // Any other reply is written unchanged to both the model and the editor.
                if (suggestion != "X")
                {
                    model.im_landomsafw = suggestion;
                    slbIm_landomsafw.Text = suggestion;
                }
            }
            finally
            {
                e.Button.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }
    }

    /// <summary>
    /// Ellipsis opens the health insurer picker. Only the editor text is set here, and the model is
    /// not assigned directly.
    /// </summary>
    private async void slbIm_zorgverz_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Ellipsis)
        {
            FormZorgVerz newForm = new FormZorgVerz();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
            newForm.EnableSelection(false);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                ZorgVerzModel selectedItem = newForm.GetSelectedList<ZorgVerzModel>().FirstOrDefault();
                slbIm_zorgverz.Text = selectedItem.zv_naam;
            }
        }
    }

    /// <summary>
    /// Ellipsis opens the picker for this field and copies the chosen bm_naam into the editor text.
    /// </summary>
    private async void SlbIm_bemiddel_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Ellipsis)
        {
            FormBemiddel newForm = new FormBemiddel();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
            newForm.EnableSelection(false);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                BemiddelModel selectedItem = newForm.GetSelectedList<BemiddelModel>().FirstOrDefault();
                slbIm_bemiddel.Text = selectedItem.bm_naam;
            }
        }
    }

    /// <summary>
    /// Opens the grid's in-place editor on whichever column is focused, but only when the focused
    /// row is a function row.
    /// </summary>
    private void psbFunctieRename_Click(object sender, EventArgs e)
    {
        if (grdFuncties.GetFocusedObject(grvFuncties) is ImportUzkFunctieModel)
        {
            grvFuncties.ShowEditor();
        }
    }

    private void psbFunctieDelete_Click(object sender, EventArgs e)
    {
        if (!(grdFuncties.GetFocusedObject(grvFuncties) is ImportUzkFunctieModel functie))
        {
            return;
        }
        model.Functies.Remove(functie);
        grdFuncties.RefreshDataSource();
        // Removing an item from the list is not a cell edit, so the form is marked changed by
        // hand.
        base.CurrentRowIsChangedCustom = true;
    }

    private void psbCertRename_Click(object sender, EventArgs e)
    {
        ImportUzkCertModel cert = grdCertificaten.GetFocusedObject(grvCertificaten) as ImportUzkCertModel;
        if (cert != null)
        {
            // Focuses the description column first, so rename always edits that cell whatever
            // column was focused.
            grvCertificaten.FocusedColumn = colcr_oms;
            grvCertificaten.ShowEditor();
        }
    }

    private void psbCertDelete_Click(object sender, EventArgs e)
    {
        ImportUzkCertModel cert = grdCertificaten.GetFocusedObject(grvCertificaten) as ImportUzkCertModel;
        if (cert != null)
        {
            model.Certificaten.Remove(cert);
            grdCertificaten.RefreshDataSource();
            base.CurrentRowIsChangedCustom = true;
        }
    }

    private void grvCertificaten_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (e.Column == colcr_oms && grvCertificaten.GetRow(e.RowHandle) is ImportUzkCertModel cert)
        {
            // Editing the description sets cr_id to 0, so the row no longer keeps the id it had
            // before.
            cert.cr_id = 0;
        }
    }

    /// <summary>
    /// Joins every country name from the repository into a newline-separated list, puts the typed
    /// value into the prompt, and returns the raw chat reply without parsing it.
    /// </summary>
    private async Task<string> LandAiSuggest(string checkValue)
    {
        ILandRepo repo = AppRoot.Get<ILandRepo>();
        string landen = string.Join(Environment.NewLine, (await repo.GetList()).Select((LandModel m) => m.la_naam));
        AIChatModel aIChatModel = new AIChatModel();
        aIChatModel.Prompt = "this is my list of countries:\r\n\r\n" + landen + "\r\n\r\nA user typed '" + checkValue + "', which may be misspelled, have extra characters or be a code. \r\nGive the single country item from my list that the typed value belongs best to. \r\nIf nothing matches, only reply with 'X'";
        AIChatModel cm = aIChatModel;
        return await diversenRepo.AIChat(cm);
    }

    private IOverlaySplashScreenHandle ShowSmallOverlay(Control control)
    {
        // Every option is left at its default except the wait animation, which is set to Line.
        OverlayWindowOptions options = new OverlayWindowOptions(default(bool?), default(bool?), default(Color?), default(Color?), default(double?), null, null, null, default(ImageRotationParams?), default(int?), default(Size?), WaitAnimationType.Line, default(LineAnimationParams?), default(bool?), default(bool?), default(bool?));
        return SplashScreenManager.ShowOverlayForm(control, options);
    }

    /// <summary>
    /// Splits the address field into street, house number and extension. It runs only for the Glyph
    /// button and only when the address text is not blank.
    /// </summary>
    private async void slbIm_adres_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        if (e.Button.Kind != ButtonPredefines.Glyph || !slbIm_adres.Text.IsNotNullOrWhiteSpace())
        {
            return;
        }
        // The split would overwrite a house number or extension that is already filled in, so in
        // that case it only shows an info box.
        if (sleIm_huisnr.Text.IsNotNullOrWhiteSpace() || sleIm_toev.Text.IsNotNullOrWhiteSpace())
        {
            OF.InfoBox(RegelneefStrings.FormImportUzkEdit_AdresSplitsen, RegelneefStrings.FormImportUzkEdit_HuisnrToevAlGevuld, 4000);
            return;
        }
        e.Button.Enabled = false;
        IOverlaySplashScreenHandle overlayHandle = ShowSmallOverlay(slbIm_adres);
        try
        {
            Address address = await SplitAdres(slbIm_adres.Text);
            if (address != null)
            {
                // Each part goes to both the model and the editor. A part missing from the JSON
                // comes back as null and is written as null.
                model.im_adres = address.Street;
                slbIm_adres.Text = address.Street;
                model.im_huisnr = address.HouseNumber;
                sleIm_huisnr.Text = address.HouseNumber;
                model.im_toev = address.Extension;
                sleIm_toev.Text = address.Extension;
            }
        }
        finally
        {
            e.Button.Enabled = true;
            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }
    }

    /// <summary>
    /// Does the same split as the address field, but on the other address, its house number and its
    /// extension.
    /// </summary>
    private async void slbIm_adresafw_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        if (e.Button.Kind != ButtonPredefines.Glyph || !slbIm_adresafw.Text.IsNotNullOrWhiteSpace())
        {
            return;
        }
        if (sleIm_huisnrafw.Text.IsNotNullOrWhiteSpace() || sleIm_toevafw.Text.IsNotNullOrWhiteSpace())
        {
            OF.InfoBox(RegelneefStrings.FormImportUzkEdit_AdresSplitsen, RegelneefStrings.FormImportUzkEdit_HuisnrToevAlGevuld, 4000);
            return;
        }
        e.Button.Enabled = false;
        IOverlaySplashScreenHandle overlayHandle = ShowSmallOverlay(slbIm_adresafw);
        try
        {
            Address address = await SplitAdres(slbIm_adresafw.Text);
            if (address != null)
            {
                model.im_adresafw = address.Street;
                slbIm_adresafw.Text = address.Street;
                model.im_huisnrafw = address.HouseNumber;
                sleIm_huisnrafw.Text = address.HouseNumber;
                model.im_toevafw = address.Extension;
                sleIm_toevafw.Text = address.Extension;
            }
        }
        finally
        {
            e.Button.Enabled = true;
            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }
    }

    /// <summary>
    /// Asks the AI for a JSON object and turns the reply into an Address. A null reply, text that
    /// is not valid JSON, or a null result all return null, and the caller then leaves the fields
    /// unchanged.
    /// </summary>
    private async Task<Address> SplitAdres(string adres)
    {
        AIChatModel aIChatModel = new AIChatModel();
        aIChatModel.Prompt = "The following is an address. It probably is street name, street number and optional extension.\r\nbut it might be containing less or extra info (like postal code, city or country) \r\nThat extra should be ignored.\r\n\r\n" + adres + "\r\n\r\nGive me a json with three items: \"Street\", \"HouseNumber\", \"Extension\", whith values you find in the given adresss. \r\nNo explanation. Nothing else than this json.";
        AIChatModel cm = aIChatModel;
        string suggestion = await diversenRepo.AIChat(cm);
        if (suggestion == null)
        {
            return null;
        }
        // Removes markdown code fences around the reply. For example, a reply of ```json
        // {"Street":"Dorpsstraat","HouseNumber":"12","Extension":"a"} ``` becomes just the braces
        // and their contents.
        string cleanedJson = suggestion.Replace("```json", "").Replace("```", "").Trim();
        Address address;
        try
        {
            address = JsonConvert.DeserializeObject<Address>(cleanedJson);
        }
        catch (JsonException)
        {
            return null;
        }
        if (address == null)
        {
            return null;
        }
        // Each part is passed through Left with the MaxLength of slbIm_adres, sleIm_huisnr and
        // sleIm_toev, for both callers.
        address.Street = address.Street?.Left(slbIm_adres.Properties.MaxLength);
        address.HouseNumber = address.HouseNumber?.Left(sleIm_huisnr.Properties.MaxLength);
        address.Extension = address.Extension?.Left(sleIm_toev.Properties.MaxLength);
        return address;
    }

    /// <summary>
    /// Ellipsis on the education cell opens the education picker for the focused row. Nothing
    /// happens when no education row is focused.
    /// </summary>
    private async void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        GridView view = grvOpleid;
        int rowHandle = view.FocusedRowHandle;
        ImportUzkOpleidModel uzkOpleid = view.GetRow(rowHandle) as ImportUzkOpleidModel;
        if (uzkOpleid == null || e.Button.Kind != ButtonPredefines.Ellipsis)
        {
            return;
        }
        FormOpleid newForm = new FormOpleid();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();
        if (newForm.SelectionIsMade)
        {
            OpleidModel selectedItem = newForm.GetSelectedList<OpleidModel>().FirstOrDefault();
            uzkOpleid.OpleidNaam = selectedItem.op_naam;
            uzkOpleid.OpleidId = selectedItem.op_id;
            // HideEditor closes the cell editor without posting its old text. If that text were
            // posted, grvOpleid_CellValueChanged would fire and clear the OpleidId just set.
            // UpdateCurrentRow then commits the row.
            view.HideEditor();
            view.UpdateCurrentRow();
            grdOpleid.RefreshDataSource();
        }
    }

    private void grvOpleid_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (e.Column == colOpleidNaam && grvOpleid.GetRow(e.RowHandle) is ImportUzkOpleidModel uzkOpleid)
        {
            // Typing a free education name clears the old lookup id, so the row no longer points
            // at the previously chosen education.
            uzkOpleid.OpleidId = null;
            grdOpleid.RefreshDataSource();
        }
    }

    /// <summary>
    /// Target of the JSON deserialization. Its property names match the three keys the prompt asks
    /// for.
    /// </summary>
    private class Address
    {
        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string Extension { get; set; }
    }
}
