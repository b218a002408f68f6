/*
 * Calls an equipment registration web service. RequestToken posts client credentials as a form and
 * stores the returned access token in Token. IsRegistered sends that token as a bearer header to
 * ask about one serial number, so RequestToken must succeed first, or the header carries an empty
 * bearer value. The static UseTestApi flag picks the base address for both calls.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils.RadResponder
{
  public sealed  class EquipmentAPI
  {
    private string _clientID = "YOUR_CLIENT_ID";
    private string _clientSecret = "YOUR_CLIENT_SECRET";

    /// <summary>
    /// Runs once, before first use of the type, and gives the process-wide default proxy the
    /// current user's network credentials.
    /// </summary>
    static EquipmentAPI()
    {
      WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
    }

    public static bool UseTestApi { get; set; }

    public string Token { get; set; }

    /// <summary>
    /// Request a token to use API
    /// </summary>
    public async Task<bool> RequestToken()
    {
      using (var client = new HttpClient())
      {
        if (UseTestApi)
          client.BaseAddress = new Uri(Paths.AuthorizationServerBaseAddressTest);
        else
        client.BaseAddress = new Uri(Paths.AuthorizationServerBaseAddress);


        var content = new FormUrlEncodedContent(new[]
          {
                new KeyValuePair<string, string>("grant_type", GrantTypes.ClientCredentials),
                new KeyValuePair<string, string>("client_id", _clientID),
                new KeyValuePair<string, string>("client_secret", _clientSecret),
            });
        // OR-ing adds TLS 1.1 and 1.2 to whatever protocols are already enabled, process-wide,
        // before the request is sent.
        ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

        var result = await client.PostAsync(Paths.TokenPath, content);
        string resultContent = await result.Content.ReadAsStringAsync();
        // A failed status returns false and leaves any earlier Token in place.
        if (!result.IsSuccessStatusCode)
          return false;
        // A successful status with an unexpected body either leaves Token null or makes response
        // null and throws.
        TokenResponseModel response = JsonConvert.DeserializeObject<TokenResponseModel>(resultContent);
        Token = response.AccessToken;

        return true;
      }
    }


    /// <summary>
    /// Check if serial number is registered
    /// </summary>
    /// <param name="serialNumber"></param>
    /// <returns></returns>
    public async Task<bool> IsRegistered(string serialNumber)
    {
      using (var client = new HttpClient())
      {
        if (UseTestApi)
          client.BaseAddress = new Uri(Paths.AuthorizationServerBaseAddressTest);
        else
        client.BaseAddress = new Uri(Paths.AuthorizationServerBaseAddress);

        client.DefaultRequestHeaders.Add(GrantTypes.Authorization, string.Format("Bearer {0}", Token));
        client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

        // The serial number is appended to the path as given, without URL escaping.
        var result = await client.GetAsync(Paths.EquipmentRegistered + "/" + serialNumber);
        string resultContent = await result.Content.ReadAsStringAsync();
        if (! result.IsSuccessStatusCode)
          throw new Exception($"IsRegistered failed ({result.StatusCode}: {result.ReasonPhrase}), {resultContent}");

        // Only a body of exactly true, with no quotes, spaces or capitals, counts as registered;
        // anything else returns false.
        return resultContent == "true";
      }
    }

  }
}
