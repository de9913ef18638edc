using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Soldevio.PTA2
{
    public static class SupportTools
    {
        /// <summary>
        /// True when the address answers within five seconds with a success status.
        /// </summary>
        public static bool CheckForInternetConnection(String url)
        {
            try
            {
                var request = WebRequest.Create(url);
                request.Timeout = 5000;
                using (request.GetResponse())
                    return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Encrypts for the current user only and yields Base64, so the result can be kept in the
        /// settings file.
        /// </summary>
        public static String CryptData(this String data)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(data), null, DataProtectionScope.CurrentUser));
        }

        public static String DecryptData(this String data)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(data), null, DataProtectionScope.CurrentUser));
        }
    }
}
