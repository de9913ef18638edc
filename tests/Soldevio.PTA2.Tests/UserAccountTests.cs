/*
 * Signs in against a local passport server with a password, a saved refresh token and a social
 * token. It checks the refresh tokens UserAccount reports through TicketUpdated: their encryption,
 * rotation, emptying on sign-out and renewal of short-lived tickets.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using ConnectionManager;
using Xunit;

namespace Soldevio.PTA2.Tests
{
    public class UserAccountTests : IDisposable
    {
        readonly StandInServer server = new StandInServer();

        /// <summary>
        /// Each access creates a new PassportProvider for the same server and device id.
        /// </summary>
        PassportProvider Passport => new PassportProvider(server.Url, "device");
        String ConfigUrl => server.Url + "/config";

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void SavedEncryptedRefreshTokenSignsInOnce()
        {
            var account = new UserAccount(Passport, ConfigUrl, "demo@example.com", "demo");
            var saved = new List<String>();
            // saved[0] is read right after subscribing, so subscribing itself is expected to
            // deliver the current token.
            account.TicketUpdated += saved.Add;
            // The token arrives protected for the current user, so it differs from its decrypted
            // form.
            Assert.NotEqual(saved[0], saved[0].DecryptData());

            Assert.Equal("Demo User", new UserAccount(Passport, ConfigUrl, saved[0]).DisplayName);
            // The service issued a new refresh token, so the saved one is refused now.
            var refused = Assert.Throws<WebException>(() => new UserAccount(Passport, ConfigUrl, saved[0]));
            Assert.Equal(WebExceptionStatus.ProtocolError, refused.Status);
        }

        [Fact]
        public void PasswordWithFormCharactersAndNonAsciiLettersArrivesIntact()
        {
            // The password holds form-encoding characters and Cyrillic letters; the expected name
            // shows it reached the server intact.
            Assert.Equal("Анна", new UserAccount(Passport, ConfigUrl, "anna@example.com", "p&ss=Пароль").DisplayName);
        }

        [Fact]
        public void SocialTokenFromTheRedirectSignsInWithTheProviderName()
        {
            using (var dialog = new ExternalAuthForm(AuthorizationMethod.VKontakte))
            {
                // The authorize address does not start with the configured VK redirect address, so
                // the dialog goes on; the blank.html address does.
                Assert.False(dialog.OnRedirect(new Uri("https://oauth.vk.com/authorize?client_id=1")));
                Assert.True(dialog.OnRedirect(new Uri("https://oauth.vk.com/blank.html#access_token=vk-demo-token&expires_in=0&user_id=1")));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);

                Assert.Equal("Demo User", new UserAccount(Passport, ConfigUrl, SocialProvider.VKontakte, dialog.AccessToken).DisplayName);
                // The same token is refused under Facebook, so the provider name takes part in the
                // sign-in.
                Assert.Throws<WebException>(() => new UserAccount(Passport, ConfigUrl, SocialProvider.Facebook, dialog.AccessToken));
            }
            using (var dialog = new ExternalAuthForm(AuthorizationMethod.Google))
            {
                // An error redirect still ends the dialog, but without OK.
                Assert.True(dialog.OnRedirect(new Uri("http://localhost/#error=access_denied")));
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void SignOutHandsOnAnEmptyToken()
        {
            var account = new UserAccount(Passport, ConfigUrl, "demo@example.com", "demo");
            String saved = null;
            account.TicketUpdated += token => saved = token;

            account.LogOut();

            // Program saves this empty token, so the next start skips the refresh sign-in.
            Assert.Equal("", saved);
        }

        [Fact]
        public void AdapterRenewsOnlyATicketCloseToExpiry()
        {
            using (var shortLived = new StandInServer(tokenLifetimeSeconds: 60))
            {
                var account = new UserAccount(new PassportProvider(shortLived.Url, "device"), shortLived.Url + "/config", "demo@example.com", "demo");
                var saved = new List<String>();
                account.TicketUpdated += saved.Add;

                // With a 60-second lifetime the ticket counts as close to expiry, so creating the
                // adapter renews it.
                var adapter = account.CreateTRRUAdapter(131073);

                // Two entries: the token delivered on subscription and the renewed one.
                Assert.Equal(2, saved.Count);
                Assert.NotEqual(saved[0].DecryptData(), saved[1].DecryptData());
                Assert.Equal("pta2", adapter.ClientName);
            }

            var lasting = new UserAccount(Passport, ConfigUrl, "demo@example.com", "demo");
            int updates = 0;
            lasting.TicketUpdated += token => updates++;
            // With a 3600-second lifetime no renewal happens, so only the subscription update is
            // counted.
            lasting.CreateTRRUAdapter();
            Assert.Equal(1, updates);
        }
    }
}
