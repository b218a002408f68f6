/*
 * Holds OAuth string constants that EquipmentAPI reads when it requests a token and calls the
 * registry.
 */
namespace Eldalio.AccuRad.ManagementCenter.Client.Utils.RadResponder
{
  /// <summary>
  /// OAuth parameter names and values.
  /// </summary>
  public class GrantTypes
  {
    public const string ClientCredentials = "client_credentials";
    public const string AuthorizationCode = "authorization_code";
    public const string AccessToken = "access_token";
    public const string RefreshToken = "refresh_token";

    /// <summary>
    /// IsRegistered uses this as the header name that carries the bearer token.
    /// </summary>
    public const string Authorization = "Authorization";
  }
}
