/*
 * Starts the tray client. It prepares logging and a persistent device id, then restores the last
 * session from the saved refresh token, or else asks for credentials through the authorization
 * form. The passport, form and tray icon are created once in Main and shared by SignIn and
 * ShowAccount, so they must exist before either runs. ShowAccount fills the tray menu and keeps
 * the refresh token saved. Its sign-out item loops back through SignIn, and the message loop
 * starts only if the first sign-in produced an account.
 */
using System;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using ConnectionManager;
using Soldevio.PTA2.Properties;

namespace Soldevio.PTA2
{
    static class Program
    {
        static PassportProvider passport;
        static AuthorizationForm form;
        static NotifyIcon trayIcon;

        /// <summary>
        /// Signs in with the saved refresh token, or through the form when there is none or the
        /// service refuses it, then lives in the tray.
        /// </summary>
        [STAThread]
        static void Main()
        {
            BinaryModule.LogInfo = Console.WriteLine;
            BinaryModule.LogError = Console.Error.WriteLine;
            BinaryModule.UpdateOther();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var settings = Settings.Default;
            // The id is generated once and saved, so every later run presents the same device id
            // to the passport service.
            if (String.IsNullOrEmpty(settings.TRRU_DeviceId))
            {
                settings.TRRU_DeviceId = Guid.NewGuid().ToString();
                settings.Save();
            }
            passport = new PassportProvider(settings.TRRU_PassportUrl, settings.TRRU_DeviceId);
            form = new AuthorizationForm();
            form.DoLocalize();
            trayIcon = new NotifyIcon { Icon = form.Icon, ContextMenuStrip = new ContextMenuStrip() };

            UserAccount account = null;
            if (!String.IsNullOrEmpty(settings.TRRU_RefreshToken))
            {
                try
                {
                    account = new UserAccount(passport, settings.TRRU_ConfigUrl, settings.TRRU_RefreshToken);
                }
                catch (Exception ex)
                {
                    // A refused or unreachable refresh leaves account null, so the form below is
                    // shown instead.
                    BinaryModule.LogError(ex);
                }
            }

            // Application.Run with no form keeps the process alive for the tray icon until Exit is
            // called; when the form was closed, nothing runs.
            if (ShowAccount(account ?? SignIn()))
                Application.Run();
        }

        /// <summary>
        /// Shows the form until a sign-in succeeds; null when the form is closed.
        /// </summary>
        static UserAccount SignIn()
        {
            // Each failed attempt shows its error and reopens the form; only closing it without OK
            // ends the loop.
            while (form.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    switch (form.CurrentAuthorizationMethod)
                    {
                        case AuthorizationMethod.Password:
                            return new UserAccount(passport, Settings.Default.TRRU_ConfigUrl, form.UsernameOrToken, form.Password);
                        case AuthorizationMethod.VKontakte:
                            return new UserAccount(passport, Settings.Default.TRRU_ConfigUrl, SocialProvider.VKontakte, form.UsernameOrToken);
                        case AuthorizationMethod.Facebook:
                            return new UserAccount(passport, Settings.Default.TRRU_ConfigUrl, SocialProvider.Facebook, form.UsernameOrToken);
                        // Any method other than the three above, Google included, signs in as
                        // GooglePlus.
                        default:
                            return new UserAccount(passport, Settings.Default.TRRU_ConfigUrl, SocialProvider.GooglePlus, form.UsernameOrToken);
                    }
                }
                catch (WebException ex)
                {
                    form.ShowErrorMessage(ex, true);
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps the account's refresh token saved and fills the tray menu; with no account the
        /// program ends.
        /// </summary>
        static bool ShowAccount(UserAccount account)
        {
            if (account == null)
            {
                trayIcon.Visible = false;
                Application.Exit();
                return false;
            }

            // Sign-out hands an empty token through this event, so the saved value becomes empty
            // and the next start goes straight to the form.
            account.TicketUpdated += token =>
            {
                Settings.Default.TRRU_RefreshToken = token;
                Settings.Default.Save();
            };

            var directionNames = new SoldevioDataResourcesProvider(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
            var menu = trayIcon.ContextMenuStrip.Items;
            // Cleared because ShowAccount runs again after each sign-out and new sign-in.
            menu.Clear();
            menu.Add(account.DisplayName).Enabled = false;
            // Each id is a decimal string: "131073" is 0x20001, source 2 and target 1, which the
            // tray tests expect as English-Russian in English.
            foreach (var direction in account.Directions ?? new String[0])
                menu.Add(directionNames.GetHumanDirectionName(Int32.Parse(direction)));
            menu.Add(Localizer.GetString("SignOut"), null, (s, e) =>
            {
                account.LogOut();
                // A null from SignIn hides the icon and exits the program.
                ShowAccount(SignIn());
            });
            menu.Add(Localizer.GetString("Exit"), null, (s, e) =>
            {
                trayIcon.Visible = false;
                Application.Exit();
            });
            trayIcon.Text = account.DisplayName;
            trayIcon.Visible = true;
            return true;
        }
    }
}
