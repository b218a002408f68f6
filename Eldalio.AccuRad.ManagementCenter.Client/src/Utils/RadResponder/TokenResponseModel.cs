using Newtonsoft.Json;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils.RadResponder
{
  /// <summary>
  /// JSON model of the OAuth token response. Only AccessToken is read in the shown code.
  /// </summary>
  public class TokenResponseModel
  {
    /// <summary>
    /// AccessToken
    /// </summary>
    [JsonProperty(PropertyName = "access_token")]
    public string AccessToken { get; set; }

    /// <summary>
    /// RefreshToken
    /// </summary>
    [JsonProperty(PropertyName = "refresh_token")]
    public string RefreshToken { get; set; }

    /// <summary>
    /// TokenType
    /// </summary>
    [JsonProperty(PropertyName = "token_type")]
    public string TokenType { get; set; }

    /// <summary>
    /// ExpiresIn
    /// </summary>
    [JsonProperty(PropertyName = "expires_in")]
    public int ExpiresIn { get; set; }

    /// <summary>
    /// Username
    /// </summary>
    [JsonProperty(PropertyName = "userName")]
    public string Username { get; set; }

    /// <summary>
    /// .issued
    /// </summary>
    [JsonProperty(PropertyName = ".issued")]
    public string IssuedAt { get; set; }

    /// <summary>
    /// .expires
    /// </summary>
    [JsonProperty(PropertyName = ".expires")]
    public string ExpiresAt { get; set; }

    /// <summary>
    /// Scope
    /// </summary>
    [JsonProperty(PropertyName = "scope")]
    public string Scope { get; set; }

    /// <summary>
    /// client_id
    /// </summary>
    [JsonProperty(PropertyName = "client_id")]
    public string ClientId { get; set; }
  }
}
