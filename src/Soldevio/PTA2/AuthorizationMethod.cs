/*
 * Names the four sign-in choices: a password or one of three social networks.
 */
namespace Soldevio.PTA2
{
    public enum AuthorizationMethod
    {
        Password,
        VKontakte,
        Facebook,
        Google
    }
}
