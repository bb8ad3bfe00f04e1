// Stand-in for the OpenAI-DotNet client (OpenAI namespace): the client, its key and its endpoints. Requests go over
// HTTP to BaseAddress, which is taken from the environment variable OPENAI_BASE_URL, else loopback.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using OpenAI.Audio;
using OpenAI.Chat;
using OpenAI.Embeddings;

namespace OpenAI
{
    public enum Role { System, User, Assistant }

    public class OpenAIAuthentication
    {
        public OpenAIAuthentication(string apiKey) { ApiKey = apiKey; }
        public string ApiKey { get; private set; }
    }

    public class OpenAIClient
    {
        public const string DefaultBaseAddress = "http://127.0.0.1:18080/v1/";

        public OpenAIClient(OpenAIAuthentication authentication)
        {
            OpenAIAuthentication = authentication;
            string address = Environment.GetEnvironmentVariable("OPENAI_BASE_URL");
            BaseAddress = new Uri(string.IsNullOrEmpty(address) ? DefaultBaseAddress : address.TrimEnd('/') + "/");
            Http = new HttpClient { BaseAddress = BaseAddress, Timeout = TimeSpan.FromSeconds(60) };
            if (!string.IsNullOrEmpty(authentication?.ApiKey))
                Http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", authentication.ApiKey);
            ChatEndpoint = new ChatEndpoint(this);
            AudioEndpoint = new AudioEndpoint(this);
            EmbeddingsEndpoint = new EmbeddingsEndpoint(this);
        }

        public OpenAIAuthentication OpenAIAuthentication { get; private set; }
        public Uri BaseAddress { get; private set; }
        public ChatEndpoint ChatEndpoint { get; private set; }
        public AudioEndpoint AudioEndpoint { get; private set; }
        public EmbeddingsEndpoint EmbeddingsEndpoint { get; private set; }
        internal HttpClient Http { get; private set; }

        internal async Task<JObject> PostJsonAsync(string path, JObject body)
        {
            var content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await Http.PostAsync(path, content).ConfigureAwait(false);
            string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            Check(response, text);
            return JObject.Parse(text);
        }

        internal static void Check(HttpResponseMessage response, string text)
        {
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException("OpenAI request failed: " + (int)response.StatusCode + " " + text);
        }
    }
}
