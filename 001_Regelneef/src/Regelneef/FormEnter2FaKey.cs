/*
 * Collects a fixed-length key in a topmost dialog. OK is enabled only while the text length equals
 * the box's MaxLength, and a key release with the caret at MaxLength clicks OK. OK copies the text
 * into EnteredKey before closing. The close handler then sets StoppedByUser when that key is
 * blank, so Cancel or closing the window counts as stopped.
 */
using WelveVio;
using System;
using System.Windows.Forms;
using RegelneefShared;
using SoltaZa;

namespace Regelneef {
    public partial class FormEnter2FaKey : Form {

        public string EnteredKey { get; set; }
        public bool StoppedByUser { get; set; }

        public FormEnter2FaKey(int triesLeft) {
            InitializeComponent();
            psbOk.Enabled = false;
            // The close handler's blank check relies on this empty start value when the user never
            // presses OK.
            EnteredKey = "";
        }

        private void psbOk_Click(object sender, EventArgs e) {
            EnteredKey = sleKey.Text;
            Close();
        }

        private void Form2FA_Load(object sender, EventArgs e) {
            sleKey.Focus();
        }

        private void psbCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Runs on every close, including after OK; an empty or whitespace-only submitted key marks the close
        /// as user-stopped.
        /// </summary>
        private void Form2FA_FormClosed(object sender, FormClosedEventArgs e) {
            if (EnteredKey.IsNullOrWhiteSpace()) StoppedByUser = true;
        }

        private void sleKey_KeyUp(object sender, KeyEventArgs e) {
            // The caret sits at MaxLength only when the box is full and the caret is at its end,
            // so typing the last character submits.
            if (sleKey.SelectionStart == sleKey.MaxLength) psbOk.PerformClick();
        }

        private void sleKey_TextChanged(object sender, EventArgs e) {
            psbOk.Enabled = sleKey.Text.Length == sleKey.MaxLength ? true : false;
        }
    }
}
