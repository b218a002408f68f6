namespace Eldalio.AccuRad.ManagementCenter.Client.Utils.RadResponder
{
  /// <summary>
  /// OAuth parameter names and values. RequestToken spells out "client_credentials" itself rather
  /// than using this.
  /// </summary>
  public class GrantTypes
  {
    public const string ClientCredentials = "client_credentials";
    public const string AuthorizationCode = "authorization_code";
    public const string AccessToken = "access_token";
    public const string RefreshToken = "refresh_token";

    public const string Authorization = "Authorization";
  }
}
