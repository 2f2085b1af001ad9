/*
 * Sign-in strip that shows either a sign-in or a sign-out button plus the signed-in e-mail, driven
 * by the AuthStatus the host passes to SetAuthStatus. Button clicks are not acted on here; they
 * are forwarded to the host through the AanmeldButtonPressed and AfmeldButtonPressed events. Each
 * status change raises AuthStatusChanged after the buttons are updated.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class CtrlSignIn : UserControl
    {
        public delegate void AanmeldButtonPressedEventHandler(object sender, EventArgs e);
        public event AanmeldButtonPressedEventHandler AanmeldButtonPressed;
        /// <summary>
        /// All three raisers pass null as the EventArgs, so handlers must not read members of e.
        /// </summary>
        protected virtual void OnAanmeldButtonPressed()
        {
            if (AanmeldButtonPressed != null)
                AanmeldButtonPressed(this, null);
        }

        public delegate void AfmeldButtonPressedEventHandler(object sender, EventArgs e);
        public event AfmeldButtonPressedEventHandler AfmeldButtonPressed;
        protected virtual void OnAfmeldButtonPressed()
        {
            if (AfmeldButtonPressed != null)
                AfmeldButtonPressed(this, null);
        }

        public delegate void AuthStatusChangedEventHandler(object sender, EventArgs e);
        public event AuthStatusChangedEventHandler AuthStatusChanged;
        protected virtual void OnAuthStatusChanged()
        {
            if (AuthStatusChanged != null)
                AuthStatusChanged(this, null);
        }

        /// <summary>
        /// Read through the AuthStatus property; only SetAuthStatus changes it.
        /// </summary>
        private AuthStatus authStatus = AuthStatus.NotAuthenticated;

        public CtrlSignIn()
        {
            InitializeComponent();

            lblEmail.Text = "";
        }

        public string Email
        {
            get { return lblEmail.Text; }
            set { lblEmail.Text = value; }
        }

        public void SetAuthStatus(AuthStatus status)
        {
            authStatus = status;
            // The e-mail is kept only while fully authenticated, so the Authenticating state
            // clears it too. Buttons are updated before the event so handlers see the new layout.
            if (authStatus != AuthStatus.SecretAuthenticated) Email = "";

            CheckAuthControls();

            OnAuthStatusChanged();
        }


        /// <summary>
        /// A status other than the three handled here leaves the buttons as they were.
        /// </summary>
        public void CheckAuthControls()
        {
            if (authStatus == AuthStatus.NotAuthenticated)
            {
                psbAanmeld.Visible = true;
                psbAanmeld.Enabled = true;
                psbAfmeld.Visible = false;
            }
            else if (authStatus == AuthStatus.SecretAuthenticating)
            {
                // Visible but disabled, so a second sign-in cannot start while one is running.
                psbAanmeld.Visible = true;
                psbAanmeld.Enabled = false;
                psbAfmeld.Visible = false;
            }
            else if (authStatus == AuthStatus.SecretAuthenticated)
            {
                psbAanmeld.Visible = false;
                psbAanmeld.Enabled = false;
                psbAfmeld.Visible = true;
            }
        }

        /// <summary>
        /// Holding Ctrl and Shift together turns a sign-in click into a sign-out request, even if
        /// other modifiers are also held, so a sign-out can be raised while the sign-out button is
        /// hidden.
        /// </summary>
        private void psbAanmeld_Click(object sender, EventArgs e)
        {
            //Omtoets als shift en ctrl ingedrukt is
            if ((Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift))
                OnAfmeldButtonPressed();
            else
                OnAanmeldButtonPressed();
        }

        private void psbAfmeld_Click(object sender, EventArgs e)
        {
            OnAfmeldButtonPressed();
        }

        public void SetToolTips()
        {
            psbAanmeld.ToolTip = SoltaZaStrings.Aanmelden;
            psbAfmeld.ToolTip = SoltaZaStrings.Afmelden;
        }

        public void SetTheFocus()
        {
            // Sign-in takes precedence; if neither button is visible, focus is not moved.
            if (psbAanmeld.Visible)
            {
                psbAanmeld.Focus();
            }
            else if (psbAfmeld.Visible)
            {
                psbAfmeld.Focus();
            }
        }

        public AuthStatus AuthStatus { get { return authStatus; } }
    }
}
