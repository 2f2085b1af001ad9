/*
 * Shows a QR image and a setup code taken from a login result. OK sets UserIsReadyToEnterKey
 * before closing. Cancel or closing the window leaves it false.
 */
using RegelneefShared;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Regelneef {
    public partial class FormSetup2Fa : Form {
        public bool UserIsReadyToEnterKey { get; set; }

        public FormSetup2Fa(WebLoginResultModel loginResult) {
            InitializeComponent();
            // The data group takes everything after the first comma of the data URI, so
            // "data:image/png;base64,QUJD" yields "QUJD".
            var x = Regex.Match(loginResult.mfaQrCode, @"data:image/(?<type>.+?),(?<data>.+)").Groups["data"].Value;
            var buffer = Convert.FromBase64String(x);
            // The stream is disposed after the Bitmap built from it has been copied.
            using (MemoryStream ms = new MemoryStream(buffer))
            using (var decoded = new System.Drawing.Bitmap(ms)) {
                // A Bitmap loaded from a stream needs that stream for its lifetime, so an
                // independent copy is kept.
                this.picQrCode.Image = new System.Drawing.Bitmap(decoded);
            }

            sleSetupCode.Text = loginResult.mfaSetupCode;
        }

        private void psbOk_Click(object sender, EventArgs e) {
            UserIsReadyToEnterKey = true;
            Close();
        }

        private void FormSetup2Fa_Load(object sender, EventArgs e) {
            psbOk.Focus();
        }

        private void psbCancel_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
