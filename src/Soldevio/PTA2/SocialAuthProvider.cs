/*
 * Builds implicit-grant sign-in addresses for VK, Google and Facebook and reads the access token
 * from the redirect they return. GetAccessToken combines both steps: it builds the address, shows
 * ExternalAuthForm on a separate STA thread and waits for the token. The token stays null when the
 * dialog ends without one.
 */
using System;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace Soldevio.PTA2
{
    /// <summary>
    /// Client id, redirect address and API version that GetAuthUrl puts into the VK address.
    /// </summary>
    public class VkSettings
    {
        public String ClientId { get; set; }
        public String RedirectUrl { get; set; }
        public String Version { get; set; }
    }

    public class GoogleSettings
    {
        public String ClientId { get; set; }
        public String RedirectUrl { get; set; }
    }

    /// <summary>
    /// Sign-in pages of the social networks (OAuth implicit grant) and the access token from their
    /// redirect.
    /// </summary>
    public static class SocialAuthProvider
    {
        public static String GetAccessToken(VkSettings settings)
        {
            return ShowAuthPage(GetAuthUrl(settings), settings.RedirectUrl);
        }

        public static String GetAccessToken(GoogleSettings settings)
        {
            return ShowAuthPage(GetAuthUrl(settings), settings.RedirectUrl);
        }

        internal static String GetAuthUrl(VkSettings settings)
        {
            return GetAuthUrl("https://oauth.vk.com/authorize", settings.ClientId, settings.RedirectUrl)
                + "&display=page&v=" + Uri.EscapeDataString(settings.Version);
        }

        internal static String GetAuthUrl(GoogleSettings settings)
        {
            return GetAuthUrl("https://accounts.google.com/o/oauth2/auth", settings.ClientId, settings.RedirectUrl) + "&scope=email";
        }

        internal static String GetFacebookAuthUrl(String clientId, String redirectUrl)
        {
            return GetAuthUrl("https://www.facebook.com/dialog/oauth", clientId, redirectUrl);
        }

        static String GetAuthUrl(String page, String clientId, String redirectUrl)
        {
            return page + "?client_id=" + Uri.EscapeDataString(clientId) + "&redirect_uri=" + Uri.EscapeDataString(redirectUrl)
                + "&response_type=token";
        }

        /// <summary>
        /// The access_token of the redirect's fragment, or null when the redirect carries an error.
        /// </summary>
        internal static String ReadAccessToken(Uri redirect)
        {
            // Fragment #access_token=vk-demo-token&expires_in=0&user_id=1 gives vk-demo-token.
            // #error=access_denied has no access_token and gives null, as does an empty value.
            var token = HttpUtility.ParseQueryString(redirect.Fragment.TrimStart('#'))["access_token"];
            return String.IsNullOrEmpty(token) ? null : token;
        }

        /// <summary>
        /// Runs the dialog on its own STA thread, which a WebBrowser needs; null when no token came.
        /// </summary>
        static String ShowAuthPage(String authUrl, String redirectUrl)
        {
            String token = null;
            // The token is set on the dialog thread and read here only after Join returns, once
            // that thread has finished.
            var thread = new Thread(() =>
            {
                using (var form = new ExternalAuthForm(authUrl, redirectUrl))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                        token = form.AccessToken;
                }
            });
            // The apartment state must be set before Start; Join blocks the caller until the
            // dialog closes.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return token;
        }
    }
}
