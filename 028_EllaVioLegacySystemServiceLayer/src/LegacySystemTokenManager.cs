using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.LegacySystem.ServiceLayer
{
  /// <summary>
  /// The Legacy System keeps no users of the Security System: a caller's UsernameToken (its user
  /// id and the token the Security System's Authenticate gave it) is taken as it comes and handed
  /// on with the calls that need it, Subscribe and Unsubscribe, where the Security System checks it.
  /// </summary>
  public class LegacySystemTokenManager : UsernameTokenManager
  {
    protected override string AuthenticateToken(UsernameToken token)
    {
      return token.Password;
    }
  }
}
