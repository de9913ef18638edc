/*
 * Shows a provider's sign-in page in an embedded browser and ends the dialog when navigation
 * reaches the redirect address. The public constructor takes the page and redirect address from
 * settings by method. The internal one takes both directly and is the one SocialAuthProvider uses
 * on its own STA thread. Open stores the redirect address before navigating, because both browser
 * events pass every address to OnRedirect, which compares against it, reads the token and sets
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using Soldevio.PTA2.Properties;

namespace Soldevio.PTA2
{
    /// <summary>
    /// Shows a social network's sign-in page; when the page reaches the redirect address, the access
    /// token is taken from it and the dialog closes with OK, or without a token with Cancel.
    /// </summary>
    public class ExternalAuthForm : Form
    {
        /// <summary>
        /// Prefix that marks the end of sign-in; set by Open and read by every OnRedirect call.
        /// </summary>
        String redirectUrl;

        public String AccessToken { get; private set; }

        public ExternalAuthForm(AuthorizationMethod method)
        {
            var settings = Settings.Default;
            // Password has no case here, so for it no page is opened and no browser is created.
            switch (method)
            {
                case AuthorizationMethod.VKontakte:
                    Open(SocialAuthProvider.GetAuthUrl(new VkSettings() {
                        ClientId = settings.TRRU_VkontakteClientId,
                        RedirectUrl = settings.TRRU_VkontakteRedirectUrl,
                        Version = settings.TRRU_VKontakteVersion
                    }), settings.TRRU_VkontakteRedirectUrl);
                    break;

                case AuthorizationMethod.Facebook:
                    Open(SocialAuthProvider.GetFacebookAuthUrl(settings.TRRU_FacebookClientId, settings.TRRU_FacebookRedirectUrl),
                        settings.TRRU_FacebookRedirectUrl);
                    break;

                case AuthorizationMethod.Google:
                    Open(SocialAuthProvider.GetAuthUrl(new GoogleSettings() {
                        ClientId = settings.TRRU_GoogleClientId,
                        RedirectUrl = settings.TRRU_GoogleRedirectUrl
                    }), settings.TRRU_GoogleRedirectUrl);
                    break;
            }
        }

        internal ExternalAuthForm(String authUrl, String redirectUrl)
        {
            Open(authUrl, redirectUrl);
        }

        void Open(String authUrl, String redirectUrl)
        {
            this.redirectUrl = redirectUrl;
            ClientSize = new System.Drawing.Size(660, 500);
            StartPosition = FormStartPosition.CenterScreen;
            var browser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            // Cancelling here keeps the browser from loading the redirect page once the token has
            // been taken.
            browser.Navigating += (s, e) => e.Cancel = OnRedirect(e.Url);
            // Checks again each address a navigation completed at; the result of OnRedirect is
            // ignored here.
            browser.Navigated += (s, e) => OnRedirect(e.Url);
            Controls.Add(browser);
            browser.Navigate(authUrl);
        }

        /// <summary>
        /// True when url is the redirect address, which ends the dialog.
        /// </summary>
        internal bool OnRedirect(Uri url)
        {
            if (!url.AbsoluteUri.StartsWith(redirectUrl, StringComparison.OrdinalIgnoreCase))
                return false;

            AccessToken = SocialAuthProvider.ReadAccessToken(url);
            // A redirect without a token, such as one carrying #error=access_denied, still closes
            // the dialog, but with Cancel.
            DialogResult = AccessToken != null ? DialogResult.OK : DialogResult.Cancel;
            Close();
            return true;
        }
    }
}
