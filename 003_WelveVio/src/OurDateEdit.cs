/*
 * Wraps the DevExpress date editor with a day-month-year mask, a 1900 to 2079 range and shortcuts
 * that fill in today's date. The settings and event handlers are applied in
 * ISupportInitialize.EndInit, so they take effect only after that call runs once initialization
 * ends. Up/Down on a null value and Ctrl+click on an empty value set today's date. Double-click
 * passes F4 to the editor unless it is read-only. OurReadOnly keeps the read-only flag and the
 * editor buttons in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace WelveVio
{
    /// <summary>
    /// Our date edit with auto-binding support.
    /// </summary>
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.DateEdit))]
    public class OurDateEdit : DevExpress.XtraEditors.DateEdit, ISupportInitialize, IAutoBinding
    {
        #region Bind

        public bool BindByName { get; set; } = true;

        #endregion

        #region Constructors

        public OurDateEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #endregion

        #region ISupportInitialize Members
        void ISupportInitialize.BeginInit()
        {
            return;
        }

        void ISupportInitialize.EndInit()
        {
            // The mask, display format, range and size set here overwrite whatever the designer
            // assigned before EndInit.
            Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            Properties.Mask.EditMask = "dd-MM-yyyy";
            Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            Properties.ShowWeekNumbers = true;
            Properties.MaxValue = new DateTime( 2079, 1, 1 );
            Properties.MinValue = new DateTime( 1900, 1, 1 );
            Size = new System.Drawing.Size(80, 21);

            // Each EndInit call attaches these handlers again.
            DoubleClick += OurDateEdit_DoubleClick;
            Click += OurDateEdit_Click;
            KeyDown += OurDateEdit_KeyDown;
        }

        #endregion

        #region Events

        private void OurDateEdit_KeyDown( object sender, KeyEventArgs e )
        {
            var de = sender as DateEdit;
            // Only a null EditValue qualifies; an arrow key on an existing date goes on to the
            // default handling.
            if( de.EditValue == null & ( e.KeyValue == (int)Keys.Down || e.KeyValue == (int)Keys.Up ) )
            {
                de.EditValue = DateTime.Now.Date;
                // Marking the key handled stops the editor from also processing the arrow after
                // today's date is set.
                e.Handled = true;
            }
        }

        private void OurDateEdit_DoubleClick( object sender, EventArgs e )
        {
            if( !Properties.ReadOnly )
            {
                // The synthetic F4 goes through SendKey, the same path as a real key press.
                KeyEventArgs k = new KeyEventArgs( Keys.F4 );
                SendKey( k );
            }
        }

        public bool IsEmpty
        {
            get
            {
                // After EndInit, MinValue is 1900-01-01, so a date of 1900-01-01 counts as empty,
                // as does DateTime.MinValue.
                return DateTime == Properties.MinValue || DateTime == DateTime.MinValue;
            }
        }

        private void OurDateEdit_Click( object sender, EventArgs e )
        {
            // Both conditions must hold: with Ctrl held, clicking a field that already has a real
            // date leaves it unchanged.
            if( ( ModifierKeys & Keys.Control ) != 0 && IsEmpty )
            {
                DateTime = DateTime.Now.Date;
            }
        }

        public bool OurReadOnly
        {
            get { return Properties.ReadOnly; }
            set
            {
                Properties.ReadOnly = value;

                // Disabling every button together with ReadOnly means the buttons cannot be used
                // while the text is locked.
                foreach( EditorButton btn in Properties.Buttons )
                {
                    btn.Enabled = !value;
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
