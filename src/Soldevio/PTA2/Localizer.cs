using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;

namespace Soldevio.PTA2
{
    /// <summary>
    /// Russian strings when the UI culture is Russian, English otherwise; an unknown key is returned
    /// as is.
    /// </summary>
    public static class Localizer
    {
        // key: { Russian, English }
        static readonly Dictionary<String, String[]> strings = new Dictionary<String, String[]>
        {
            { "AuthHeader", new[] { "Авторизация", "Authorization" } },
            { "Email:", new[] { "Эл. почта:", "Email:" } },
            { "Password:", new[] { "Пароль:", "Password:" } },
            { "OR", new[] { "или", "or" } },
            { "SignIn", new[] { "Войти", "Sign in" } },
            { "Register", new[] { "Зарегистрироваться", "Register" } },
            { "LoginWith", new[] { "Войти через {0}", "Sign in with {0}" } },
            { "ErrorFillRequired", new[] { "Заполните оба поля", "Fill in both fields" } },
            { "ErrorNoInternet", new[] { "Нет подключения к интернету", "No internet connection" } },
            { "ErrorSocialAuthFailed", new[] { "Не удалось войти через соцсеть", "Social sign-in failed" } },
            { "ErrorWrongCredentials", new[] { "Неверный email или пароль", "Wrong email or password" } },
            { "ErrorAuthRefused", new[] { "Сервис отказал во входе", "The service refused the sign-in" } },
            { "ErrorServiceUnavailable", new[] { "Сервис недоступен", "The service is unreachable" } },
            { "SignOut", new[] { "Выйти", "Sign out" } },
            { "Exit", new[] { "Закрыть программу", "Exit" } },
        };

        public static String GetString(String key)
        {
            String[] values;
            if (!strings.TryGetValue(key, out values))
                return key;
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru" ? values[0] : values[1];
        }

        public static String LocalizeString(String key)
        {
            return GetString(key);
        }

        /// <summary>
        /// An HTTP error reply to a password sign-in means a wrong email or password, any other HTTP
        /// error a refused sign-in, any other network failure an unreachable service.
        /// </summary>
        public static String LocalizedErrorMessage(Exception ex, bool passwordSignIn)
        {
            var we = ex as WebException;
            if (we == null)
                return ex.Message;
            if (we.Status == WebExceptionStatus.ProtocolError)
                return GetString(passwordSignIn ? "ErrorWrongCredentials" : "ErrorAuthRefused");
            return GetString("ErrorServiceUnavailable");
        }
    }
}
