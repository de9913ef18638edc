/*
 * Holds a signed-in user's session. It obtains a token ticket from PassportProvider by password,
 * refresh token or social-provider token, keeps that ticket current, and hands out TRRUAdapter
 * instances configured from a TRRUInfo loaded at construction. Each constructor loads TRRUInfo
 * first and then authenticates, so a failed request throws out of the constructor. Ticket changes
 * are pushed to TicketUpdated subscribers as an encrypted refresh token, or as an empty string
 * when logged out.
 */
using System;
using System.Net;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using Soldevio.Data;
using Soldevio.Translation;
using Soldevio.PTA2;


namespace ConnectionManager
{   
    /// <summary>
    /// Member names are sent verbatim as the provider parameter, so renaming one changes the
    /// request.
    /// </summary>
    enum SocialProvider
    {
        VKontakte,
        Facebook,
        GooglePlus,
        Yandex
    }

    class UserAccount
    {
        public String DisplayName { get; private set; }
        public String Username { get; private set; }
        public String[] Directions { get { return _trruInfo?.Directions; } }

        PassportProvider _passportProvider;
        Ticket _ticket;
        TRRUInfo _trruInfo;
        /// <summary>
        /// Because this is static, authentication calls from all UserAccount instances are
        /// serialized against one another.
        /// </summary>
        static Object _ticketSync = new Object();

        Action<String> _ticketUpdated;

        /// <summary>
        /// Authentication depends only on a ticket being present, not on its expiry.
        /// </summary>
        public bool Authenticated { get {return _ticket != null; } }
        
        public void LogOut()
        {
            DestroyTicket();
            DisplayName = "";
            Username = "";
        }

        /// <summary>
        /// This property is write-only. Subscribers are notified only when the reference actually
        /// changes, so setting null twice fires once.
        /// </summary>
        Ticket Ticket {
            set {
                if(_ticket != value)
                {
                    _ticket = value;
                    _ticketUpdated?.Invoke(EncodedRefreshToken);
                }
            }
        }
        public event Action<String> TicketUpdated
        {
            add {
                _ticketUpdated += value;
                // This invokes every subscriber, not only the new one, each with the current
                // value.
                _ticketUpdated(EncodedRefreshToken); // по подписке также отсылаем актуальный токен
            }
            remove {
                _ticketUpdated -= value;
            }
        }

        void DestroyTicket()
        {   
            Ticket = null;
        }

        /// <summary>
        /// Encrypted with CryptData so that the refresh-token constructor, which applies
        /// DecryptData, can accept it back.
        /// </summary>
        String EncodedRefreshToken
        {
            get
            {
                if (!Authenticated)
                    return String.Empty;
                else
                    return _ticket.RefreshToken.CryptData();
            }
        }

        
        public UserAccount(PassportProvider passportProvider, String trruConfigUrl, String username, String password)
        {
            _passportProvider = passportProvider;
            _trruInfo = new TRRUInfo(trruConfigUrl);
            Authenticate(username, password);
        }

        public UserAccount(PassportProvider passportProvider, String trruConfigUrl, String encodedRefreshToken)
        {
            _passportProvider = passportProvider;
            _trruInfo = new TRRUInfo(trruConfigUrl);

            // The stored token is decrypted before the refresh request.
            String refreshToken = encodedRefreshToken.DecryptData();
            RenewAuthentication(refreshToken);
        }

        public UserAccount(PassportProvider passportProvider, String trruConfigUrl, SocialProvider provider, String socialToken)
        {
            _passportProvider = passportProvider;
            _trruInfo = new TRRUInfo(trruConfigUrl);
            AuthenticateExternal(provider, socialToken);
        }

        void CheckTicket()
        {
            // Renews when fewer than five minutes remain; for example, a ticket expiring at 12:04
            // UTC is renewed when checked at 12:00. This requires an existing ticket.
            if (_ticket.ExpiresAt < DateTime.UtcNow.AddSeconds(5 * 60))
                RenewAuthentication(_ticket.RefreshToken);
        }

        void RenewAuthentication(String refreshToken)
        {
            lock(_ticketSync)
            {
                try
                {
                    var result = _passportProvider.GetTokenWith(GrantType.RefreshToken, refreshToken);
                    Username = result.Username;
                    DisplayName = result.DisplayName;
                    Ticket = new Ticket(result.AccessToken, result.RefreshToken, result.ExpiresAt);
                }
                catch (WebException we)
                {
                    // ProtocolError means the server answered with an error status, so the ticket
                    // is dropped and subscribers receive an empty token. Other failures keep the
                    // ticket. The exception is rethrown either way.
                    if (we.Status == WebExceptionStatus.ProtocolError) // ошибка авторизации
                        DestroyTicket();
                    throw we;
                }
            }
        }

        void Authenticate(String username, String password)
        {
            lock (_ticketSync)
            {
                try
                {
                    var result = _passportProvider.GetTokenWith(GrantType.Password, username, password);
                    Username = result.Username;
                    DisplayName = result.DisplayName;
                    Ticket = new Ticket(result.AccessToken, result.RefreshToken, result.ExpiresAt);
                }
                catch (WebException we)
                {
                    if (we.Status == WebExceptionStatus.ProtocolError) // ошибка авторизации
                        DestroyTicket();
                    throw we;
                }
            }
        }

        void AuthenticateExternal(SocialProvider provider, String token)
        {
            lock (_ticketSync)
            {
                try
                {
                    var result = _passportProvider.GetTokenExternalWith(provider.ToString(), token);
                    Username = result.Username;
                    DisplayName = result.DisplayName;
                    Ticket = new Ticket(result.AccessToken, result.RefreshToken, result.ExpiresAt);
                }
                catch (WebException we)
                {
                    if (we.Status == WebExceptionStatus.ProtocolError) // ошибка авторизации
                        DestroyTicket();
                    throw we;
                }
            }
        }

        /// <summary>
        /// Checks the ticket first, which may renew it over the network; the default dirId of 0 is
        /// passed through unchanged.
        /// </summary>
        public TRRUAdapter CreateTRRUAdapter(int dirId = 0)
        {
            CheckTicket();
            return new TRRUAdapter(dirId, _trruInfo.ServiceUrl, _trruInfo.ClientName, _trruInfo.ClientSecret);
        }
    }

    public class TRRUInfo
    {
        public String ClientName { get; set; }
        public String ClientSecret { get; set; }
        public String ServiceUrl { get; set; }
        public String[] Directions { get; set; }

        /// <summary>
        /// All four values come from TRRUAdapter.GetConfigInfo for configUrl during construction.
        /// </summary>
        public TRRUInfo(String configUrl)
        {
            String serviceUrl, name, secret;
            String[] directions;
            TRRUAdapter.GetConfigInfo(configUrl, out serviceUrl, out name, out secret, out directions);

            ClientName = name;
            ClientSecret = secret;
            ServiceUrl = serviceUrl;
            Directions = directions;
        }
    }

    public class Ticket
    {
        public String AccessToken { get; set; }
        public String RefreshToken { get; set; }
        public DateTime ExpiresAt { get; set; }

        public Ticket(String accessToken, String refreshToken, String expiresAt)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            // The text is read with invariant culture. A value without an offset is taken as UTC
            // and any offset is converted to UTC, matching the UtcNow comparison in CheckTicket.
            ExpiresAt = DateTime.Parse(expiresAt, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }
    }

}
