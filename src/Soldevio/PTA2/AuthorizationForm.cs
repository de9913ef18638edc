/*
 * Collects sign-in credentials for the caller, which reads UsernameOrToken and Password once the
 * dialog ends with DialogResult.OK. Password sign-in validates the fields, remembers the trimmed
 * username in settings and closes at once, while social sign-in opens a modal ExternalAuthForm and
 * takes its access token. Both routes first check for an internet connection and report problems
 * in the error label instead of closing. A BackgroundWorker route can also fetch a token through
 * SocialAuthProvider and show a Loader while it runs, sharing UsernameOrToken and loader with the
 * handlers.
 */
using System;
using System.Windows.Forms;
using Soldevio.PTA2.Properties;

namespace Soldevio.PTA2
{
    public partial class AuthorizationForm : Form
    {
        /// <summary>
        /// Set only by ShowLoader; RunWorkerCompleted closes it if it exists.
        /// </summary>
        private Loader loader;

        /// <summary>
        /// Set at the start of Authorize, so later error messages can tell whether the last attempt
        /// used a password.
        /// </summary>
        public AuthorizationMethod CurrentAuthorizationMethod;

        /// <summary>
        /// Holds the trimmed username for password sign-in, or the access token for social sign-in.
        /// </summary>
        public string UsernameOrToken { get; private set; }
        /// <summary>
        /// Read live from the text box, which is cleared on every activation of the form.
        /// </summary>
        public string Password => passwordTextBox.Text;

        /// <summary>
        /// A null exception shows an empty message, which clears the label; the password flag
        /// reaches the localizer only when checkAuthMethod is true and the last method was
        /// Password.
        /// </summary>
        public void ShowErrorMessage(Exception ex, bool checkAuthMethod = false)
        {
            var errorMessage = "";
            if (ex != null) {
                errorMessage = Localizer.LocalizedErrorMessage(ex, checkAuthMethod && CurrentAuthorizationMethod == AuthorizationMethod.Password);
            }
            ShowErrorMessage(errorMessage);
        }

        private void ShowErrorMessage(string message)
        {
            labelForError.Text = message;
        }

        private void ClearErrorMessage()
        {
            ShowErrorMessage("");
        }

        public AuthorizationForm()
        {
            InitializeComponent();
            // Lets the form see key events before the focused control does.
            KeyPreview = true;
            usernameTextBox.Text = Settings.Default.TRRU_LastUsername;
            // Replaces the designer's placeholder text in the error label.
            ClearErrorMessage();
        }


        public void DoLocalize()
        {
            Text = Localizer.GetString("AuthHeader");

            labelForEmail.Text = Localizer.GetString("Email:");
            labelForPassword.Text = Localizer.GetString("Password:");
            labelForDelimeterOR.Text = Localizer.GetString("OR");
            loginBtn.Text = Localizer.GetString("SignIn");
            registerLink.Text = Localizer.GetString("Register");

            // The same format string is filled with each provider's display name.
            vkLoginBtn.TooltipText = String.Format(Localizer.GetString("LoginWith"), "VK");
            fbLoginBtn.TooltipText = String.Format(Localizer.GetString("LoginWith"), "Facebook");
            googleLoginBtn.TooltipText = String.Format(Localizer.GetString("LoginWith"), "Google");
        }

        /// <summary>
        /// Uses IsNullOrEmpty, so a username of only spaces still sends focus to the password box.
        /// </summary>
        private void FocusField()
        {
            if (String.IsNullOrEmpty(usernameTextBox.Text))
            {
                usernameTextBox.Focus();
            }
            else
            {
                passwordTextBox.Focus();
            }
        }

        private void loginBtn_Click(object sender, EventArgs e)
        {
            // Whitespace-only values count as empty; for username "   " the error appears and
            // FocusField moves focus to the password box.
            if (String.IsNullOrWhiteSpace(usernameTextBox.Text) || String.IsNullOrWhiteSpace(passwordTextBox.Text))
            {
                ShowErrorMessage(Localizer.LocalizeString("ErrorFillRequired"));
                FocusField();
                return;
            }

            Authorize(AuthorizationMethod.Password);
        }

        private void vkLoginBtn_Click(object sender, EventArgs e)
        {
            Authorize(AuthorizationMethod.VKontakte);
        }

        private void fbLoginBtn_Click(object sender, EventArgs e)
        {
            Authorize(AuthorizationMethod.Facebook);
        }

        private void googleLoginBtn_Click(object sender, EventArgs e)
        {
            Authorize(AuthorizationMethod.Google);
        }

        private void ShowLoader(string text = null)
        {
            loader = new Loader(text);
            loader.Show();
            loader.BringToFront();
        }

        private void Authorize(AuthorizationMethod authorizeWith)
        {
            CurrentAuthorizationMethod = authorizeWith;

            // Checked before both routes, so no dialog opens and nothing is saved while offline.
            if (!SupportTools.CheckForInternetConnection(Settings.Default.TRRU_InternetCheckUrl))
            {
                ShowErrorMessage(Localizer.LocalizeString("ErrorNoInternet"));
                return;
            }

            if (CurrentAuthorizationMethod == AuthorizationMethod.Password) {
                UsernameOrToken = usernameTextBox.Text.Trim();
                // Settings are written only when the username changed.
                if (Settings.Default.TRRU_LastUsername != UsernameOrToken) {
                    Settings.Default.TRRU_LastUsername = UsernameOrToken;
                    Settings.Default.Save();
                }
                // Setting DialogResult is what lets the caller tell success from a plain close.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The using block disposes the external dialog after its token has been copied
                // out.
                using (var externalAuthForm = new ExternalAuthForm(CurrentAuthorizationMethod)) {
                    if (externalAuthForm.ShowDialog() == DialogResult.OK) {
                        UsernameOrToken = externalAuthForm.AccessToken;
                        DialogResult = DialogResult.OK;
                        Close();
                    } else {
                        // Any result other than OK keeps this form open for another try.
                        ShowErrorMessage(Localizer.LocalizeString("ErrorSocialAuthFailed"));
                    }
                }
            }
        }

        private void registerLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Minimizes first so the page opened from the configured link is not hidden behind
            // this form.
            WindowState = FormWindowState.Minimized;
            System.Diagnostics.Process.Start(Settings.Default.TRRU_RegisterLink);
        }

        private void AuthorizationForm_Activated(object sender, EventArgs e)
        {
            // Clears the password whenever the form regains focus, so it has to be typed again.
            passwordTextBox.Clear();
            FocusField();
        }

        private void CredentialsTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                // Enter runs the same validation as the button; any other key clears the error.
                loginBtn_Click(null, null);
            } else {
                ClearErrorMessage();
            }
        }

        private void externalAuthBackground_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var externalAuthMethod = (AuthorizationMethod)e.Argument;

            // Only VKontakte and Google are handled here; other methods leave UsernameOrToken
            // unchanged.
            switch (externalAuthMethod)
            {
                case AuthorizationMethod.VKontakte:
                    VkSettings vkSettings = new VkSettings() {
                        ClientId = Settings.Default.TRRU_VkontakteClientId,
                        RedirectUrl = Settings.Default.TRRU_VkontakteRedirectUrl,
                        Version = Settings.Default.TRRU_VKontakteVersion
                    };
                    UsernameOrToken = SocialAuthProvider.GetAccessToken(vkSettings);
                    break;

                case AuthorizationMethod.Google:
                    GoogleSettings googleSettings = new GoogleSettings() {
                        ClientId = Settings.Default.TRRU_GoogleClientId,
                        RedirectUrl = Settings.Default.TRRU_GoogleRedirectUrl
                    };
                    UsernameOrToken = SocialAuthProvider.GetAccessToken(googleSettings);
                    break;
            }
        }

        private void externalAuthBackground_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (null != loader)
                loader.Close();

            // An exception in DoWork or an empty token both count as a failed social sign-in.
            if (null != e.Error || String.IsNullOrEmpty(UsernameOrToken))
            {
                ShowErrorMessage(Localizer.LocalizeString("ErrorSocialAuthFailed"));
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Shared by all three social buttons to show a hand cursor while hovering.
        /// </summary>
        private void SocialBtns_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void SocialBtns_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the error so a reused instance opens without the last message.
        /// </summary>
        private void AuthorizationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClearErrorMessage();
        }
    }
}
