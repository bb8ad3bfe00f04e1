using System.Collections.Generic;
using Ozeki.Media;
using Ozeki.VoIP;

namespace MvvmLight4PhoneTest.Model.sip
{
    /// <summary>
    /// The audio side of the softphone: the chosen microphone and speaker, wired to the call
    /// through a sender and a receiver.
    /// </summary>
    public class MediaHandlers
    {
        private MediaConnector _connector;
        private PhoneCallAudioSender _sender;
        private PhoneCallAudioReceiver _receiver;

        public bool AlreadyInitialized { get; private set; }

        public Microphone Microphone { get; set; }

        public Speaker Speaker { get; set; }

        public List<AudioDeviceInfo> Microphones
        {
            get { return Microphone.GetDevices(); }
        }

        public List<AudioDeviceInfo> Speakers
        {
            get { return Speaker.GetDevices(); }
        }

        /// <summary>Connects the microphone to the call sender and the call receiver to the speaker.</summary>
        public void Init()
        {
            _connector = new MediaConnector();
            _sender = new PhoneCallAudioSender();
            _receiver = new PhoneCallAudioReceiver();
            if (Microphone != null)
                _connector.Connect(Microphone, _sender);
            if (Speaker != null)
                _connector.Connect(_receiver, Speaker);
            AlreadyInitialized = true;
        }

        public void ChangeMicrophone(AudioDeviceInfo device)
        {
            if (Microphone != null && _connector != null)
                _connector.Disconnect(Microphone, _sender);
            Microphone = Microphone.GetDevice(device);
            if (Microphone != null && _connector != null)
                _connector.Connect(Microphone, _sender);
        }

        public void ChangeSpeaker(AudioDeviceInfo device)
        {
            if (Speaker != null && _connector != null)
                _connector.Disconnect(_receiver, Speaker);
            Speaker = Speaker.GetDevice(device);
            if (Speaker != null && _connector != null)
                _connector.Connect(_receiver, Speaker);
        }

        /// <summary>Sends and receives the audio of the given call (the one in progress).</summary>
        public void AttachToCall(IPhoneCall call)
        {
            if (!AlreadyInitialized) return;
            _sender.AttachToCall(call);
            _receiver.AttachToCall(call);
        }

        public void Detach()
        {
            if (!AlreadyInitialized) return;
            _sender.Detach();
            _receiver.Detach();
        }
    }
}
