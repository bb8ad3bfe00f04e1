/*
 * Declares the JSON shapes for an authorization exchange with a web service. The request is
 * immutable, with get-only properties set in its constructor and serialized under camelCase names.
 * The response inherits error, warning and validation flags plus a message from the base class and
 * adds a token.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;

using Newtonsoft.Json;

namespace Brarovo.UI.Common.BraratroWeb {
    public class BaseBraratroWebResponse {
        /// <summary>
        /// These base properties have no explicit JSON name, so they map to keys spelled like the
        /// C# property names.
        /// </summary>
        [JsonProperty]
        public bool Error { get; set; }

        [JsonProperty]
        public bool Warning { get; set; }

        [JsonProperty]
        public bool FormValidationError { get; set; }

        [JsonProperty]
        public string ErrorMessage { get; set; }
    }

    public class BraratroWebAuthorizationRequest {
        public BraratroWebAuthorizationRequest(string locale, Guid departmentId, string login, string password,
            BraratroWebLinkType link) {
            Locale = locale;
            DepartmentId = departmentId;
            Login = login;
            Password = password;
            Link = link;
        }

        [JsonProperty("locale")]
        public string Locale { get; }

        [JsonProperty("departmentId")]
        public Guid DepartmentId { get; }

        [JsonProperty("login")]
        public string Login { get; }

        [JsonProperty("password")]
        public string Password { get; }

        [JsonProperty("link")]
        public BraratroWebLinkType Link { get; }
    }

    public class BraratroWebAuthorizationResponse : BaseBraratroWebResponse {
        [JsonProperty]
        public string Token { get; set; }
    }
}
