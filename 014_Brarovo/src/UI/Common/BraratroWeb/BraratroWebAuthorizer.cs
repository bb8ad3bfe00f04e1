using System;
using System.Globalization;
using System.Net.Http;
using System.Text;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Newtonsoft.Json;

namespace Brarovo.UI.Common.BraratroWeb {
    /// <summary>
    /// Logs the current user in at the web office and hands out the access token that the link
    /// to one of its pages carries.
    /// </summary>
    public class BraratroWebAuthorizer {
        public static readonly BraratroWebAuthorizer Instance = new BraratroWebAuthorizer();

        /// <summary>
        /// The token for the page of the given kind in the given department; an error reply of
        /// the web office is shown to the user as a displayable error.
        /// </summary>
        public string GetAccessToken(string braratroWebAddress, Guid departmentId, BraratroWebLinkType linkType) {
            var user = ServerSession.CurrentSession.GetCurrentUser();
            var request = new BraratroWebAuthorizationRequest(CultureInfo.CurrentUICulture.Name, departmentId,
                user.LoginName, user.PasswordHash, linkType);
            using (var client = new HttpClient()) {
                var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                var reply = client.PostAsync(braratroWebAddress.TrimEnd('/') + "/api/backoffice/auth", content).Result;
                var response = JsonConvert.DeserializeObject<BraratroWebAuthorizationResponse>(reply.Content.ReadAsStringAsync().Result);
                if (response == null) {
                    return null;
                }
                if (response.Error) {
                    throw new DisplayableException(response.ErrorMessage);
                }
                return response.Token;
            }
        }
    }
}
