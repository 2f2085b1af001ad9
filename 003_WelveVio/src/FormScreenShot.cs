/*
 * Shows a screenshot image set through ImageScreenShot and lets the user print it, copy it to the
 * clipboard or cancel, and each of the three buttons closes the form after its action. Printing
 * goes through ToPrinter, which attaches Screenshot_PrintPage to a new print document. The print
 * and clipboard paths do nothing with the picture when no image is set.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WelveVio {
    public partial class FormScreenShot : FormBase
    {
        private Image imageScreenShot;
        public Image ImageScreenShot { get { return imageScreenShot; } set { imageScreenShot = value; } }

        #region Initialization

        public FormScreenShot() {
            InitializeComponent();
        }

        /// <summary>
        /// On load the form takes its icon from the application shell form and centers itself.
        /// </summary>
        private void FormFileExists_Load(object sender, EventArgs e) {
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
            Center();
        }

        private void ToClipBoard() {
            if(imageScreenShot != null) {
                Clipboard.SetImage(ImageScreenShot);
            }
        }
        #endregion
        #region Methods

        protected void ToPrinter() {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(Screenshot_PrintPage);
            pd.DocumentName = LibClass.Instance.AppName + " screenshot";
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;
            printDialog.UseEXDialog = true;

            DialogResult result = printDialog.ShowDialog();
            if(result == DialogResult.OK) {
                pd.Print();
            }
        }

        /// <summary>
        /// Scales the image to the page width less 100 units and keeps its aspect ratio: a 1000 x
        /// 600 image on an 850-wide page is drawn 750 wide and 450 high, at offsets 50 and 75.
        /// </summary>
        protected void Screenshot_PrintPage(object sender, PrintPageEventArgs e) {
            if(imageScreenShot != null) {
                int topMargin = 50;
                int leftMargin = 75;
                int imageWidth = e.PageBounds.Width - (2 * topMargin) ;
                int imageHeight = imageScreenShot.Size.Height * imageWidth / imageScreenShot.Size.Width;
                e.Graphics.DrawImage(imageScreenShot, topMargin, leftMargin, imageWidth, imageHeight);

            }
        }

        #endregion Methods

        #region Control Events

        private void psbCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The form closes whether or not the print dialog was confirmed.
        /// </summary>
        private void psbPrint_Click(object sender, EventArgs e) {
            ToPrinter();
            Close();
        }

        private void psbClipBoard_Click(object sender, EventArgs e) {
            ToClipBoard();
            Close();
        }
        #endregion Control Events

	}
}
