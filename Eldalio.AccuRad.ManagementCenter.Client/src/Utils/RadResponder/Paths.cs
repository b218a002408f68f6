/*
 * Supplies the hosts and paths that EquipmentAPI combines: UseTestApi picks one of the two
 * authorization base addresses, and the relative paths are appended to it for the token POST and
 * the registration check.
 */
namespace Eldalio.AccuRad.ManagementCenter.Client.Utils.RadResponder
{
  /// <summary>
  /// Constants for the registry endpoints.
  /// </summary>
  public  class Paths
  {
    /// <summary>
    /// When UseTestApi is false, both RequestToken and IsRegistered send their requests to this
    /// host.
    /// </summary>
    public const string AuthorizationServerBaseAddress = "https://api.radresponder.net";
    public const string AuthorizationServerBaseAddressTest = "https://api-testing.radresponder.net";
    /// <summary>
    /// The resource server address points to the testing host.
    /// </summary>
    public const string ResourceServerBaseAddress = "https://api-testing.radresponder.net";
    public const string ImplicitGrantCallBackPath = "http://localhost:51029/implicitgrant/callback";
    public const string AuthorizeCodeGrantHttpClientCallBackPath = "http://localhost:51029/authorizationcodegrant/callback";
    public const string AuthorizeCodeGrantDotNetOpenAuthCallBackPath = "http://localhost:51029/AuthorizationCodeGrant/DotNetOpenAuth";
    public const string AuthorizePath = "/oauth/authorize";
    public const string TokenPath = "/oauth/token";
    public const string EventApiPath = "/api/v2/event";
    public const string FieldSurveyApiPath = "/api/v2/fieldsurvey";
    public const string FixedPointSurveyApiPath = "/api/v2/fixedpointsurvey";
    /// <summary>
    /// IsRegistered appends a slash and the serial number to this path.
    /// </summary>
    public const string EquipmentRegistered = "/api/v2/equipment/isregistered";
  }
}
