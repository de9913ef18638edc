/*
 * Lists the two grant kinds: a password or a refresh token.
 */
namespace ConnectionManager
{
    public enum GrantType
    {
        Password,
        RefreshToken
    }
}
