/*
 * Builds a form of text editors at runtime from two field lists, header first and body second,
 * each under its own caption label inside a scrollable layout. Every editor writes its text into
 * one of two public dictionaries, keyed by field key, and raises FieldValueChanged. Because
 * FillForm never clears those dictionaries, refilling with the same keys puts the earlier entries
 * back into the new editors. FieldsMustBeFilledIn and FieldHintsEnabled are read only while
 * editors are being built, so set them before calling FillForm. When required fields are on, each
 * editor gets a not-blank rule, and DoValidate checks those rules.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Regelneef
{
    public class CtrlTemplateForm : UserControl
    {
        private XtraScrollableControl xtraScrollableControl;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private DXValidationProvider dxValidationProvider;
        private IContainer components = null;

        public delegate void FieldValueChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised after every editor value change, with this control as sender and null as the
        /// event args.
        /// </summary>
        public event FieldValueChangedEventHandler FieldValueChanged;

        /// <summary>
        /// Body values keyed by field key; entries stay across FillForm calls and prefill any new
        /// editor whose key matches.
        /// </summary>
        public readonly Dictionary<string, string> EnteredBodyFieldValues = new Dictionary<string, string>();
        /// <summary>
        /// Header values, kept the same way as the body values and passed to the header group's
        /// editors.
        /// </summary>
        public readonly Dictionary<string, string> EnteredHeaderFieldValues = new Dictionary<string, string>();
        /// <summary>
        /// Read only while FillForm builds editors, so changing it afterwards does not affect
        /// editors already shown.
        /// </summary>
        public bool FieldsMustBeFilledIn = false;
        public bool FieldHintsEnabled = true;

        protected virtual void OnFieldValueChanged()
        {
            // Handlers receive null for e, so they must not read from the event args.
            if (FieldValueChanged != null)
                FieldValueChanged?.Invoke(this, null);
        }

        public CtrlTemplateForm()
        {
            InitializeComponent();
        }

        private void CtrlTemplateForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The old validation rules are removed while the old editors are still in
        /// layoutControl.Controls, because Clear takes those editors out afterwards.
        /// </summary>
        public void FillForm(List<WabTemplateFieldModel> headerFields, List<WabTemplateFieldModel> bodyFields)
        {
            if (FieldsMustBeFilledIn)
                ClearValidationForCurrentEditors();

            // BeginUpdate with EndUpdate in finally stops the layout recalculating for each added
            // item and makes sure updates resume even if building fails.
            this.layoutControl.BeginUpdate();
            try
            {
                this.layoutControl.Clear();
                this.layoutControl.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
                this.layoutControl.Root.GroupBordersVisible = false;
                this.layoutControl.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(8);

                // Header fields are added before body fields, so they appear above them.
                AddControls(headerFields, SoltaZaStrings.Kop, EnteredHeaderFieldValues);
                AddControls(bodyFields, SoltaZaStrings.Body, EnteredBodyFieldValues);
            }
            finally
            {
                this.layoutControl.EndUpdate();
            }

            // Set after the editors exist, so the new rules are checked automatically as editors
            // lose focus.
            dxValidationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
        }

        private void AddControls(List<WabTemplateFieldModel> fields, string groupName, Dictionary<string, string> enteredFieldValues)
        {
            // An empty list adds nothing at all, not even the group's caption label.
            if (fields.Count > 0)
            {
                var label = new SimpleLabelItem()
                {
                    Text = groupName + ":",
                    AllowHotTrack = false,
                    TextAlignMode = TextAlignModeItem.AutoSize,
                    Padding = new DevExpress.XtraLayout.Utils.Padding(2)
                };

                this.layoutControl.Root.Add(label);

                foreach (var field in fields)
                {
                    // Tag carries the field key so the shared change handler knows which
                    // dictionary entry to update.
                    var textEdit = new TextEdit()
                    {
                        Name = "txt_" + field.Key,
                        Tag = field.Key
                    };

                    if (FieldHintsEnabled)
                        textEdit.Properties.NullText = SoltaZaStrings.Bijvoorbeeld + " '" + field.Example + "'";

                    if (FieldsMustBeFilledIn)
                        AddRequiredRule(textEdit, field.Label);

                    // The stored value is set before the change handler is attached, so prefilling
                    // neither raises FieldValueChanged nor rewrites the dictionary.
                    if (enteredFieldValues.TryGetValue(field.Key, out var fieldValue))
                        textEdit.EditValue = fieldValue;

                    textEdit.EditValueChanged += (s, e) =>
                    {
                        var editor = (TextEdit)s;
                        // Stores the editor's Text into the dictionary captured for this group,
                        // adding the key on the first edit.
                        enteredFieldValues[(string)editor.Tag] = editor.Text;
                        OnFieldValueChanged();
                    };

                    // Each item is appended below the previous one, with the field label as a
                    // caption placed above its editor.
                    var addedItem = this.layoutControl.AddItem(field.Label, textEdit);
                    addedItem.Name = "item_" + field.Key;
                    addedItem.TextLocation = DevExpress.Utils.Locations.Top;
                    addedItem.TextAlignMode = TextAlignModeItem.AutoSize;
                    addedItem.TextToControlDistance = 4;
                }
            }
        }

        private void AddRequiredRule(DevExpress.XtraEditors.BaseEdit editor, string fieldLabel)
        {
            // A blank editor fails with a critical error, for example "Naam is required".
            var rule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorText = fieldLabel + " is required",
                ErrorType = ErrorType.Critical
            };

            this.dxValidationProvider.SetValidationRule(editor, rule);
        }

        private void ClearValidationForCurrentEditors()
        {
            foreach (var baseEdit in this.layoutControl.Controls.OfType<BaseEdit>())
            {
                dxValidationProvider.RemoveControlError(baseEdit);
                dxValidationProvider.SetValidationRule(baseEdit, null);
            }
        }

        public bool DoValidate()
        {
            // Runs every rule currently set on this provider and returns the provider's combined
            // result.
            return dxValidationProvider.Validate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The validation provider was created with components as its container, so it is
                // disposed here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.xtraScrollableControl = new XtraScrollableControl();
            this.layoutControl = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.dxValidationProvider = new DXValidationProvider(this.components);
            this.xtraScrollableControl.SuspendLayout();
            ((ISupportInitialize)this.layoutControl).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.dxValidationProvider).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Controls.Add(this.layoutControl);
            this.xtraScrollableControl.Dock = DockStyle.Fill;
            this.xtraScrollableControl.Location = new Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new Size(322, 289);
            this.xtraScrollableControl.TabIndex = 0;
            // 
            // layoutControl
            // 
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new Size(322, 289);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new Size(322, 289);
            this.Root.TextVisible = false;
            // 
            // CtrlTemplateForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl);
            this.Name = "CtrlTemplateForm";
            this.Size = new Size(322, 289);
            this.Load += new EventHandler(this.CtrlTemplateForm_Load);
            this.xtraScrollableControl.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.dxValidationProvider).EndInit();
            this.ResumeLayout(false);
        }
    }
}
