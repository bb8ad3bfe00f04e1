using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AI_Phone;
using Ozeki.Media;
using Ozeki.VoIP;
using Xunit;

namespace AIPhone.Tests
{
    public class IncomingCallTests
    {
        private const string Domain = "pbx.ai.test";

        public IncomingCallTests()
        {
            TestData.Init();
        }

        private static ISoftPhone Phone(string user, out IPhoneLine line)
        {
            ISoftPhone phone = SoftPhoneFactory.CreateSoftPhone(30000, 30100);
            line = phone.CreatePhoneLine(new SIPAccount(true, user, user, user, "pw", Domain, 5060));
            phone.RegisterPhoneLine(line);
            return phone;
        }

        /// <summary>One second of a 440 Hz tone, then two seconds of quiet, 8 kHz 16 bit mono.</summary>
        private static string SpokenRequest()
        {
            string file = Path.Combine(Path.GetTempPath(), "aiphone-caller-" + Guid.NewGuid().ToString("N") + ".wav");
            var samples = new float[8000 * 3];
            for (int i = 0; i < 8000; i++) samples[i] = 0.5f * (float)Math.Sin(2 * Math.PI * 440 * i / 8000);
            using (var stream = new FileStream(file, FileMode.Create, FileAccess.ReadWrite))
                new AudioController().AppendWaveData(samples, stream);
            return file;
        }

        [Fact]
        public async Task ACallerIsTranscribedAndForwardedToTheNumberTheModelNames()
        {
            string install = Tools.applicationInstallPath;
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "install"), "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(install, file.Substring(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "install").Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
            File.WriteAllText(Path.Combine(install, "settings.json"),
                "{\"version\":\"1\",\"Displayname\":\"AI\",\"SIP-Benutzername\":\"ai\",\"SIP-Registername\":\"ai\",\"SIP-Passwort\":\"pw\"," +
                "\"SIP-Server\":\"" + Domain + "\",\"OpenAI-ApiKey\":\"test-key\",\"Assistant-Description\":\"Telefonzentrale\",\"Forward-Numbers\":{}}");
            using (var api = new FakeModelApi())
            {
                api.Reply("audio/transcriptions", "Bitte verbinden Sie mich mit Herrn Maier.");
                api.Reply("chat/completions", "{\"choices\":[{\"message\":{\"role\":\"assistant\",\"content\":\"Ich verbinde Sie mit Herrn Maier [204].\"}}]}");
                api.Reply("audio/speech", File.ReadAllBytes(Path.Combine(install, "speech", "einen-moment-bitte.mp3")));
                Environment.SetEnvironmentVariable("OPENAI_BASE_URL", api.BaseAddress);

                IPhoneLine colleagueLine, callerLine;
                ISoftPhone colleague = Phone("204", out colleagueLine);
                IPhoneCall colleagueCall = null;
                colleague.IncomingCall += (s, e) => { colleagueCall = e.Item; e.Item.Answer(); };

                var program = new Program();
                UserInterface.mainWindow.program = program;
                await program.Init();

                ISoftPhone caller = Phone("kunde", out callerLine);
                IPhoneCall call = caller.CreateCallObject(callerLine, "ai");
                var sender = new PhoneCallAudioSender();
                sender.AttachToCall(call);
                call.Start();
                Assert.Equal(CallState.InCall, call.CallState);

                await Task.Delay(2500);
                var request = new WaveStreamPlayback(SpokenRequest());
                new MediaConnector().Connect(request, sender);
                request.Start();

                for (int i = 0; i < 300 && colleagueCall == null; i++)
                    await Task.Delay(100);

                Assert.Contains("audio/transcriptions", api.Requests);
                Assert.Contains("chat/completions", api.Requests);
                Assert.NotNull(colleagueCall);
                Assert.Equal("ai", colleagueCall.DialInfo.CallerID);
                Assert.Contains(UserInterface.mainWindow.Lines, l => l == "TransferCall 204");
                Environment.SetEnvironmentVariable("OPENAI_BASE_URL", null);
            }
        }
    }
}
