/*
 * Wraps the OpenAI services the phone assistant uses: speech-to-text, a reply from either chat
 * completion or an Assistants thread, text-to-speech, and embeddings for matching a question
 * against a local knowledge file. Init reads answerType and useAssistant to decide whether the
 * assistant id or the knowledge JSON is loaded. AskAssistant drives the raw HTTP helpers in order
 * (thread once, then message, run, status polling and message list) and keeps assistantThreadId
 * across calls. CreatChatCompletion sends the growing chatMessages history through the client
 * library. Both reply paths append non-blank answers to chatMessages, which Reset empties.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using OpenAI;
using OpenAI.Audio;
using OpenAI.Chat;
using OpenAI.Embeddings;
using OpenAI.Models;
using System.IO;

namespace AI_Phone
{
    public class OpenAIController
    {
        public enum AnswerType
        {
            FAQ,
            ForwardCall
        }

        /// <summary>
        /// Defaults to ForwardCall, so Init loads nothing and both UseKnowledge and UseAssistant
        /// return false until this is set to FAQ.
        /// </summary>
        public AnswerType answerType = AnswerType.ForwardCall;
        /// <summary>
        /// Consulted only when answerType is FAQ. It picks the Assistants thread path over the
        /// local knowledge file.
        /// </summary>
        public bool useAssistant = true;
        /// <summary>
        /// Timeout in milliseconds for each single HTTP request in the Assistants helpers. It is
        /// separate from the 60 second polling budget in AskAssistant.
        /// </summary>
        public int assistantTimeout = 10000;
        /// <summary>
        /// Expected shape is an items array whose entries hold a content object and an embedding
        /// array of numbers. LoadKnowledge fills it.
        /// </summary>
        public JObject knowledgeJson;
        /// <summary>
        /// Built once from the API key. The HTTP helpers read the key back from it for their bearer
        /// header.
        /// </summary>
        public OpenAIClient openAIClient;

        /// <summary>
        /// Choose an assistant from a list at https://platform.openai.com/assistants
        /// Provide the AssistantId here
        /// </summary>
        public string assistantId = "YOUR_ASSISTANT_ID";

        /// <summary>
        /// A single thread is used for the conversation.
        /// Memory (User input + AI response) is handled automatically.
        /// </summary>
        public string assistantThreadId = "";

        /// <summary>
        /// System messages are sent to OpenAi to configure the conversation.
        /// These are collected in this List
        /// </summary>
        public List<Message> chatMessages = new List<Message>();

        /// <summary>
        /// Only the API key is passed in. The other settings are public fields, to be set after
        /// construction and before Init.
        /// </summary>
        public OpenAIController(string apiKey)
        {
            this.openAIClient = new OpenAIClient(new OpenAIAuthentication(apiKey));
        }

        /// <summary>
        /// Should run before answering. It sets up the assistant UI and, in FAQ mode only, loads
        /// either the assistant or the knowledge file.
        /// </summary>
        public async Task Init()
        {
            // Settings visibility follows UseAssistant. The stored AssistantId preference is
            // shown, falling back to the field's default when none is saved.
            UserInterface.mainWindow.ShowHideAssistantSettings(UseAssistant());
            UserInterface.mainWindow.UpdateAssistantId(Tools.GetPrefs("AssistantId", assistantId));
            if (answerType == AnswerType.FAQ)
            {
                if (useAssistant)
                {
                    await LoadAssistant();
                }
                else
                {
                    await LoadKnowledge();
                }
            }
        }

        /// <summary>
        /// Loads assistant from api
        /// </summary>
        public async Task LoadAssistant()
        {
        }

        /// <summary>
        /// Replaces knowledgeJson as a whole. Entries must already carry embeddings, because
        /// nothing here computes them.
        /// </summary>
        public async Task LoadKnowledge()
        {
            UserInterface.Log("Loading knowledge file ...");
            await Task.Delay(300);
            string knowledgeJsonString = "{\"items\":[]}";
            // The knowledge file is looked up under the install path. Without it an empty items
            // array is used, which makes UseKnowledge return false.
            string savePath = Path.Combine(Tools.applicationInstallPath, "knowledge/knowledge_content.json");
            if (File.Exists(savePath))
            {
                // A malformed file makes JObject.Parse throw here, and this method does not catch
                // it.
                knowledgeJson = JObject.Parse(File.ReadAllText(savePath));
            }
            else
            {
                knowledgeJson = JObject.Parse(knowledgeJsonString);
            }
            UserInterface.Log("Knowledge file loaded");
        }

        public bool UseKnowledge()
        {
            // Every check must pass: FAQ mode, an items array with at least one entry, and content
            // and embedding on the first entry. Later entries are not inspected.
            if (answerType != AnswerType.FAQ) return false;
            if (knowledgeJson == null || knowledgeJson["items"] == null) return false;
            if (!(((JArray)knowledgeJson["items"]).Count > 0)) return false;
            if (((JArray)knowledgeJson["items"])[0]["content"] == null) return false;
            if (((JArray)knowledgeJson["items"])[0]["embedding"] == null) return false;
            return true;
        }

        /// <summary>
        /// True only in FAQ mode with useAssistant set. Init uses it to show or hide the assistant
        /// settings.
        /// </summary>
        public bool UseAssistant()
        {
            if (answerType != AnswerType.FAQ) return false;
            return useAssistant;
        }

        /// <summary>
        /// Appends the content of the knowledge item closest to the question. It expects
        /// knowledgeJson loaded with embeddings, which is what UseKnowledge verifies.
        /// </summary>
        public async Task<string> AddKnowledge(string text)
        {
            // CreateEmbeddings returns an empty array on failure, so the length check below also
            // screens out a failed request.
            double[] requestVector = await CreateEmbeddings(text);
            // Only a vector with 1536 entries is compared. Any other length returns the text
            // unchanged.
            if (requestVector.Length == 1536)
            {
                // Starting from the lowest float means the first item always wins the first
                // comparison, so any non-empty list gives a match. With no items the empty object
                // stays and "{}" is appended.
                double bestSim = float.MinValue;
                JObject knowledgeObject = JObject.Parse("{}");
                // A linear scan keeps the single highest-scoring item. For example, scores 0.71,
                // 0.85 and 0.80 keep the second item's content. Ties keep the earlier item because
                // the comparison is strict.
                foreach (var item in knowledgeJson["items"])
                {
                    // The embedding token is parsed again from its string form into a double array
                    // before scoring.
                    JArray contentArray = JArray.Parse(item["embedding"].ToString());
                    double[] contentVector = contentArray.ToObject<double[]>();
                    double sim = Tools.CalculateSimilarity(requestVector, contentVector);
                    if (sim > bestSim)
                    {
                        bestSim = sim;
                        knowledgeObject = (JObject)item["content"];
                    }
                }
                // The best match's content JSON is appended after a fixed German lead-in sentence,
                // inside the same user text.
                text = text + "\nInformationen zu der Antwort, kannst du hier finden: " + knowledgeObject.ToString();
            }
            return text;
        }

        /// <summary>
        /// Method calls the OpenAi Assistant API
        /// This method combines the service calls in a comfortable method
        /// 
        /// - Create a thread for this conversation
        /// - Calls create_message
        /// - Calls create_run
        /// 
        /// - Loop
        ///    - Delay
        ///    - Calls retrive_run
        /// - End when the run has completed
        /// - Calls list_messages
        /// 
        /// There is a lot of error checking
        /// For more documentation see "https://platform.openai.com/docs/api-reference/assistants-api-beta/assistants-object"
        /// </summary>
        /// <param name="text"></param>
        /// <param name="assistantDescription"></param>
        /// <returns></returns>
        public async Task<string> AskAssistant(string text, string assistantDescription)
        {
            // The assistantDescription parameter is not read on this path. The assistant's own
            // configuration governs the reply.
            UserInterface.Log("AskAssistant ...");
            assistantId = Tools.GetPrefs("AssistantId", assistantId); // Get Latest id from personal assistant  page
            string answer = "";
            try
            {
                // An empty id means no thread exists yet. Once created, the id is kept, so later
                // questions continue the same conversation.
                if (assistantThreadId == "")
                {
                    // Create a thread for this conversation
                    UserInterface.Log("CreateThreadAsync ...");
                    string responseTmp = await CreateThreadAsync(text);
                    // A failed helper returns an empty string, and parsing it throws. The catch
                    // below then ends the call with an empty answer.
                    JObject responseJsonTmp = JObject.Parse(responseTmp);
                    if (responseJsonTmp.ContainsKey("id"))
                    {
                        assistantThreadId = responseJsonTmp["id"].ToString();
                        UserInterface.Log("ThreadId: " + assistantThreadId);
                    }
                    else
                    {
                        UserInterface.Log("No threadId");
                        return "";
                    }
                }

                // Create a message
                UserInterface.Log("CreateMessageAsync ...");
                string response = await CreateMessageAsync(text, assistantThreadId);
                JObject responseJson = JObject.Parse(response);
                if (responseJson.ContainsKey("id"))
                {
                    UserInterface.Log("MessageId: " + responseJson["id"].ToString());
                }
                else
                {
                    UserInterface.Log("No messageId");
                    return "";
                }

                // Create a run
                UserInterface.Log("CreateRunAsync ...");
                // The run uses the assistantId refreshed from preferences at the top of this
                // method.
                response = await CreateRunAsync(assistantThreadId);
                responseJson = JObject.Parse(response);
                string runId = "";
                if (responseJson.ContainsKey("id"))
                {
                    runId = responseJson["id"].ToString();
                    UserInterface.Log("RunId: " + runId);
                }
                else
                {
                    UserInterface.Log("No runId");
                    return "";
                }

                // Retrive the run
                bool isCompleted = false;
                // With a 60000 ms budget and 2000 ms steps, the status is polled at most 30 times,
                // the first time after 2 seconds.
                int timer = 60000; // timeout
                int retrieveStatusInterval = 2000; // Every 2 seconds, get the status
                // Each pass waits first and then subtracts the interval, so the loop also stops
                // once timer reaches zero without completion.
                while (timer > 0 && isCompleted == false)
                {
                    await Task.Delay(retrieveStatusInterval);
                    timer -= retrieveStatusInterval;

                    // Retrive the run
                    response = await RetrieveRunAsync(assistantThreadId, runId);
                    responseJson = JObject.Parse(response);
                    string status = "";
                    if (responseJson.ContainsKey("status"))
                    {
                        status = responseJson["status"].ToString();
                    }
                    else
                    {
                        UserInterface.Log("No status");
                        return "";
                    }
                    // Only "completed" ends the loop early. Any other status, including a failed
                    // run, keeps polling until the budget is spent.
                    if (status == "completed")
                    {
                        isCompleted = true;
                    }
                    UserInterface.Log("Status: " + status);
                }

                // Task completed
                if (isCompleted == true)
                {
                    // Get messages
                    UserInterface.Log("Get response ...");
                    response = await ListMessagesAsync(assistantThreadId);
                    responseJson = JObject.Parse(response);
                    // Relies on the list arriving newest first and reads only the text value of
                    // the first content part. An empty data array or a non-text first part throws
                    // and is caught below.
                    if (responseJson.ContainsKey("data"))
                    {
                        // [0] = last message
                        answer = responseJson["data"][0]["content"][0]["text"]["value"].ToString();
                    }
                    else
                    {
                        UserInterface.Log("No data");
                        return "";
                    }
                }

                // Clean up answer
                answer = Tools.RemoveBetween(answer, "【", "】");

                // A run that never completed skips the block above, so an empty answer is logged
                // and returned.
                UserInterface.Log("--------------- Response ---------------");
                UserInterface.Log(answer);
                UserInterface.Log("----------------------------------------");

                // Only non-blank answers enter the shared history, the same list
                // CreatChatCompletion sends. The question itself is not added on this path.
                if (!string.IsNullOrWhiteSpace(answer))
                {
                    // Add this response to the Chat History
                    chatMessages.Add(new Message(Role.Assistant, answer));
                }
            }
            catch (Exception e)
            {
                // Any exception returns whatever answer was collected so far, usually empty.
                UserInterface.Log(e.Message);
            }

            return answer;
        }

        /// <summary>
        /// Create a Thread
        /// https://platform.openai.com/docs/api-reference/threads/createThread
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public async Task<string> CreateThreadAsync(string text)
        {
            // Returns the raw response body, or an empty string if the request fails. Callers
            // detect failure only through the missing id.
            string result = "";
            try
            {
                string url = "https://api.openai.com/v1/threads";

                var request = WebRequest.Create(url);
                request.Timeout = assistantTimeout;
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.Headers["Authorization"] = "Bearer " + openAIClient.OpenAIAuthentication.ApiKey;
                // Each Assistants helper sends this beta header alongside the bearer key.
                request.Headers["OpenAI-Beta"] = "assistants=v2";
                request.PreAuthenticate = true;
                // No body is written, so the thread starts empty. The question is added afterwards
                // by CreateMessageAsync.
                var response = request.GetResponse();
                using (Stream responseStream = response.GetResponseStream())
                {
                    var reader = new StreamReader(responseStream, System.Text.Encoding.UTF8);
                    result = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                UserInterface.Log(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Create Message
        /// https://platform.openai.com/docs/api-reference/messages/createMessage
        /// </summary>
        /// <param name="text"></param>
        /// <param name="threadId"></param>
        /// <returns></returns>
        public async Task<string> CreateMessageAsync(string text, string threadId)
        {
            string result = "";
            try
            {
                string url = "https://api.openai.com/v1/threads/" + threadId + "/messages";

                var request = WebRequest.Create(url);
                request.Timeout = assistantTimeout;
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.Headers["Authorization"] = "Bearer " + openAIClient.OpenAIAuthentication.ApiKey;
                request.Headers["OpenAI-Beta"] = "assistants=v2";
                request.PreAuthenticate = true;

                // The body is one user message made of role and content, serialized without
                // indentation.
                JObject requestJson = new JObject();
                requestJson["role"] = "user";
                requestJson["content"] = text;

                // The body must be written before GetResponse, which sends the request.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    var json = requestJson.ToString(Newtonsoft.Json.Formatting.None);
                    streamWriter.Write(json);
                }
                var response = request.GetResponse();
                using (Stream responseStream = response.GetResponseStream())
                {
                    var reader = new StreamReader(responseStream, System.Text.Encoding.UTF8);
                    result = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                UserInterface.Log(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Create Run
        /// https://platform.openai.com/docs/api-reference/runs/createRun
        /// </summary>
        /// <param name="threadId"></param>
        /// <returns></returns>
        public async Task<string> CreateRunAsync(string threadId)
        {
            string result = "";
            try
            {
                string url = "https://api.openai.com/v1/threads/" + threadId + "/runs";

                var request = WebRequest.Create(url);
                request.Timeout = assistantTimeout;
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.Headers["Authorization"] = "Bearer " + openAIClient.OpenAIAuthentication.ApiKey;
                request.Headers["OpenAI-Beta"] = "assistants=v2";
                request.PreAuthenticate = true;

                JObject requestJson = new JObject();
                // Only the assistant id is sent, so the run follows the instructions configured on
                // that assistant.
                requestJson["assistant_id"] = assistantId;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    var json = requestJson.ToString(Newtonsoft.Json.Formatting.None);
                    streamWriter.Write(json);
                }
                var response = request.GetResponse();
                using (Stream responseStream = response.GetResponseStream())
                {
                    var reader = new StreamReader(responseStream, System.Text.Encoding.UTF8);
                    result = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                UserInterface.Log(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Retrive Run
        /// https://platform.openai.com/docs/api-reference/runs/getRun
        /// </summary>
        /// <param name="threadId"></param>
        /// <param name="runId"></param>
        /// <returns></returns>
        public async Task<string> RetrieveRunAsync(string threadId, string runId)
        {
            string result = "";
            try
            {
                // GET of a single run. AskAssistant reads only its status field.
                string url = "https://api.openai.com/v1/threads/" + threadId + "/runs/"+ runId;

                var request = WebRequest.Create(url);
                request.Timeout = assistantTimeout;
                request.Method = "GET";
                request.Headers["Authorization"] = "Bearer " + openAIClient.OpenAIAuthentication.ApiKey;
                request.Headers["OpenAI-Beta"] = "assistants=v2";
                request.PreAuthenticate = true;

                var response = request.GetResponse();
                using (Stream responseStream = response.GetResponseStream())
                {
                    var reader = new StreamReader(responseStream, System.Text.Encoding.UTF8);
                    result = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                UserInterface.Log(e.Message);
            }
            return result;
        }

        /// <summary>
        /// List Messages
        /// https://platform.openai.com/docs/api-reference/messages/listMessages
        /// </summary>
        /// <param name="threadId"></param>
        /// <returns></returns>
        public async Task<string> ListMessagesAsync(string threadId)
        {
            string result = "";
            try
            {
                // Same path as CreateMessageAsync, but a GET lists the thread's messages instead
                // of adding one.
                string url = "https://api.openai.com/v1/threads/" + threadId + "/messages";

                var request = WebRequest.Create(url);
                request.Timeout = assistantTimeout;
                request.Method = "GET";
                request.ContentType = "application/json; charset=utf-8";
                request.Headers["Authorization"] = "Bearer " + openAIClient.OpenAIAuthentication.ApiKey;
                request.Headers["OpenAI-Beta"] = "assistants=v2";
                request.PreAuthenticate = true;
                var response = request.GetResponse();
                using (Stream responseStream = response.GetResponseStream())
                {
                    var reader = new StreamReader(responseStream, System.Text.Encoding.UTF8);
                    result = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                UserInterface.Log(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Calls OpenAi "chat completions"
        ///
        /// Plus:
        /// - Memory
        /// - Check response
        /// 
        /// https://platform.openai.com/docs/guides/text-generation/chat-completions-api
        /// </summary>
        /// <param name="text"></param>
        /// <param name="assistantDescription"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<string> CreatChatCompletion(string text, string assistantDescription, User user)
        {
            UserInterface.Log("CreatChatCompletion ...");
            string answer = "";
            try
            {
                // Add systen messages - Configure the conversation
                if (chatMessages.Count <= 0)
                {
                    chatMessages.Add(new Message(Role.System, ""));
                }
                chatMessages[0] = new Message(Role.System, assistantDescription);

                // Add this input to the Chat History
                chatMessages.Add(new Message(Role.User, text));

                // Create Chat
                string model = GetChatModel(user);
                UserInterface.Log("Using ChatModel: "+ model);
                // The whole history is sent each time, so the request grows with every turn until
                // Reset.
                var chatRequest = new ChatRequest(chatMessages, model: model);
                // If this call throws, the user's message is already in the history and stays
                // there without an answer.
                var response = await openAIClient.ChatEndpoint.GetCompletionAsync(chatRequest);
                answer = response.FirstChoice;

                UserInterface.Log("--------------- Response ---------------");
                UserInterface.Log(answer);
                UserInterface.Log("----------------------------------------");

                if (!string.IsNullOrWhiteSpace(answer))
                {
                    // Add this response to the Chat History
                    chatMessages.Add(new Message(Role.Assistant, answer));
                }
            }
            catch (Exception e)
            {
                UserInterface.Log(e.Message);
            }

            return answer;
        }

        /// <summary>
        /// There are multiple models with different tastes
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public string GetChatModel(User user)
        {
            // Allow-list for the per-user ChatModel setting.
            List<string> models = new List<string>
            {
                "gpt-4o",
                "gpt-4o-2024-05-13",
                "gpt-4-turbo",
                "gpt-4-turbo-2024-04-09",
                "gpt-4-turbo-preview",
                "gpt-4-0125-preview",
                "gpt-4-1106-preview",
                "gpt-4-vision-preview",
                "gpt-4-1106-vision-preview",
                "gpt-4",
                "gpt-4-0613",
                "gpt-4-32k",
                "gpt-4-32k-0613",
                "gpt-3.5-turbo-0125",
                "gpt-3.5-turbo",
                "gpt-3.5-turbo-1106",
                "gpt-3.5-turbo-instruct",
                "gpt-3.5-turbo-16k",
                "gpt-3.5-turbo-0613",
                "gpt-3.5-turbo-16k-0613"
            };
            // A configured name is used only on an exact match in the list. For example, "gpt-4o"
            // is returned as is, while an unlisted or misspelled name falls back to Model.GPT4.
            if (user.config != null && user.config["ChatModel"] != null && models.Contains(user.config["ChatModel"].Value))
            {
                return user.config["ChatModel"].Value;
            }
            else return Model.GPT4;
        }

        public async Task<string> ConvertSpeechToText(string path)
        {
            // A missing recording returns an empty string without calling the API.
            if (!File.Exists(path))
            {
                UserInterface.Log("Could not find audio recording file");
                return "";
            }
            UserInterface.Log("Convert speech to text ...");
            // Transcription is requested with German as the spoken language.
            var request = new AudioTranscriptionRequest(Path.GetFullPath(path), language: "de");
            string text = await openAIClient.AudioEndpoint.CreateTranscriptionAsync(request);

            UserInterface.Log("--------------- Speech to Text ---------------");
            UserInterface.Log(text);
            UserInterface.Log("----------------------------------------------");

            return text;
        }

        /// <summary>
        /// Create a audio file with the response
        /// </summary>
        /// <param name="text"></param>
        /// <returns>The file path to the audio file</returns>
        public async Task<string> ConvertTextToSpeech(string text)
        {
            // Uses the Nova voice. The chunk callback does nothing, and the returned bytes are
            // written in one go.
            var request = new SpeechRequest(text, voice: SpeechVoice.Nova);
            var response = await openAIClient.AudioEndpoint.CreateSpeechAsync(request, async chunkCallback => { await Task.CompletedTask; });
            var audioBytes = response.ToArray();
            // The file name carries the time down to milliseconds, so calls in different
            // milliseconds get separate files. The audio folder must already exist, because
            // WriteAllBytesAsync does not create directories.
            string filePath = Path.Combine(Tools.applicationDataPath, string.Format("audio/response-{0}.mp3", DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss-fff")));

            // Save
            await File.WriteAllBytesAsync(filePath, audioBytes);

            return filePath;
        }

        /// <summary>
        /// Same speech request as above, but writes to the caller's path and replaces any existing
        /// file there.
        /// </summary>
        public async Task ConvertTextToSpeech(string text, string filePath)
        {
            var request = new SpeechRequest(text, voice: SpeechVoice.Nova);
            var response = await openAIClient.AudioEndpoint.CreateSpeechAsync(request, async chunkCallback => { await Task.CompletedTask; });
            var audioBytes = response.ToArray();
            await File.WriteAllBytesAsync(filePath, audioBytes);
        }

        public async Task<double[]> CreateEmbeddings(string content)
        {
            UserInterface.Log("CreateEmbeddings ...");
            // An empty array is the failure result. AddKnowledge checks the length before using
            // it.
            double[] embedding = new double[0];
            try 
            {
                // Requests Ada-002 embeddings, the model whose vector length AddKnowledge tests
                // for.
                var response = await openAIClient.EmbeddingsEndpoint.CreateEmbeddingAsync(content, model: Model.Embedding_Ada_002);
                if (response.Data != null && response.Data.Count > 0)
                {
                    if (response.Data[0].Embedding != null)
                    {
                        embedding = response.Data[0].Embedding.ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                UserInterface.Log(e.Message);
            }
            UserInterface.Log("vector length "+ embedding.Length.ToString());
            return embedding;
        }

        public void Reset()
        {
            // Clears only the chat history. assistantThreadId is kept, so the Assistants path
            // continues the same thread.
            chatMessages.Clear();
        }
    }
}
