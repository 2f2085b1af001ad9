/*
 * Lists message templates in a grid, lets the user create, copy, edit, delete and resync them, and
 * in select mode lets the user fill in the template's parameters and accept one. BeforeShow binds
 * mainList to the grid and loads it through GetData, which also runs on template notifications,
 * grid refresh requests and the refresh button. Focusing a row sets currentDisplayModel, rebuilds
 * its header and body fields from the stored parameter data, and fills both the entry control and
 * the preview. Each field edit re-renders the merged texts. Selecting writes the entered values
 * onto the fields and accepts the selection.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormWabTemplate : FormAppBase2
    {

        

        #region Fields

        /// <summary>
        /// Resolved once in the constructor; GetData, the delete handler and the refresh handler
        /// all use it.
        /// </summary>
        private IWabRepo repo;

        /// <summary>
        /// Bound as the grid's DataSource in BeforeShow. GetData passes it, together with the newly
        /// built rows, to RefreshFromNewList and never assigns a new list to this field.
        /// </summary>
        private List<WabTemplateDisplayModel> mainList;

        /// <summary>
        /// Set only when a non-null row gains focus and never cleared, so it can still hold the
        /// last focused template. psbSelect_Click does nothing while it is null.
        /// </summary>
        WabTemplateDisplayModel currentDisplayModel;

        #endregion

        #region Constructor and destructor

        public FormWabTemplate()
        {
            // Must run first, because the lines below configure grvMain and ctrlTemplateForm,
            // which it creates.
            InitializeComponent();

            //Data porvider instantiƫren
            this.mainList = new List<WabTemplateDisplayModel>();
            this.repo = AppRoot.Get<IWabRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;

            grvMain.OptionsDetail.EnableMasterViewMode = false;

            this.UserPermString = "FORMBEMIDDEL";


            // Every template notification reloads the whole list, whatever its content. Dispose
            // undoes this registration.
            Messenger.Default.Register<WabTemplateNotification>(this, HandleTemplateNotification);


            // Each value typed into the entry control updates the merged texts and the preview
            // through CtrlTemplateForm_FieldValueChanged.
            ctrlTemplateForm.FieldValueChanged += CtrlTemplateForm_FieldValueChanged;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unregistration happens only on the disposing path, next to the release of
            // components.
            if (disposing)
                Messenger.Default.Unregister(this);
            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The list is bound before GetData is awaited, so the loaded rows land in the list the
        /// grid already shows. Select mode hides the editing buttons and makes field entry
        /// mandatory. The permission checks that follow can only hide more buttons; they never show
        /// one again.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.DataSource = mainList;

            await GetData();

            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Template);

                ctrlTemplateForm.FieldsMustBeFilledIn = true;

                psbEdit.Visible = false;
                psbNew.Visible = false;
                psbDelete.Visible = false;
                psbCopy.Visible = false;
                psbRefresh.Visible = false;
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.WhatsAppTemplates, true);

                psbSelect.Visible = false;

                ctrlTemplateForm.FieldsMustBeFilledIn = false;
            }

            if (!this.UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }

            if (!this.UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }

            if (!this.UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }

            // Whenever View is granted, the edit button is relabelled, while psbEdit_Click still
            // opens the same edit form.
            if (this.UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }


        }

        /// <summary>
        /// Seeds the entry control's two dictionaries with each field's Entered value under its
        /// Key, so earlier input reappears. An existing entry with the same key is overwritten.
        /// Keys already in the dictionaries but absent from the model stay as they are.
        /// </summary>
        public void TakeValuesFromLastSelection(WabTemplateDisplayModel model)
        { 
            foreach(var field in model.Model.BodyFields)
            {
                ctrlTemplateForm.EnteredBodyFieldValues[field.Key] = field.Entered; 
            }

            foreach (var field in model.Model.HeaderFields)
            {
                ctrlTemplateForm.EnteredHeaderFieldValues[field.Key] = field.Entered;
            }

        }


        /// <summary>
        /// Uses default criteria and wraps each returned WabTemplateModel in a
        /// WabTemplateDisplayModel before handing the rows to the grid.
        /// </summary>
        private async Task GetData()
        {
            // Get query criteria
            WabRepoTemplateGetListCriteria crit = new WabRepoTemplateGetListCriteria();

            // Query DB
            List<WabTemplateModel> newListBase = await repo.TemplateGetList(crit);

            // Create display array
            List<WabTemplateDisplayModel> newList = newListBase.Select(m => new WabTemplateDisplayModel(m)).ToList();

            // Refresh array
            grdMain.RefreshFromNewList(grvMain, mainList, newList);

        }

        private async void HandleTemplateNotification(WabTemplateNotification notifymodel)
        {
            await GetData();
        }





        #endregion

        #region New, edit and delete

        /// <summary>
        /// Runs only with Insert permission. MainId 0 together with a fresh model marks a new
        /// record. The defaults fill language, category, parameter format and header format before
        /// the edit form opens.
        /// </summary>
        private async void psbNew_Click(object sender, EventArgs e)
        {
            if (this.UserPermItem.Insert)
            {
                WabTemplateModel template = new WabTemplateModel();

                template.wt_language = "nl";
                template.wt_category = "Utility";
                template.wt_parameterFormat = "Named";
                template.wt_headerFormat = "Text";

                FormWabTemplateEdit newForm = new FormWabTemplateEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.MainId = 0;
                newForm.Model = template;
                await newForm.Show();
            }

        }

        /// <summary>
        /// The focused template's Clone() result gets wt_id 0 and MainId 0, so the edit form
        /// receives it as a new record carrying the copied content. Nothing happens when no row is
        /// focused.
        /// </summary>
        private async void psbCopy_Click(object sender, EventArgs e)
        {
            if (this.UserPermItem.Insert)
            {
                WabTemplateDisplayModel? model = grdMain.GetFocusedObject(grvMain) as WabTemplateDisplayModel;

                if (model != null)
                {
                    WabTemplateModel clone = model.Model.Clone();

                    clone.wt_id = 0;

                    FormWabTemplateEdit newForm = new FormWabTemplateEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    newForm.MainId = 0;
                    newForm.Model = clone;
                    await newForm.Show();
                }
            }

        }


        /// <summary>
        /// Reached from the button and from the grid's OurChoose event. The edit form gets the
        /// result of Clone() and that result's wt_id as MainId.
        /// </summary>
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            if (this.UserPermItem.ViewOrEdit)
            {
                WabTemplateDisplayModel? model = grdMain.GetFocusedObject(grvMain) as WabTemplateDisplayModel;

                if (model != null)
                {
                    WabTemplateModel clone = model.Model.Clone();
                    FormWabTemplateEdit newForm = new FormWabTemplateEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    newForm.MainId = clone.wt_id;
                    newForm.Model = clone;            
                    await newForm.Show();
                }
            }

        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        #endregion

        #region Properties

        public WabTemplateDisplayModel CurrentDisplayModel
        {
            get { return currentDisplayModel; }
        }
        #endregion

        /// <summary>
        /// The delete request goes out under the first entry from GetWabNumberList, identified by
        /// template name and wt_metaId. If the number list is empty, nothing happens and no message
        /// is shown. A successful delete sends the "BEMIDDEL" refresh message.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            WabTemplateDisplayModel? model = grdMain.GetFocusedObject(grvMain) as WabTemplateDisplayModel;

            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormWabTemplate_VerwDoorgaan, false))
                {
                    List<WabNumberModel> numberList = await AppClass.Instance.AppLists.GetWabNumberList();

                    if (!numberList.IsNullOrEmpty())
                    {
                        using (new HourGlass())
                        {
                            if (await repo.TemplateDelete(numberList[0].wn_id, model.Model.wt_name, model.Model.wt_metaId))
                            {
                                MessengerHelper.SendOurRefreshMessage("BEMIDDEL");
                            }
                            else
                            {
                                AppFunctions.ToonInfoVerwijderenMislukt();
                            }
                        }
                    }
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// The finally block re-enables the button and closes the overlay even if TemplateRefresh
        /// or GetData throws. With no number entries, only the overlay flashes.
        /// </summary>
        private async void psbRefresh_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle overlayHandle = AppFunctions.ShowSmallOverlay(psbRefresh);

            try
            {
                psbRefresh.Enabled = false;

                List<WabNumberModel> numberList = await AppClass.Instance.AppLists.GetWabNumberList();

                if (!numberList.IsNullOrEmpty())
                {
                    await repo.TemplateRefresh(numberList[0].wn_id);

                    await GetData();
                }
            }
            finally
            {
                psbRefresh.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }

        }

        /// <summary>
        /// PrepareTemplateFields must run before FillForm, because FillForm receives the
        /// HeaderFields and BodyFields lists that it rebuilds. A null focused object leaves the
        /// preview, the form and currentDisplayModel unchanged.
        /// </summary>
        private void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            WabTemplateDisplayModel? model = grdMain.GetFocusedObject(grvMain) as WabTemplateDisplayModel;

            if (model != null)
            {
                 currentDisplayModel = model;

                //Preview
                ctrlMessagePreview.ShowPreview(currentDisplayModel);

                //Fields
                PrepareTemplateFields(currentDisplayModel);

                ctrlTemplateForm.FillForm(currentDisplayModel.Model.HeaderFields, currentDisplayModel.Model.BodyFields);
            }
        }

        /// <summary>
        /// Clears and rebuilds both field lists. Positional examples take precedence; named
        /// parameters are used only when there are no positional ones. Parameter parsing and the
        /// named-parameter additions read currentDisplayModel, so displayModel must be that same
        /// object, as it is when called from the focus handler. An empty or whitespace parameter
        /// string leaves its list empty.
        /// </summary>
        private void PrepareTemplateFields(WabTemplateDisplayModel displayModel)
        {
            displayModel.Model.HeaderFields.Clear();

            if (displayModel.Model.wt_headerParams.IsNotNullOrWhiteSpace())
            {
                WabTemplateComponentParameterExample paramData = WabHelper.GetParamInfo(currentDisplayModel.Model.wt_headerParams!);

                if (!paramData.HeaderText.IsNullOrEmpty())
                {
                    // Key is built from i before Label's i++ increments it. For a template "Order"
                    // in "nl" with two examples, this gives keys Order_nl_1 and Order_nl_2,
                    // labelled "1" and "2".
                    int i = 1;

                    foreach (string example in paramData.HeaderText)
                    {
                        displayModel.Model.HeaderFields.Add(new WabTemplateFieldModel
                        {
                            Key = GetGlobalFieldKey(displayModel.Model, i.ToString()),
                            Label = string.Format("{0}", i++),
                            Example = example
                        });
                    }
                }
                else if (!paramData.HeaderTextNamedParameters.IsNullOrEmpty())
                {
                    foreach (var namedParam in paramData.HeaderTextNamedParameters)
                    {
                        currentDisplayModel.Model.HeaderFields.Add(new WabTemplateFieldModel
                        {
                            Key = GetGlobalFieldKey(displayModel.Model, namedParam.Name!),
                            Label = namedParam.Name ?? "",
                            Example = namedParam.Example,
                        });
                    }
                }
            }

            // Body fields are rebuilt independently of the header; a template can have positional
            // parameters in one part and named parameters in the other.
            displayModel.Model.BodyFields.Clear();

            if (displayModel.Model.wt_bodyParams.IsNotNullOrWhiteSpace())
            {
                WabTemplateComponentParameterExample paramData = WabHelper.GetParamInfo(currentDisplayModel.Model.wt_bodyParams!);

                if (!paramData.BodyText.IsNullOrEmpty())
                {
                    int i = 1;

                    // Only the first example row, BodyText[0], becomes fields; any further rows
                    // are ignored.
                    foreach (var example in paramData.BodyText[0])
                    {
                        displayModel.Model.BodyFields.Add(new WabTemplateFieldModel
                        {
                            Key = GetGlobalFieldKey(displayModel.Model, i.ToString()),
                            Label = string.Format("{0}", i++),
                            Example = example
                        });
                    }
                }
                else if (!paramData.BodyTextNamedParameters.IsNullOrEmpty())
                {
                    foreach (var namedParam in paramData.BodyTextNamedParameters)
                    {
                        currentDisplayModel.Model.BodyFields.Add(new WabTemplateFieldModel
                        {
                            Key = GetGlobalFieldKey(displayModel.Model, namedParam.Name!),
                            Label = namedParam.Name ?? "",
                            Example = namedParam.Example,
                        });
                    }
                }
            }

        }



        /// <summary>
        /// Joins name, language and key with underscores, so the same key in two templates or
        /// languages stays distinct. With an empty key it returns the "name_language_" prefix,
        /// which CtrlTemplateForm_FieldValueChanged passes to the renderer.
        /// </summary>
        private string GetGlobalFieldKey(WabTemplateModel model, string key)
        {
            return model.wt_name + "_" + model.wt_language + "_" + key;
        }

        /// <summary>
        /// Re-renders the header and body from the focused row, not from currentDisplayModel, using
        /// the key prefix and the entered values, then refreshes the preview.
        /// </summary>
        private void CtrlTemplateForm_FieldValueChanged(object sender, EventArgs e)
        {
            WabTemplateDisplayModel? displayModel = grdMain.GetFocusedObject(grvMain) as WabTemplateDisplayModel;

            if (displayModel != null)
            {
                displayModel.HeaderTextMerged = WabTemplateParser.RenderFilledOnly(displayModel.Model.wt_headerText, GetGlobalFieldKey(displayModel.Model, ""), ctrlTemplateForm.EnteredHeaderFieldValues);
                displayModel.BodyTextMerged = WabTemplateParser.RenderFilledOnly(displayModel.Model.wt_bodyText, GetGlobalFieldKey(displayModel.Model, ""), ctrlTemplateForm.EnteredBodyFieldValues);

                ctrlMessagePreview.UpdatePreview();
            }


        }

        /// <summary>
        /// Only a status exactly equal to "APPROVED" passes; the comparison is case-sensitive. A
        /// field is updated only when its Key has an entered value; any other field keeps its
        /// previous Entered value. AcceptSelection is reached only after DoValidate succeeds.
        /// </summary>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            if (currentDisplayModel == null)
            {
                return;
            }

            bool ok = true;

            if (currentDisplayModel.Model.wt_status != "APPROVED")
            {
                OF.InfoBox(this.Text, RegelneefStrings.FormWabTemplate_AlleenGoedgekeurd);
                ok = false;
            }

            if (ok)
            {
                if (ctrlTemplateForm.DoValidate())
                {
                    // Header
                    foreach (var field in currentDisplayModel.Model.HeaderFields)
                    {
                        if (ctrlTemplateForm.EnteredHeaderFieldValues.TryGetValue(field.Key, out string? enteredValue))
                        {
                            field.Entered = enteredValue;
                        }
                    }

                    // Body
                    foreach (var field in currentDisplayModel.Model.BodyFields)
                    {
                        if (ctrlTemplateForm.EnteredBodyFieldValues.TryGetValue(field.Key, out string? enteredValue))
                        {
                            field.Entered = enteredValue;
                        }
                    }

                    // OK, leave form
                    this.AcceptSelection();
                }
            }

        }

        /// <summary>
        /// Only the status column is styled. REJECTED and PENDING rows get bold text. Their colour
        /// changes only on unselected rows, so selected rows keep the selection colours. Every
        /// other status keeps the default style.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column == colwt_status)
            {
                WabTemplateDisplayModel model = grvMain.GetRow(e.RowHandle) as WabTemplateDisplayModel;

                if (model != null)
                {
                    if (model.Model.wt_status == "REJECTED")
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        if (!grvMain.IsRowSelected(e.RowHandle))
                            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                    }
                    else if (model.Model.wt_status == "PENDING")
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        if (!grvMain.IsRowSelected(e.RowHandle))
                            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
                    }
                }
            }
        }
    }


}
