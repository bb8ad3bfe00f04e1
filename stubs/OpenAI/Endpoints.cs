// Stand-in for the OpenAI-DotNet client: chat, audio and embeddings endpoints and the model names, as 001 calls them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace OpenAI.Models
{
    public class Model
    {
        public Model(string id) { Id = id; }
        public string Id { get; private set; }
        public static Model GPT4 { get; } = new Model("gpt-4");
        public static Model Embedding_Ada_002 { get; } = new Model("text-embedding-ada-002");
        public static implicit operator string(Model model) { return model?.Id; }
        public override string ToString() { return Id; }
    }
}

namespace OpenAI.Chat
{
    public class Message
    {
        public Message(Role role, string content) { Role = role; Content = content; }
        public Role Role { get; private set; }
        public string Content { get; private set; }
    }

    public class ChatRequest
    {
        public ChatRequest(IEnumerable<Message> messages, string model = null)
        {
            Messages = messages.ToList();
            Model = model ?? OpenAI.Models.Model.GPT4;
        }
        public IReadOnlyList<Message> Messages { get; private set; }
        public string Model { get; private set; }
    }

    public class ChatResponse
    {
        internal ChatResponse(string firstChoice) { FirstChoice = firstChoice; }
        /// <summary>The text of the first choice's message.</summary>
        public string FirstChoice { get; private set; }
    }

    /// <summary>POST chat/completions.</summary>
    public class ChatEndpoint
    {
        private readonly OpenAIClient client;
        internal ChatEndpoint(OpenAIClient client) { this.client = client; }

        public async Task<ChatResponse> GetCompletionAsync(ChatRequest request)
        {
            var body = new JObject
            {
                ["model"] = request.Model,
                ["messages"] = new JArray(request.Messages.Select(m => new JObject { ["role"] = m.Role.ToString().ToLowerInvariant(), ["content"] = m.Content }))
            };
            JObject result = await client.PostJsonAsync("chat/completions", body).ConfigureAwait(false);
            return new ChatResponse((string)result.SelectToken("choices[0].message.content"));
        }
    }
}

namespace OpenAI.Audio
{
    public enum SpeechVoice { Alloy, Echo, Fable, Onyx, Nova, Shimmer }

    public class AudioTranscriptionRequest
    {
        public AudioTranscriptionRequest(string audioPath, string model = "whisper-1", string language = null)
        {
            AudioPath = audioPath; Model = model; Language = language;
        }
        public string AudioPath { get; private set; }
        public string Model { get; private set; }
        public string Language { get; private set; }
    }

    public class SpeechRequest
    {
        public SpeechRequest(string input, string model = "tts-1", SpeechVoice voice = SpeechVoice.Alloy)
        {
            Input = input; Model = model; Voice = voice;
        }
        public string Input { get; private set; }
        public string Model { get; private set; }
        public SpeechVoice Voice { get; private set; }
    }

    /// <summary>POST audio/transcriptions (multipart) and audio/speech (MP3 back).</summary>
    public class AudioEndpoint
    {
        private readonly OpenAIClient client;
        internal AudioEndpoint(OpenAIClient client) { this.client = client; }

        public async Task<string> CreateTranscriptionAsync(AudioTranscriptionRequest request)
        {
            using (var form = new MultipartFormDataContent())
            {
                form.Add(new ByteArrayContent(File.ReadAllBytes(request.AudioPath)), "file", Path.GetFileName(request.AudioPath));
                form.Add(new StringContent(request.Model), "model");
                if (!string.IsNullOrEmpty(request.Language)) form.Add(new StringContent(request.Language), "language");
                form.Add(new StringContent("text"), "response_format");
                HttpResponseMessage response = await client.Http.PostAsync("audio/transcriptions", form).ConfigureAwait(false);
                string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                OpenAIClient.Check(response, text);
                return text.Trim();
            }
        }

        /// <summary>Returns the whole MP3; the chunk callback gets it as one chunk.</summary>
        public async Task<byte[]> CreateSpeechAsync(SpeechRequest request, Func<byte[], Task> chunkCallback = null)
        {
            var body = new JObject { ["model"] = request.Model, ["input"] = request.Input, ["voice"] = request.Voice.ToString().ToLowerInvariant(), ["response_format"] = "mp3" };
            var content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await client.Http.PostAsync("audio/speech", content).ConfigureAwait(false);
            byte[] bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            OpenAIClient.Check(response, Encoding.UTF8.GetString(bytes));
            if (chunkCallback != null) await chunkCallback(bytes).ConfigureAwait(false);
            return bytes;
        }
    }
}

namespace OpenAI.Embeddings
{
    public class Datum
    {
        internal Datum(IReadOnlyList<double> embedding) { Embedding = embedding; }
        public IReadOnlyList<double> Embedding { get; private set; }
    }

    public class EmbeddingsResponse
    {
        internal EmbeddingsResponse(IReadOnlyList<Datum> data) { Data = data; }
        public IReadOnlyList<Datum> Data { get; private set; }
    }

    /// <summary>POST embeddings.</summary>
    public class EmbeddingsEndpoint
    {
        private readonly OpenAIClient client;
        internal EmbeddingsEndpoint(OpenAIClient client) { this.client = client; }

        public async Task<EmbeddingsResponse> CreateEmbeddingAsync(string input, string model = null)
        {
            var body = new JObject { ["model"] = model ?? OpenAI.Models.Model.Embedding_Ada_002, ["input"] = input };
            JObject result = await client.PostJsonAsync("embeddings", body).ConfigureAwait(false);
            var data = ((JArray)result["data"] ?? new JArray()).Select(d => new Datum(d["embedding"].ToObject<double[]>())).ToList();
            return new EmbeddingsResponse(data);
        }
    }
}
