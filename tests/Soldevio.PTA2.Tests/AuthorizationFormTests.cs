/*
 * Drives AuthorizationForm through its named controls against a local passport server. The tests
 * cover password sign-in and the remembered username, refusal of blank fields, the offline check,
 * the error text for each failure and switching the UI language. Each test gets a new server and
 * form from the constructor, and Dispose removes both. Parallel runs are switched off because the
 * tests change the shared Settings.Default and start server processes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Net;
using System.Windows.Forms;
using ConnectionManager;
using Soldevio.PTA2.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Soldevio.PTA2.Tests
{
    public class AuthorizationFormTests : IDisposable
    {
        readonly StandInServer server = new StandInServer();
        readonly AuthorizationForm form;

        public AuthorizationFormTests()
        {
            // The English UI culture makes the asserted texts English.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            // The form's internet check goes to this server, so disposing the server makes the
            // form report no connection.
            Settings.Default["TRRU_InternetCheckUrl"] = server.Url + "/generate_204";
            form = new AuthorizationForm();
            // Show creates the controls, so Find and PerformClick work on them.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            server.Dispose();
        }

        T Find<T>(String name) where T : Control
        {
            // Searches nested controls too; a missing name throws at [0].
            return (T)form.Controls.Find(name, true)[0];
        }

        void SignIn(String username, String password)
        {
            Find<TextBox>("usernameTextBox").Text = username;
            Find<TextBox>("passwordTextBox").Text = password;
            Find<Button>("loginBtn").PerformClick();
        }

        [Fact]
        public void PasswordSignInRemembersTheUsername()
        {
            // The spaces are expected to be trimmed before the username is remembered, as the text
            // of the next form shows.
            SignIn(" demo@example.com ", "demo");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            var account = new UserAccount(new PassportProvider(server.Url, "device"), server.Url + "/config", form.UsernameOrToken, form.Password);
            Assert.Equal("Demo User", account.DisplayName);
            using (var next = new AuthorizationForm())
                Assert.Equal("demo@example.com", next.Controls.Find("usernameTextBox", true)[0].Text);
        }

        [Fact]
        public void BlankFieldIsRefusedWithAMessage()
        {
            SignIn("demo@example.com", "   ");

            // A whitespace-only password counts as blank; DialogResult stays None, so the dialog
            // would stay open.
            Assert.Equal("Fill in both fields", Find<Label>("labelForError").Text);
            Assert.Equal(DialogResult.None, form.DialogResult);
        }

        [Fact]
        public void NoConnectionShowsErrorNoInternetAndSavesNothing()
        {
            // Cleared first so that the last assertion proves this attempt saved nothing.
            Settings.Default.TRRU_LastUsername = "";
            server.Dispose();

            SignIn("demo@example.com", "demo");

            Assert.Equal("No internet connection", Find<Label>("labelForError").Text);
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Equal("", Settings.Default.TRRU_LastUsername);
        }

        [Fact]
        public void FailedSignInShowsItsReason()
        {
            var passport = new PassportProvider(server.Url, "device");
            var refused = Assert.Throws<WebException>(() => new UserAccount(passport, server.Url + "/config", "demo@example.com", "wrong"));

            // Both calls pass true, so the text follows CurrentAuthorizationMethod: the same
            // ProtocolError reads as wrong credentials for Password and as a refusal for Google.
            form.CurrentAuthorizationMethod = AuthorizationMethod.Password;
            form.ShowErrorMessage(refused, true);
            Assert.Equal("Wrong email or password", Find<Label>("labelForError").Text);

            form.CurrentAuthorizationMethod = AuthorizationMethod.Google;
            form.ShowErrorMessage(refused, true);
            Assert.Equal("The service refused the sign-in", Find<Label>("labelForError").Text);

            server.Dispose();
            // With the server gone, the error is no ProtocolError, so it reads as unreachable
            // whatever the method.
            var unreachable = Assert.Throws<WebException>(() => new UserAccount(passport, server.Url + "/config", "demo@example.com", "demo"));
            form.ShowErrorMessage(unreachable, true);
            Assert.Equal("The service is unreachable", Find<Label>("labelForError").Text);
        }

        [Fact]
        public void DoLocalizeFollowsTheUiLanguage()
        {
            // The same form is relabelled on each DoLocalize call, in either direction.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            form.DoLocalize();
            Assert.Equal("Авторизация", form.Text);
            Assert.Equal("Войти", Find<Button>("loginBtn").Text);
            Assert.Equal("Войти через VK", Find<PictureButton>("vkLoginBtn").TooltipText);

            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            form.DoLocalize();
            Assert.Equal("Sign in", Find<Button>("loginBtn").Text);
            Assert.Equal("Sign in with Google", Find<PictureButton>("googleLoginBtn").TooltipText);
        }
    }
}
