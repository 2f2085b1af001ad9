/*
 * DevExpress editor subclasses that share a few defaults: a 20-pixel height, a BindByName flag
 * that starts true, and a Text setter that moves the caret to the start. Each class lists
 * ISupportInitialize again, so designer calls made through that interface run the bodies here
 * instead of the base editor's. Setting the height in EndInit overrides designer values, while
 * setting it in BeginInit only gives defaults. The lookup editor adds popup sizing, a column
 * helper and a read-only switch that also disables its buttons. The memo editor adds prepending of
 * a stamp line.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WelveVio
{
    /// <summary>
    /// Its EndInit runs after the designer has applied its properties, so the disabled AutoHeight
    /// and the 20-pixel height win over any designer values.
    /// </summary>
    [ToolboxBitmap(typeof(FontEdit))]
    public class OurFontEdit : FontEdit, ISupportInitialize, IAutoBinding
    {
        private System.ComponentModel.Container components = null;

        public OurFontEdit()
        {
            InitializeComponent();
        }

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

        private bool bindByName = true;
        #region IAutoBinding Members

        public bool BindByName
        {
            get { return bindByName; }
            set { bindByName = value; }
        }

        #endregion
        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            this.Properties.AutoHeight = false;
            this.Size = new Size(Size.Width, 20);
        }

        #endregion
        /// <summary>
        /// After setting the text, Select(0, 0) puts the caret at the start with nothing selected,
        /// so long values show their beginning.
        /// </summary>
        public override string Text
        {
            set
            {
                base.Text = value;
                this.Select(0, 0);
            }
            get
            {
                return base.Text;
            }
        }
    }

    /// <summary>
    /// Its BeginInit runs before the designer assigns properties, so the height, the integer-only
    /// IsFloatValue and the edit mask act as defaults that later designer assignments can replace.
    /// </summary>
    [ToolboxBitmap(typeof(SpinEdit))]
    public class OurSpinEdit : SpinEdit, ISupportInitialize, IAutoBinding
    {
        private System.ComponentModel.Container components = null;

        public OurSpinEdit()
        {
            InitializeComponent();
        }
        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
            this.Size = new Size(Size.Width, 20);
            this.Properties.IsFloatValue = false;
            this.Properties.Mask.EditMask = "N00";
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

        private bool bindByName = true;
        #region IAutoBinding Members

        public bool BindByName
        {
            get { return bindByName; }
            set { bindByName = value; }
        }

        #endregion
        public override string Text
        {
            set
            {
                base.Text = value;
                this.Select(0, 0);
            }
            get
            {
                return base.Text;
            }
        }
    }
    [ToolboxBitmap(typeof(LookUpEdit))]
    public class OurLookUpEdit : LookUpEdit, ISupportInitialize
    {
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Holds the EditValue property name as a constant produced by nameof, so binding code can
        /// refer to it without a string literal.
        /// </summary>
        public static class Props
        {
            public const string EditValue = nameof(OurLookUpEdit.EditValue);
        }

        private bool popupWidthSameAsControlWidth = true;
        public bool PopupWidthSameAsControlWidth
        {
            get { return popupWidthSameAsControlWidth; }
            set { popupWidthSameAsControlWidth = value; }
        }
        /// <summary>
        /// Hides the popup header and allows a narrow popup through the small minimum size. The
        /// popup width set here uses the width at construction, so QueryPopUp corrects it each time
        /// the popup opens.
        /// </summary>
        public OurLookUpEdit()
        {
            InitializeComponent();
            this.Properties.ShowHeader = false;
            this.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.Properties.PopupWidth = this.Width;
            this.Size = new Size(Size.Width, 20);
            this.QueryPopUp += OurLookUpEdit_QueryPopUp;
        }

        /// <summary>
        /// Runs before each popup opens and matches the popup to the control's current width,
        /// unless PopupWidthSameAsControlWidth has been turned off.
        /// </summary>
        private void OurLookUpEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (PopupWidthSameAsControlWidth)
            {
                this.Properties.PopupWidth = this.Size.Width;
            }
        }
        /// <summary>
        /// Adds one column for the current DisplayMember, so DisplayMember must be set before the
        /// call. The column is as wide as the control and sorted ascending unless sort is false, in
        /// which case the sort order is None. The column is returned so the caller can adjust it.
        /// </summary>
        public LookUpColumnInfo AddLookUpColumnInfo(bool sort = true)
        {
            ColumnSortOrder co = ColumnSortOrder.Ascending;
            if ( !sort )
            {
                co = ColumnSortOrder.None;
            }
            LookUpColumnInfo li = new LookUpColumnInfo(this.Properties.DisplayMember, "", this.Width, FormatType.None, "", true, HorzAlignment.Default, co);
            this.Properties.Columns.AddRange(new LookUpColumnInfo[] {
					li});
            return li;
        }
        /// <summary>
        /// Besides setting ReadOnly, enables or disables every editor button so the buttons follow
        /// the read-only state.
        /// </summary>
        public bool OurReadOnly
        {
            get { return base.Properties.ReadOnly;}
            set 
            { 
                base.Properties.ReadOnly = value;
                foreach (EditorButton eb in this.Properties.Buttons)
                {
                    eb.Enabled = !value;
                }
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
    /// Like OurFontEdit, it disables AutoHeight and fixes the height at 20 in EndInit, after the
    /// designer's own settings.
    /// </summary>
    [ToolboxBitmap(typeof(ComboBoxEdit))]
    public class OurComboBoxEdit : ComboBoxEdit, ISupportInitialize, IAutoBinding
    {
        private System.ComponentModel.Container components = null;

        public OurComboBoxEdit()
        {
            InitializeComponent();
        }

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

        private bool bindByName=true;
        #region IAutoBinding Members

        public bool BindByName
        {
            get { return bindByName; }
            set { bindByName=value; }
        }

        #endregion
        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            this.Properties.AutoHeight = false;
            this.Size = new Size(Size.Width, 20);
        }

        #endregion
        public override string Text
        {
            set
            {
                base.Text = value;
                this.Select(0, 0);
            }
            get
            {
                return base.Text;
            }
        }
    }
    /// <summary>
    /// ISupportInitialize is listed but both bodies are empty, so no height is forced on this
    /// multi-line editor.
    /// </summary>
    [ToolboxBitmap(typeof(MemoEdit))]
    public class OurMemoEdit : MemoEdit, ISupportInitialize, IAutoBinding
    {
        private System.ComponentModel.Container components = null;

        public OurMemoEdit()
        {
            InitializeComponent();
        }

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

        private bool bindByName=true;
        #region IAutoBinding Members

        public bool BindByName
        {
            get { return bindByName; }
            set { bindByName = value; }
        }

        #endregion
        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion
        public override string Text
        {
            set
            {
                base.Text = value;
                this.Select(0, 0);
            }
            get
            {
                return base.Text;
            }
        }
        /// <summary>
        /// Geeft stempel toe aan boven inhoud
        /// </summary>
        /// <param name="stamp">Stempelaanduiding</param>
        public void AddStamp(string stamp)
        {
            // Places the caret two characters before the end of the stamp; for example, a
            // 6-character stamp gives caret position 4.
            int cursorPos = stamp.Length - 2;
            AddStamp(stamp, cursorPos);
        }
        /// <summary>
        /// Puts the stamp on top of the existing text and adds a line break only when there was
        /// text. For example, stamp X over old gives X, a line break, then old. The final Select
        /// replaces the caret position that the Text setter left at 0.
        /// </summary>
        public void AddStamp(string stamp , int cursorPos)
        {
            string text = this.Text;
            if (text.Length > 0)
            {
                stamp += "\r\n";
            }
            this.Text = stamp + text;
            this.Focus();
            this.Select(cursorPos, 0);
        }    
    }
}
