/*
 * Runs a telephone assistant that answers incoming SIP calls, records what the caller says, has it
 * transcribed, gets a reply from a chat model and speaks that reply back into the call. Startup
 * must go in this order: Init loads the user config, InitSoftPhone builds the controllers and
 * audio objects and registers the line, and StartUpdateLoop begins polling. Each answered call
 * goes through SetupCall, which plays the intro. After that, DataReceived captures each utterance
 * and OnRecordingEnd turns it into a spoken answer, a sent message or a call transfer. The event
 * handlers, the async chains and the update loop all share the fields isRecording,
 * isSpeakingMicInput, isTransferring, isReceivingData and callState, and coordinate only through
 * them.
 */
using AI_Phone;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ozeki.Common;
using Ozeki.Media;
using Ozeki.VoIP;
using System.Net.Mail;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using OpenAI.Chat;
using System.Collections.Concurrent;

/// <summary>
/// Holds all per-call state in fields, so it handles only one active call (plus one outgoing
/// transfer leg) at a time.
/// </summary>
public class Program
{
    public User user;
    private ISoftPhone softphone;
    private IPhoneLine phoneLine;
    /// <summary>
    /// call is the caller's leg; call2 is the outgoing leg that AttendedTransfer dials and later
    /// bridges to call.
    /// </summary>
    private IPhoneCall call;
    private IPhoneCall call2;
    /// <summary>
    /// A copy of call.CallState that is refreshed only by UpdateCallState. PlayAudio and
    /// IsCallActive read this copy, so it can lag the real state by one update tick.
    /// </summary>
    private CallState callState;
    private Microphone microphone;
    private Speaker speaker;
    private PhoneCallAudioSender mediaSender;
    private PhoneCallAudioReceiver phoneCallAudioReceiver;
    private MediaConnector connector;
    /// <summary>
    /// Records the received call audio to a wave file. Its DataReceived event supplies every frame
    /// used for voice capture, and Pause and Start switch that capture off and on.
    /// </summary>
    private WaveStreamRecorder recorder;
    private MP3StreamPlayback mp3Player;
    private MailController mailController;
    private OpenAIController openAI;
    private AudioController audioController;
    /// <summary>
    /// Receives the wave data of the utterance being captured. DataReceived opens it, and
    /// OnRecordingEnd or Reset closes it.
    /// </summary>
    private Stream voiceRecordingStream;

    private string caller = "";
    private string callRecordingFile = "";
    private string voiceRecordingFile = "";
    /// <summary>
    /// Raw bytes of the current utterance, collected alongside the file. It is cleared when a new
    /// utterance starts, after transcription, and in Reset.
    /// </summary>
    private List<byte> voiceRecordingBytes = new List<byte>();
    /// <summary>
    /// Seconds since recordingStartTime for the current utterance. Once it reaches maxRecordingTime
    /// (20), DataReceived ends the utterance even if the caller is still talking.
    /// </summary>
    private double recordedSeconds = 0;
    private double maxRecordingTime = 20;
    private DateTime recordingStartTime = DateTime.Now;
    /// <summary>
    /// Gates DataReceived. It is false while the assistant plays audio or processes an utterance,
    /// so the assistant's own output is not captured.
    /// </summary>
    private bool isRecording = false;
    private bool isSpeakingMicInput = false;

    /// <summary>
    /// Poll rate for UpdateCallState: 30 gives an interval of 1/30 ≈ 0.033 s.
    /// </summary>
    private int updateFPS = 30;
    private double updateIntervall = 1;
    private double updateTimer = 0;

    /// <summary>
    /// When false, SendForwardRequest never treats an answer as a message to send, and
    /// TransferFailed does not offer to leave one.
    /// </summary>
    private bool sendMessageEnabled = true;
    private bool useMicrophone = false;
    private bool useSpeaker = false;
    /// <summary>
    /// When true, every call and voice recording and every synthesized reply file is deleted once
    /// it is no longer needed.
    /// </summary>
    private bool deleteAudioFiles = true;
    private bool isTransferring = false;
    /// <summary>
    /// Set by every recorder frame and cleared by Update after 5 s without frames.
    /// Softphone_IncomingCall rejects new calls while it is true.
    /// </summary>
    private bool isReceivingData = false;
    private bool wasReceivingData = false;
    private double isReceivingDataTimer = 0;
    private DateTime transferStartTime = DateTime.Now;
    private string forwardNumber = "";
    /// <summary>
    /// Becomes false after 60 s without frames, not counting time spent playing audio. IsCallActive
    /// requires it to be true, so a silent line stops the processing chains.
    /// </summary>
    private bool isReceivingAudioData = false;
    private double validateReceivingAudioDataTimer = 0;

    public Program()
    {
    }

    /// <summary>
    /// Loads the user config and refreshes the window. Only when the settings are valid does it
    /// start the softphone and the update loop; otherwise it logs a hint and switches to menu tab
    /// 1. Exceptions are logged, not rethrown.
    /// </summary>
    public async Task Init()
    {
        try
        {
            user = new User();
            await user.LoadConfigAsync();

            UserInterface.mainWindow.UpdateUserData(user);
            UserInterface.mainWindow.UpdateActiveMenus();

            if (user.ValidSettings())
            {
                // Awaited before StartUpdateLoop, so polling begins only after the softphone and
                // the audio objects exist.
                await InitSoftPhone();
                StartUpdateLoop();
            }
            else
            {
                UserInterface.Log("No valid user data. Please enter correct UserKey or use local settings file and enter all necessary data.");
                UserInterface.mainWindow.SelectMenuTab(1);
            }
        }
        catch (Exception e)
        {
            UserInterface.Log(e.Message);
        }
    }

    public async Task InitSoftPhone()
    {
        try
        {
            UserInterface.Log("Initializing SoftPone ... ");

            LicenseManager.Instance.SetLicense("YOUR-OZEKI-LICENSE-ID", "YOUR-OZEKI-LICENSE-KEY");

            mailController = new MailController();
            audioController = new AudioController();
            // The OpenAI controller must be built and initialised before LoadIntroText, because
            // that method uses it for speech synthesis.
            openAI = new OpenAIController((string)user.config["OpenAI-ApiKey"]);
            await openAI.Init();

            await LoadIntroText();

            softphone = SoftPhoneFactory.CreateSoftPhone(5000, 10000, "AI-Phone");

            // The account uses SIP port 5060. The config keys are read as they stand via
            // user.GetData.
            SIPAccount account = new SIPAccount(true, user.GetData("Displayname"), user.GetData("SIP-Benutzername"), user.GetData("SIP-Registername"), user.GetData("SIP-Passwort"), user.GetData("SIP-Server"), 5060);

            // Both device flags are false by default. In that case call audio passes only through
            // mediaSender (outgoing) and the recorder (incoming), with no local sound card.
            if (useMicrophone)
            {
                microphone = Microphone.GetDefaultDevice();
            }

            if (useSpeaker)
            {
                speaker = Speaker.GetDefaultDevice();
            }

            // Feed the input audio streams to the PhoneCallAudioSender object
            mediaSender = new PhoneCallAudioSender();	           // preparing the device to be the sender of the phone call audio

            phoneCallAudioReceiver = new PhoneCallAudioReceiver(); // preparing the device to be the receiver of the phone call audio

            connector = new MediaConnector(); // create an object that can be used to organize the connection of the audio streams

            // Registration comes last, so every audio object already exists when the first
            // incoming call can arrive.
            RegisterAccount(account);
        }
        catch (Exception e)
        {
            UserInterface.Log(e.Message);
        }
    }

    /// <summary>
    /// Regenerates introAudio.mp3 only when the configured intro text is non-blank and differs from
    /// the text saved in prefs. The new text is saved only if the file exists afterwards, so a
    /// failed synthesis is retried on the next start.
    /// </summary>
    public async Task LoadIntroText()
    {
        try
        {
            string introText = user.GetData("Assistant-Intro");
            string currentIntroText = Tools.GetPrefs("Assistant-Intro", "");
            if(!string.IsNullOrWhiteSpace(introText) && introText != currentIntroText)
            {
                UserInterface.Log("Updating assistant intro speech ...");

                string audioFilePath = Path.Combine(Tools.applicationDataPath, "introAudio.mp3");
                await openAI.ConvertTextToSpeech(introText, audioFilePath);
                if (File.Exists(audioFilePath))
                {
                    Tools.SavePrefs("Assistant-Intro", introText);
                    UserInterface.Log("Assistant intro speech updated!");
                }
            }
            
            
        }
        catch (Exception e)
        {
            UserInterface.Log(e.Message);
        }
    }

    /// <summary>
    /// Subscribes the registration and incoming-call handlers before RegisterPhoneLine, so the
    /// first state change is not missed. Then it adjusts the codec list.
    /// </summary>
    private void RegisterAccount(SIPAccount account)
    {
        UserInterface.Log("Register account ... ");
        try
        {
            phoneLine = softphone.CreatePhoneLine(account);
            phoneLine.RegistrationStateChanged += Line_RegStateChanged;
            softphone.IncomingCall += Softphone_IncomingCall;

            softphone.RegisterPhoneLine(phoneLine);
            UpdateAudioCodecs();
        }
        catch (Exception e)
        {
            UserInterface.Log("Error during SIP registration: " + e);
        }
    }

    private void Line_RegStateChanged(object? sender, RegistrationStateChangedArgs e)
    {
        if (e.State == RegState.NotRegistered ||
            e.State == RegState.Error)
        {
            UserInterface.Log("Registration failed! Please check that you are using the correct SIP credentials.");
            UserInterface.Log(e.StatusCode + " " + e.State.ToString());
            UserInterface.Log(e.ReasonPhrase);
            UserInterface.Log(e.Error.ToString());
        }
        else if (e.State == RegState.RegistrationSucceeded)
        {
            UserInterface.Log("Registration succeeded - Online!");
            // SIP-Number is optional: the null check runs before .Value is read, and an empty
            // value logs nothing.
            if (user.config["SIP-Number"] != null && !String.IsNullOrWhiteSpace(user.config["SIP-Number"].Value))
            {
                UserInterface.Log("Reachable through phone number: " + user.config["SIP-Number"].Value);
            }
            
        }
    }

    /// <summary>
    /// Runs for each incoming call. While frames are still arriving (isReceivingData), the new call
    /// is rejected. Otherwise any previous legs are hung up, per-call state is reset, and the new
    /// call is answered. The Answered state then leads to SetupCall through CallStateChanged.
    /// </summary>
    private void Softphone_IncomingCall(object? sender, VoIPEventArgs<IPhoneCall> e)
    {
        try
        {
            Tools.AddStatisticCount("IncomingCallsCount");
            if (isReceivingData)
            {
                UserInterface.Log("Incoming call rejected, because already in call");
                e.Item.Reject();
                return;
            }

            UserInterface.Log("Call count: " + phoneLine.PhoneCalls.Count().ToString());
            if (call != null)
            {
                call.HangUp();
            }

            if (call2 != null)
            {
                call2.HangUp();
            }

            // Reset must run before call is replaced, because it stops and disconnects the
            // recorder wired to the previous call.
            Reset();

            call = e.Item;
            caller = call.DialInfo.CallerID;
            // Each handler is removed and then added again, so it stays attached exactly once even
            // if the same call object is handled twice.
            call.CallStateChanged -= CallStateChanged;
            call.CallStateChanged += CallStateChanged;

            call.TransferStateChanged -= TransferStateChanged;
            call.TransferStateChanged += TransferStateChanged;

            // CallTypeChanged
            call.CallTypeChanged -= CallTypeChanged;
            call.CallTypeChanged += CallTypeChanged;

            call.Forwarding -= Forwarding;
            call.Forwarding += Forwarding;

            call.Redirected -= Redirected;
            call.Redirected += Redirected;

            // Answer the incoming call
            call.Answer();
            UserInterface.Log("Incoming call received from: " + call.DialInfo.CallerID);

        }
        catch (Exception ex)
        {
            UserInterface.Log(ex.Message);
        }
    }

    private void Redirected(object? sender, RedirectionInfo e)
    {
    }

    private void Forwarding(object? sender, DiversionInfo e)
    {
    }

    private void CallTypeChanged(object? sender, CallTypeEventArgs e)
    {
    }

    private void TransferStateChanged(object? sender, VoIPEventArgs<TransferState> e)
    {
    }

    /// <summary>
    /// Releases everything tied to the previous call: the recorder, the open voice stream and any
    /// local devices. When deleteAudioFiles is set, it also deletes both recording files. Clearing
    /// assistantThreadId makes the next call start a fresh assistant thread.
    /// </summary>
    public void Reset()
    {
        UserInterface.Log("Reset settings for next call");
        if (recorder != null)
        {
            recorder.Stop();
            connector.Disconnect(phoneCallAudioReceiver, recorder);
            recorder.Dispose();
        }

        if (voiceRecordingStream != null)
        {
            voiceRecordingStream.Close();
            voiceRecordingStream.Dispose();
        }

        if (microphone != null)
        {
            microphone.Dispose();
        }

        if (speaker != null)
        {
            speaker.Dispose();
        }

        if (deleteAudioFiles && File.Exists(callRecordingFile))
        {
            File.Delete(callRecordingFile);
        }

        if (deleteAudioFiles && File.Exists(voiceRecordingFile))
        {
            File.Delete(voiceRecordingFile);
        }

        isTransferring = false;
        isRecording = false;
        isSpeakingMicInput = false;
        audioController.silenceTimer = 0;
        voiceRecordingBytes.Clear();
        openAI.assistantThreadId = "";
    }

    /// <summary>
    /// The Answered state starts call setup. While a transfer is pending, hold, cancel or
    /// completion of the caller's leg all count as a failed transfer. TransferFailed ignores
    /// repeats because it checks isTransferring first.
    /// </summary>
    private void CallStateChanged(object? sender, CallStateChangedArgs e)
    {
        if (e.State == CallState.Answered)
        {
            SetupCall();
        }
        else
        {
            if (isTransferring)
            {
                if (e.State == CallState.LocalHeld ||
               e.State == CallState.RemoteHeld ||
               e.State == CallState.Cancelled)
                {
                    TransferFailed();
                }
                else if (e.State == CallState.Completed)
                {
                    TransferFailed();
                }
            }
        }
    }

    /// <summary>
    /// Prepares an answered call. It resets the chat history, starts a new call recording and
    /// attaches the sender and receiver to the call, then plays the intro.
    /// </summary>
    private void SetupCall()
    {
        openAI.Reset();
        audioController.silenceTimer = 0;

        if (useMicrophone)
        {
            microphone.Start();
            connector.Connect(microphone, mediaSender);
        }

        if (useSpeaker)
        {
            speaker.Start();
            connector.Connect(phoneCallAudioReceiver, speaker);
        }

        // The file name is call-<caller>-<timestamp>.wav. The timestamp uses day-month-year and
        // time down to milliseconds, so two calls from the same caller do not collide.
        callRecordingFile = Path.Combine(Tools.applicationDataPath, $"audio/call-{ToFileNamePart(caller)}-{DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss-fff")}.wav");

        recorder = new WaveStreamRecorder(callRecordingFile, new WaveFormat(audioController.sampleRate, audioController.bitRate, 1));
        recorder.DataReceived -= DataReceived;
        recorder.DataReceived += DataReceived;

        connector.Connect(phoneCallAudioReceiver, recorder);
        // Start followed by Pause opens the recorder without capturing. PlayAudio calls Start
        // again after the intro, and only then does voice capture begin.
        recorder.Start();
        recorder.Pause();

        mediaSender.AttachToCall(call); // When the call starts, the call audio wiring becomes active.
        phoneCallAudioReceiver.AttachToCall(call); // When the call starts, the call audio wiring becomes active.

        string audioFilePath = Path.Combine(Tools.applicationDataPath, "introAudio.mp3");
        if (!File.Exists(audioFilePath))
        {
            // Falls back to the intro file shipped in the install folder when no generated intro
            // exists in the app data folder.
            audioFilePath = Path.Combine(Tools.applicationInstallPath, "speech/introAudio.mp3");
        }

        // This task is not awaited. After 500 ms it plays the intro and then turns recording on.
        // PlayAudio does both only while callState, which the update loop refreshes, reads InCall.
        Task.Delay(500).ContinueWith(t => PlayAudio(audioFilePath, true));
    }

    /// <summary>
    /// Handles every recorder frame. It first marks the line as alive, then captures speech only
    /// while recording is on, no transfer is pending and the call is active.
    /// </summary>
    private void DataReceived(object? sender, AudioDataReceivedArgs e)
    {
        isReceivingData = true;
        isReceivingDataTimer = 0;

        if (isTransferring)
            return;

        if (!isRecording)
            return;

        if (!IsCallActive())
            return;

        // Voice capture works as a small state machine on isSpeakingMicInput. The first frame that
        // AudioDetected accepts opens a new voice file. Further accepted frames are appended. The
        // first rejected frame, or the first one past 20 s, ends the utterance.
        if (e != null && e.Data != null && e.Data.Data != null)
        {
            recordedSeconds = (DateTime.Now - recordingStartTime).TotalSeconds;

            if (!isSpeakingMicInput)
            {
                // recordingStartTime belongs to the previous utterance while nobody is speaking,
                // so the elapsed time is forced to 0 to keep a new utterance from hitting the 20 s
                // cap at once.
                recordedSeconds = 0;
            }

            float[] audioData = e.Data.Data.ToFloatArray();
            // Example: speech started at time t and a frame arrives at t + 20.5 s. recordedSeconds
            // is 20.5, which is not below 20, so this frame ends the utterance even though voice
            // is present.
            if (audioController.AudioDetected(audioData) && recordedSeconds < maxRecordingTime)
            {
                if (!isSpeakingMicInput)
                {
                    UserInterface.Log("Capturing voice ...");
                    UserInterface.Log("Format: " + e.Data.Format.ToString() + " " + e.Data.MediaType.ToString());
                    recordingStartTime = DateTime.Now;

                    if (voiceRecordingStream != null)
                    {
                        voiceRecordingStream.Dispose();
                    }

                    voiceRecordingBytes.Clear();
                    voiceRecordingFile = Path.Combine(Tools.applicationDataPath, $"audio/voice-{ToFileNamePart(caller)}-{DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss-fff")}.wav");
                    // The voice file name follows the same voice-<caller>-<timestamp>.wav pattern
                    // as the call recording and lives in the audio folder under the app data path.
                    voiceRecordingStream = new FileStream(voiceRecordingFile, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }

                isSpeakingMicInput = true;
                audioController.AppendWaveData(audioData, voiceRecordingStream);
                for (int i = 0; i < e.Data.Data.Length; i++)
                {
                    voiceRecordingBytes.Add(e.Data.Data[i]);
                }
            }
            else
            {
                if (isSpeakingMicInput)
                {
                    // This task is not awaited, so frames keep flowing. OnRecordingEnd sets
                    // isRecording to false before its first await, which makes later frames return
                    // early. The continuation runs only if the task faults: it logs the error and
                    // turns recording back on, so the call does not stay deaf.
                    OnRecordingEnd().ContinueWith(t =>
                    {
                        UserInterface.Log(t.Exception.ToString());
                        if (IsCallActive())
                        {
                            isRecording = true;
                            recorder?.Start();
                        }
                    }, TaskContinuationOptions.OnlyOnFaulted);
                }
                isSpeakingMicInput = false;
            }
        }
    }

    /// <summary>
    /// Turns one finished utterance into a reply. It closes the voice file, pauses capture, plays
    /// the waiting prompt, transcribes the file, and then either sends the text to the chat flow or
    /// plays the retry prompt. Recording resumes at the end. Each check after an await stops the
    /// chain if the call ended in the meantime, leaving recording off.
    /// </summary>
    private async Task OnRecordingEnd()
    {
        UserInterface.Log("Recording ended");
        if (!IsCallActive()) return;

        isRecording = false;

        if (voiceRecordingStream != null)
        {
            // The stream must be closed before ConvertSpeechToText reads the file, or the
            // transcription could see an incomplete wave file.
            voiceRecordingStream.Close();
            voiceRecordingStream.Dispose();
        }

        if (recorder != null)
        {
            recorder.Pause();
        }

        string waitAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/einen-moment-bitte.mp3");
        await PlayAudio(waitAudioPath, false);
        if (!IsCallActive()) return;

        string voiceInputText = await openAI.ConvertSpeechToText(voiceRecordingFile);
        voiceRecordingBytes.Clear();
        if (deleteAudioFiles && File.Exists(voiceRecordingFile))
        {
            File.Delete(voiceRecordingFile);
        }
        if (!IsCallActive()) return;

        // A transcription that contains either of these two fixed phrases is handled like an empty
        // one, and the caller hears the retry prompt.
        bool emptyMessage = voiceInputText.Contains("Untertitel im Auftrag des ZDF") || voiceInputText.Contains("Copyright WDR 2021");
        if (!String.IsNullOrWhiteSpace(voiceInputText) && !emptyMessage)
        {
            await SendChatRequest(voiceInputText);
        }
        else
        {
            string retryAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/entschuldige-ich-konnte-deine-anfrage-nicht-verstehen.mp3");
            await PlayAudio(retryAudioPath, false);
        }
        if (!IsCallActive()) return;

        isRecording = true;
        recorder.Start();

    }

    /// <summary>
    /// Dispatches on the controller's answer type. Any type other than FAQ or ForwardCall gets no
    /// answer at all.
    /// </summary>
    private async Task SendChatRequest(string text)
    {
        if (openAI.answerType == OpenAIController.AnswerType.FAQ)
        {
            await SendQuestionRequest(text);
        }
        else if (openAI.answerType == OpenAIController.AnswerType.ForwardCall)
        {
            await SendForwardRequest(text);
        }
    }

    /// <summary>
    /// FAQ mode. With knowledge enabled, the question is enriched and sent as a chat completion.
    /// With the assistant enabled, it is sent to the assistant. If neither applies, answer stays
    /// empty and nothing is played. The spoken reply is synthesized into a file that is deleted
    /// after playback.
    /// </summary>
    private async Task SendQuestionRequest(string text)
    {
        try
        {
            string answer = "";
            if (openAI.UseKnowledge())
            {
                text = await openAI.AddKnowledge(text);
                answer = await openAI.CreatChatCompletion(text, user.config["Assistant-Description"].Value, user);
            }
            else if (openAI.UseAssistant())
            {
                answer = await openAI.AskAssistant(text, user.config["Assistant-Description"].Value);
            }
        
            if (!IsCallActive()) return;

            if (!String.IsNullOrWhiteSpace(answer))
            {
                string audioFilePath = await openAI.ConvertTextToSpeech(answer);
                if (!IsCallActive()) return;

                await PlayAudio(audioFilePath, false);

                if (deleteAudioFiles && File.Exists(audioFilePath))
                {
                    File.Delete(audioFilePath);
                }
                UserInterface.Log("Listening ...");

            }
        }
        catch (Exception e)
        {
            
            UserInterface.Log("Error SendChatRequest");
            UserInterface.Log(e.ToString());
        }
    }

    /// <summary>
    /// Forward mode. One chat answer is spoken and then parsed for a message, a forward number and
    /// an e-mail address. A message with a number, or a message with an e-mail address, is mailed.
    /// A number alone transfers the call. Otherwise the assistant keeps listening.
    /// </summary>
    private async Task SendForwardRequest(string text)
    {
        try
        {
            string answer = await openAI.CreatChatCompletion(text, user.config["Assistant-Description"].Value, user);
            if (!IsCallActive()) return;

            if (!string.IsNullOrWhiteSpace(answer))
            {
                string message = "";

                // A message counts only when Tools.GetMessage finds one and sending is enabled. In
                // that case the caller hears the answer passed through GetMessageWithoutBrackets
                // instead of the raw text.
                bool validMessage = Tools.GetMessage(answer, ref message) && sendMessageEnabled;

                string textToSpeech = answer;
                if (validMessage)
                {
                    textToSpeech = Tools.GetMessageWithoutBrackets(answer);
                }

                string audioFilePath = await openAI.ConvertTextToSpeech(textToSpeech);
                if (!IsCallActive()) return;

                await PlayAudio(audioFilePath, false);

                if (deleteAudioFiles && File.Exists(audioFilePath))
                {
                    File.Delete(audioFilePath);
                }

                if (!IsCallActive()) return;
                // Stays -1 when GetForwardNumber finds no number. Example: an answer with both a
                // message and number 12 leads to SendMessage(message, 12), and no transfer takes
                // place.
                int number = -1;
                bool validNumber = Tools.GetForwardNumber(answer, ref number);

                string email = "";
                bool validEmail = Tools.GetEmail(answer, ref email);

                if (validMessage && validNumber)
                {
                    await SendMessage(message, number);
                }
                else if (validMessage && validEmail)
                {
                    await SendMessage(message, email);
                }
                else if (validNumber)
                {
                    TransferCall(number.ToString());
                }
                else
                {
                    UserInterface.Log("Listening ...");
                }
            }
        }
        catch (Exception e)
        {

            UserInterface.Log("Error SendChatRequest");
            UserInterface.Log(e.ToString());
        }
    }

    /// <summary>
    /// Mails the caller's message with the recipient given as a number. The waiting prompt plays
    /// before sending, and afterwards the success or failure prompt plays, followed by the offer of
    /// further help, with 300 ms gaps. Only the success branch checks that the call is still
    /// active.
    /// </summary>
    private async Task SendMessage(string message, int number)
    {
        UserInterface.Log("SendMessage " + message + ", Number: " + number);
        await Task.Delay(300);

        // Wait a moment
        string waitAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/einen-moment-bitte.mp3");
        await PlayAudio(waitAudioPath, false);

        bool success = await mailController.SendEmail(user, call, message, number);

        if (success)
        {
            if (!IsCallActive()) return;

            await Task.Delay(300);

            string sendedAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/die-nachricht-wurde-uebermittelt.mp3");
            await PlayAudio(sendedAudioPath, false);

            await Task.Delay(300);

            string canIHelpAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/kann-ich-ihnen-weiter-behilflich-sein.mp3");
            await PlayAudio(canIHelpAudioPath, false);
        }
        else
        {
            await Task.Delay(300);

            string failedAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/die-nachricht-konnte-nicht-uebermittelt-werden.mp3");
            await PlayAudio(failedAudioPath, false);

            await Task.Delay(300);

            string canIHelpAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/kann-ich-ihnen-weiter-behilflich-sein.mp3");
            await PlayAudio(canIHelpAudioPath, false);
        }
    }

    /// <summary>
    /// Works like the number overload, except that the recipient is passed to SendEmail as an
    /// e-mail address.
    /// </summary>
    private async Task SendMessage(string message, string email)
    {
        UserInterface.Log("SendMessage " + message + ", E-Mail: " + email);
        await Task.Delay(300);

        // Wait a moment
        string waitAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/einen-moment-bitte.mp3");
        await PlayAudio(waitAudioPath, false);

        bool success = await mailController.SendEmail(user, call, message, email);

        if (success)
        {
            if (!IsCallActive()) return;

            await Task.Delay(300);

            string sendedAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/die-nachricht-wurde-uebermittelt.mp3");
            await PlayAudio(sendedAudioPath, false);

            await Task.Delay(300);

            string canIHelpAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/kann-ich-ihnen-weiter-behilflich-sein.mp3");
            await PlayAudio(canIHelpAudioPath, false);
        }
        else
        {
            await Task.Delay(300);

            string failedAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/die-nachricht-konnte-nicht-uebermittelt-werden.mp3");
            await PlayAudio(failedAudioPath, false);

            await Task.Delay(300);

            string canIHelpAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/kann-ich-ihnen-weiter-behilflich-sein.mp3");
            await PlayAudio(canIHelpAudioPath, false);
        }
    }


    /// <summary>
    /// Empty or blank destinations are only logged. If Forward-Numbers has an entry keyed by the
    /// destination, that value is dialed instead; otherwise the raw digits are used. Example: "1"
    /// with a mapping for "1" dials the mapped value.
    /// </summary>
    private void TransferCall(string destination)
    {
        UserInterface.Log("TransferCall " + destination);

        if (string.IsNullOrWhiteSpace(destination))
        {
            UserInterface.Log("Invalid number");
            return;
        }

        forwardNumber = destination;
        if (user.config["Forward-Numbers"][destination] != null)
        {
            UserInterface.Log("Translated number: " + user.config["Forward-Numbers"][destination].Value);
            forwardNumber = user.config["Forward-Numbers"][destination].Value;
        }

        // The TransferType preference defaults to AttendedTransfer, and any other stored value
        // selects a blind transfer. The Task returned by AttendedTransfer is not awaited here.
        if (Tools.GetPrefs("TransferType", "AttendedTransfer") == "AttendedTransfer")
        {
            AttendedTransfer(forwardNumber);
        }
        else
        {
            BlindTransfer(forwardNumber);
        }

    }

    /// <summary>
    /// Plays the waiting prompt, then starts the waiting music without awaiting it, so
    /// BlindTransfer is issued while the music is still playing.
    /// </summary>
    private async void BlindTransfer(string destination)
    {
        UserInterface.Log("BlindTransfer " + destination);
        await Task.Delay(300);

        // Wait a moment
        string waitAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/einen-moment-bitte.mp3");
        await PlayAudio(waitAudioPath, false);


        await Task.Delay(300);

        // waiting music
        string waitingAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/warte-musik.mp3");
        var t = PlayAudio(waitingAudioPath, false); // no wait needed

        call.BlindTransfer(destination);
    }

    private async Task AttendedTransfer(string destination)
    {
        Tools.AddStatisticCount("AttendedTransferReachCount");
        UserInterface.Log("AttendedTransfer " + destination);
        await Task.Delay(300);

        // Wait a moment
        string waitAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/einen-moment-bitte.mp3");
        await PlayAudio(waitAudioPath, false);


        await Task.Delay(300);

        // waiting music
        string waitingAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/warte-musik.mp3");
        var t = PlayAudio(waitingAudioPath, false); // no wait needed

        // Both fields are set before the second leg is dialed. HandleTransferring measures its 30
        // s timeout from transferStartTime, and DataReceived ignores frames while isTransferring
        // is true.
        isTransferring = true;
        transferStartTime = DateTime.Now;

        if (call2 != null)
        {
            call2.HangUp();
        }

        if (phoneLine.SIPAccount != null && call.DialInfo != null)
        {
            // Sets the line account's display name to the caller's ID before the second leg is
            // created on that line.
            phoneLine.SIPAccount.DisplayName = call.DialInfo.CallerID;
        }

        call2 = softphone.CreateCallObject(phoneLine, destination);
        call2.CallStateChanged -= CallStateChanged2;
        call2.CallStateChanged += CallStateChanged2;
        call2.Start();
    }

    /// <summary>
    /// Watches the outgoing leg. When it is answered, the caller is bridged to it and
    /// isTransferring is cleared, which stops both the timeout and the failure handling. While the
    /// transfer is pending, hold, cancel or completion of this leg calls TransferFailed.
    /// </summary>
    private void CallStateChanged2(object? sender, CallStateChangedArgs e)
    {
        if (e.State == CallState.Answered)
        {
            call.AttendedTransfer(call2);

            isTransferring = false;
            UserInterface.Log("Client 2 answered - now transfering client 1 to client 2");
            Tools.AddStatisticCount("AttendedTransferCount");
        }
        else
        {
            UserInterface.Log("Call 2 state: " + e.State.ToString());
            if (isTransferring)
            {
                if (e.State == CallState.LocalHeld ||
               e.State == CallState.RemoteHeld ||
               e.State == CallState.Cancelled)
                {
                    TransferFailed();
                }
                else if (e.State == CallState.Completed)
                {
                    TransferFailed();
                }
            }

        }
    }

    /// <summary>
    /// Performs the bridge after a 1 s delay and logs any exception instead of letting it escape.
    /// </summary>
    private async Task AttendedTransferAsync()
    {
        try
        {
            await Task.Delay(1000);
            UserInterface.Log("Client 2 answered - now transfering client 1 to client 2");
            Tools.AddStatisticCount("AttendedTransferCount");
            call.AttendedTransfer(call2);
            isTransferring = false;
        }
        catch (Exception ex)
        {
            UserInterface.Log(ex.Message);
        }
    }


    /// <summary>
    /// Plays an MP3 into the call. Any running player is stopped first, with a 300 ms pause. The
    /// new player streams to mediaSender and is polled every 100 ms until it finishes or callState
    /// leaves InCall, then it is disconnected and disposed. A missing file is only logged. If
    /// startRecording is true and the call is in progress, capture is turned on afterwards.
    /// </summary>
    private async Task PlayAudio(string file, bool startRecording = true)
    {
        if (File.Exists(file))
        {
            UserInterface.Log("Playing Audio: " + Path.GetFileName(file));
            if (mp3Player != null && mp3Player.IsStreaming)
            {
                mp3Player.Stop();
                await Task.Delay(300);
            }
            mp3Player = new MP3StreamPlayback(file);
            connector.Connect(mp3Player, mediaSender);
            mp3Player.Start();
            while (callState == CallState.InCall && mp3Player.IsStreaming)
            {
                await Task.Delay(100);
            }
            mp3Player.Stop();
            connector.Disconnect(mp3Player, mediaSender);
            mp3Player.Dispose();
            await Task.Delay(100);
        }
        else
        {
            UserInterface.Log("Audio file not exists: " + file);
        }

        if (startRecording)
        {
            UserInterface.Log("Start Recording ...");
            if (callState == CallState.InCall)
            {
                isRecording = true;

                if (recorder != null)
                {
                    recorder.Start();
                }
            }
        }
    }

    /// <summary>
    /// A call counts as active only if the last polled state is InCall and frames have arrived
    /// within the last 60 s of non-playback time.
    /// </summary>
    public bool IsCallActive()
    {
        return (callState == CallState.InCall && isReceivingAudioData);
    }

    /// <summary>
    /// Maps null to an empty string and replaces every invalid file-name character and both slash
    /// kinds with '_'. For example, "ab/c" becomes "ab_c".
    /// </summary>
    private static string ToFileNamePart(string value)
    {
        char[] invalidChars = Path.GetInvalidFileNameChars();
        return new string((value ?? "").Select(c => invalidChars.Contains(c) || c == '/' || c == '\\' ? '_' : c).ToArray());
    }

    /// <summary>
    /// Polls roughly every 8 ms for as long as the process runs, passing Update the elapsed time in
    /// seconds. Because it is async void, an exception thrown by Update would not reach any caller.
    /// </summary>
    private async void StartUpdateLoop()
    {
        bool Running = true;
        DateTime _previousGameTime = DateTime.Now;
        while (Running)
        {
            TimeSpan GameTime = DateTime.Now - _previousGameTime;
            // Adding the measured span moves the reference point to the time of the measurement,
            // so no time is lost between passes.
            _previousGameTime += GameTime;

            double deltaTime = GameTime.TotalMilliseconds / 1000;

            Update(deltaTime);
            await Task.Delay(8);

        }
    }

    /// <summary>
    /// Advances the liveness timers. After 5 s without frames, isReceivingData drops. After a
    /// further 60 s without frames, not counting time while an MP3 plays, isReceivingAudioData
    /// drops. It then runs UpdateCallState at a fixed 30 Hz: for example, a deltaTime of 0.07 s
    /// gives two polls and carries about 0.0033 s forward.
    /// </summary>
    private void Update(double deltaTime)
    {
        if (isReceivingData)
        {
            isReceivingDataTimer += deltaTime;
            if (isReceivingDataTimer > 5)
            {
                isReceivingData = false;
            }

            // While frames keep arriving, the 60 s silence timer stays at zero.
            validateReceivingAudioDataTimer = 0;
            isReceivingAudioData = true;
        }
        else
        {
            if (mp3Player == null || !mp3Player.IsStreaming)
            {
                validateReceivingAudioDataTimer += deltaTime;
            }
            if (validateReceivingAudioDataTimer > 60)
            {
                validateReceivingAudioDataTimer = 0;
                isReceivingAudioData = false;
            }
        }

        updateTimer += deltaTime;
        updateIntervall = 1.0 / updateFPS;
        if (updateIntervall > 0)
        {
            while (updateTimer >= updateIntervall)
            {
                updateTimer -= updateIntervall;

                if (call != null)
                {
                    UpdateCallState();
                }

            }
        }
    }

    /// <summary>
    /// Logs and updates the UI only when the call state or the receiving flag has changed. Entering
    /// InCall refreshes audio validity, so IsCallActive turns true right away. callState is
    /// assigned last, so the comparison always sees the previous poll's value.
    /// </summary>
    public void UpdateCallState()
    {
        if (call.CallState != callState ||
            isReceivingData != wasReceivingData)
        {
            wasReceivingData = isReceivingData;
            if (call.CallState == CallState.InCall)
            {
                validateReceivingAudioDataTimer = 0;
                isReceivingAudioData = true;
            }

            UserInterface.Log("Call state: " + call.CallState.ToString());
            UserInterface.LogState(call.CallState.ToString(), isReceivingData);
        }

        if (isTransferring)
        {
            HandleTransferring();
        }

        callState = call.CallState;
    }

    /// <summary>
    /// Fails a pending attended transfer once more than 30 s have passed since it started.
    /// TransferFailed is not awaited here.
    /// </summary>
    private void HandleTransferring()
    {
        double timeSinceStart = (DateTime.Now - transferStartTime).TotalSeconds;
        if (timeSinceStart > 30)
        {
            UserInterface.Log("Transfer timeout");
            TransferFailed();
        }
    }

    /// <summary>
    /// Several sources can report a failure (state changes on either leg and the timeout), so the
    /// isTransferring guard lets only the first one act. The second leg is hung up. If the caller
    /// is still active, fixed assistant lines are added to the chat history, so the model sees what
    /// was said, and matching prompts are played. Recording ends up switched on in every case.
    /// </summary>
    private async Task TransferFailed()
    {
        if (!isTransferring)
            return;

        Tools.AddStatisticCount("AttendedTransferFailedCount");
        UserInterface.Log("TransferFailed");
        isRecording = false;

        isTransferring = false;
        if (call2 != null)
        {
            call2.HangUp();
        }

        if (IsCallActive())
        {

            openAI.chatMessages.Add(new Message(OpenAI.Role.Assistant, "Der gewünschte Gesprächspartner ist zur Zeit nicht erreichbar."));

            // Der gewünschte Gesprächspartner ist zur Zeit nicht erreichbar.
            string unreachableAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/der-gewuenschte-gespraechspartner-ist-nicht-erreichbar.mp3");
            // The default startRecording of true restarts the recorder after this prompt, provided
            // callState is InCall.
            await PlayAudio(unreachableAudioPath);

            if (sendMessageEnabled)
            {

                openAI.chatMessages.Add(new Message(OpenAI.Role.Assistant, "Soll ich ihm eine Nachricht hinterlassen?"));

                // Soll ich ihm eine Nachricht hinterlassen?
                string leaveMessageAudioPath = Path.Combine(Tools.applicationInstallPath, "speech/soll-ich-ihm-eine-nachricht-hinterlassen.mp3");
                await PlayAudio(leaveMessageAudioPath);
            }
        }
        isRecording = true;
    }

    /// <summary>
    /// Disables the first audio codec named G722 and stops searching. All other codecs keep their
    /// default state.
    /// </summary>
    private void UpdateAudioCodecs()
    {
        foreach (CodecInfo codec in softphone.Codecs)
        {
            // skip unused codecs
            if (codec.MediaType == CodecMediaType.Audio)
            {
                if (codec.CodecName == "G722")
                {
                    softphone.DisableCodec(codec.PayloadType);
                    break;
                }
            }
        }
    }
}
