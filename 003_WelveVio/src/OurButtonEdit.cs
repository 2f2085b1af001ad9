using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SoltaZa;

namespace WelveVio
{
    /// <summary>
    /// Button editor for picking records in another screen. SelectedId holds the picked record
    /// (-1 for none); OurData holds a picked list whose descriptions Refresh shows as the text.
    /// With InlineDeleteKeyEnabled the Delete key removes the list item under the caret, or, when
    /// there is no list, acts as the Erase button.
    /// </summary>
    [ToolboxBitmap(typeof(ButtonEdit))]
    public class OurButtonEdit : ButtonEdit, ISupportInitialize, IAutoBinding
    {
        private System.ComponentModel.Container components = null;

        public delegate void OurInlineDeletedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after the Delete key removed an item from OurData.
        /// </summary>
        public event OurInlineDeletedEventHandler OurInlineDeleted;

        public OurButtonEdit()
        {
            InitializeComponent();
            OurData = new OurButtonEditData(this);
            this.KeyDown += OurButtonEdit_KeyDown;
        }

        public bool BindByName { get; set; } = true;

        public int SelectedId { get; set; } = -1;

        public string SelectedIdList { get; set; } = "";

        public bool InlineDeleteKeyEnabled { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OurButtonEditData OurData { get; private set; }

        public bool OurReadOnly
        {
            get { return base.Properties.ReadOnly; }
            // Besides making the editor read-only, disables its buttons.
            set
            {
                base.Properties.ReadOnly = value;
                foreach (EditorButton eb in this.Properties.Buttons)
                {
                    eb.Enabled = !value;
                }
            }
        }

        /// <summary>
        /// Clicks the Choose button, as if the user did.
        /// </summary>
        public void ClickEllipsisButton()
        {
            ClickButton(OurEditorButtonKind.Choose);
        }

        private void ClickButton(ButtonPredefines kind)
        {
            foreach (EditorButton eb in this.Properties.Buttons)
            {
                if (eb.Kind == kind && eb.Enabled)
                {
                    this.PerformClick(eb);
                    return;
                }
            }
        }

        private void OurButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (!InlineDeleteKeyEnabled || OurReadOnly || e.KeyCode != Keys.Delete)
            {
                return;
            }
            e.Handled = true;
            if (OurData.Items.Count > 0)
            {
                OurData.RemoveItemAt(this.SelectionStart);
                OurData.Refresh();
                OurData.IsChanged = true;
                OurInlineDeleted?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                ClickButton(OurEditorButtonKind.Erase);
            }
        }

        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

    /// <summary>
    /// The button kinds the screens test for in their ButtonClick handlers.
    /// </summary>
    public static class OurEditorButtonKind
    {
        public const ButtonPredefines Choose = ButtonPredefines.Ellipsis;
        public const ButtonPredefines Erase = ButtonPredefines.Delete;
    }

    /// <summary>
    /// One picked record: its id and the description shown in the editor.
    /// </summary>
    public class OurButtonEditDataItem
    {
        public OurButtonEditDataItem(int id, string text)
        {
            Id = id;
            Text = text;
        }

        public int Id { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// The list of records picked in an OurButtonEdit. Items are kept in the order added, without
    /// removing doubles.
    /// </summary>
    public class OurButtonEditData
    {
        private const string Separator = ", ";
        private readonly OurButtonEdit owner;

        public OurButtonEditData(OurButtonEdit owner)
        {
            this.owner = owner;
        }

        public List<OurButtonEditDataItem> Items { get; } = new List<OurButtonEditDataItem>();

        /// <summary>
        /// Set by the screen after a change to the list, so it knows the list must be saved.
        /// </summary>
        public bool IsChanged { get; set; }

        public void AddItem(OurButtonEditDataItem item)
        {
            Items.Add(item);
        }

        public void ClearItems()
        {
            Items.Clear();
        }

        /// <summary>
        /// The ids joined as "3, 7".
        /// </summary>
        public string IdInList()
        {
            return Items.Select(m => m.Id).ToInList();
        }

        /// <summary>
        /// Shows the descriptions, joined, as the editor text.
        /// </summary>
        public void Refresh()
        {
            owner.Text = string.Join(Separator, Items.Select(m => m.Text));
        }

        /// <summary>
        /// Removes the item whose description holds the given position of the shown text.
        /// </summary>
        internal void RemoveItemAt(int position)
        {
            int start = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                int end = start + (Items[i].Text ?? "").Length + Separator.Length;
                if (position < end || i == Items.Count - 1)
                {
                    Items.RemoveAt(i);
                    return;
                }
                start = end;
            }
        }
    }
}
