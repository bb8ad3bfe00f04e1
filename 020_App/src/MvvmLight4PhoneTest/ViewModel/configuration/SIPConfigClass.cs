/*
 * Holds SIP account, network, media and audio-device settings as plain get/set properties, several
 * of them lists that are built on first read and then cached. Device lists come from one
 * MediaHandlers instance that is itself created on demand. Codec discovery opens and closes a
 * short-lived softphone. The default-device index properties search the observable collections by
 * product name, so SpeakersListCollection or MicrophonesListCollection must be read before the
 * matching index. No property raises change notifications; a setter only stores the value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Ozeki.Media;
using MvvmLight4PhoneTest.Model.sip;
using Ozeki.VoIP;
using Ozeki.Network;
using Ozeki.Common;
using System.Linq;

namespace MvvmLight4PhoneTest.ViewModel.configuration
{
    public class SIPConfigClass
    {
        private string _username;
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _domain;
        public string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        private string _authorizationName;
        public string AuthorizationName
        {
            get { return _authorizationName; }
            set { _authorizationName = value; }
        }

        /// <summary>
        /// The default is the standard SIP signalling port.
        /// </summary>
        private int _sipPort = 5060;
        public int SIPPort
        {
            get { return _sipPort; }
            set { _sipPort = value; }
        }

        /// <summary>
        /// The media port range defaults to 10000 through 10100, and each end is stored exactly as
        /// given.
        /// </summary>
        private int _rtpMin = 10000;
        public int RtpMin
        {
            get { return _rtpMin; }
            set { _rtpMin = value; }
        }

        private int _rtpMax = 10100;
        public int RtpMax
        {
            get { return _rtpMax; }
            set { _rtpMax = value; }
        }

        private string _domainProxy;
        public string DomainProxy
        {
            get { return _domainProxy; }
            set { _domainProxy = value; }
        }

        /// <summary>
        /// This enum choice and the string TransportTypeItemChoice are stored separately, and
        /// nothing in this class keeps them in agreement.
        /// </summary>
        private Ozeki.Network.TransportType _transportType;
        public Ozeki.Network.TransportType TransportTypeChoice
        {
            get { return _transportType; }
            set { _transportType = value; }
        }

        /// <summary>
        /// Starts as "UDP" and is overwritten by the TransportTypeItems getter on its first read.
        /// </summary>
        private string _transportTypeItemChoice = "UDP";
        public string TransportTypeItemChoice
        {
            get { return _transportTypeItemChoice; }
            set { _transportTypeItemChoice = value; }
        }

        private SRTPMode _srtpmodeChoice;
        public SRTPMode SrtpmodeChoice
        {
            get { return _srtpmodeChoice; }
            set { _srtpmodeChoice = value; }
        }

        private bool _autodetectNAT;
        public bool AutodetectNAT
        {
            get { return _autodetectNAT; }
            set { _autodetectNAT = value; }
        }

        private string _stunServerNAT;
        public string StunServerNAT
        {
            get { return _stunServerNAT; }
            set { _stunServerNAT = value; }
        }

        List<string> _transportTypeItems;
        public List<string> TransportTypeItems
        {
            get 
            {
                // The list is built once from every TransportType value, enumerated through the
                // runtime type of _transportType. Later reads return the same list instance, so
                // any edits callers make to it persist.
                if (_transportTypeItems != null)
                {
                    return _transportTypeItems;
                }
                List<string> transportTypes = new List<string>();
                foreach (TransportType transportType in Enum.GetValues(_transportType.GetType()).Cast<TransportType>())
                {
                    transportTypes.Add(transportType.ToString());
                    // The comparison upper-cases the name first, so a member spelled Udp or udp
                    // also matches and replaces any string choice set earlier.
                    if (transportType.ToString().ToUpper() == "UDP")
                    {
                        TransportTypeItemChoice = transportType.ToString();
                    }
                }
                _transportTypeItems = transportTypes;
                return _transportTypeItems;
            }

        }

        private List<CodecInfo> _audioCodecs;
        public List<CodecInfo> AudioCodecs
        {
            get
            {
                // Computed once: a temporary softphone is created only to read its codecs, which
                // are filtered to audio codecs before the softphone is closed.
                if (_audioCodecs != null)
                {
                    return _audioCodecs;
                }
                ISoftPhone softphone = null;
                // These two port values go straight to the factory for the short-lived instance.
                int localPort = 1;
                int localPort2 = 2;
                try
                {
                    softphone = SoftPhoneFactory.CreateSoftPhone(SoftPhoneFactory.GetLocalIP(), localPort, localPort2);
                }
                catch (LicenseException e)
                {
                    if (e != null)
                    {
                        // On a license error, credentials are registered and creation is retried
                        // once. If the retry throws, the exception leaves the getter and nothing
                        // is cached.
                        LicenseManager.Instance.SetLicense("YOUR-LICENSE-USER", "YOUR-LICENSE-KEY");
                        softphone = SoftPhoneFactory.CreateSoftPhone(SoftPhoneFactory.GetLocalIP(), localPort, localPort2);
                    }
                }
                catch
                {
                    // Any other creation failure caches an empty list, so later reads also return
                    // it empty without trying again.
                    _audioCodecs = new List<CodecInfo>();
                    return _audioCodecs;
                }
                _audioCodecs = softphone.Codecs.Where(c => c.Type == CodecType.Audio).ToList();
                softphone.Close();
                return _audioCodecs;
            }
        }


        #region AudioConfig

        List<AudioDeviceInfo> _microphonesList;
        public List<AudioDeviceInfo> MicrophonesList
        {
            get
            {
                if (_microphonesList != null)
                {
                    return _microphonesList;
                }
                // Caches the reference handed out by the shared media handlers. Assigning
                // MediaHandlersInstance later does not refresh it.
                _microphonesList = MediaHandlersInstance.Microphones;
                return _microphonesList;
            }
        }

        List<AudioDeviceInfo> _speakersList;
        public List<AudioDeviceInfo> SpeakersList
        {
            get
            {
                if (_speakersList != null)
                {
                    return _speakersList;
                }
                _speakersList = MediaHandlersInstance.Speakers;
                return _speakersList;
            }
        }

        ObservableCollection<AudioDeviceInfo> _speakersListCollection;
        public ObservableCollection<AudioDeviceInfo> SpeakersListCollection
        {
            get
            {
                if (_speakersListCollection != null)
                {
                    return _speakersListCollection;
                }
                // This also overwrites _speakersList from the media handlers, then copies it into
                // an observable collection that is cached on its own.
                _speakersList = MediaHandlersInstance.Speakers;
                _speakersListCollection = new ObservableCollection<AudioDeviceInfo>(_speakersList);
                return _speakersListCollection;
            }
        }

        ObservableCollection<AudioDeviceInfo> _microphonesListCollection;
        public ObservableCollection<AudioDeviceInfo> MicrophonesListCollection
        {
            get
            {
                if (_microphonesListCollection != null)
                {
                    return _microphonesListCollection;
                }
                // As with speakers, this overwrites _microphonesList before copying it into the
                // cached collection.
                _microphonesList = MediaHandlersInstance.Microphones;
                _microphonesListCollection = new ObservableCollection<AudioDeviceInfo>(_microphonesList);
                return _microphonesListCollection;
            }
        }

        AudioDeviceInfo _choosenMicrophone;
        public AudioDeviceInfo ChoosenMicrophone
        {
            get
            {
                return _choosenMicrophone;
            }
            set
            {
                _choosenMicrophone = value;
            }
        }

        AudioDeviceInfo _choosenSpeaker;
        public AudioDeviceInfo ChoosenSpeaker
        {
            get
            {
                return _choosenSpeaker;
            }
            set
            {
                _choosenSpeaker = value;
            }
        }

        /// <summary>
        /// A value of -1 means the index has not been computed yet.
        /// </summary>
        int _defaultSpeakerIndex=-1;
        public Speaker DefaultSpeaker
        {
            get 
            {
                return Speaker.GetDefaultDevice();
            }
        }

        /// <summary>
        /// Asks for the default speaker on every read and is never cached.
        /// </summary>
        public string DefaultSpeakerString
        {
            get
            {
                return Speaker.GetDefaultDevice().DeviceInfo.ProductName;
            }
        }

        public int DefaultSpeakerIndex
        {
            get
            {
                // Only positive values count as cached. For example, if the default speaker sits
                // at index 2, later reads return 2 at once. An index of 0 is stored, but it fails
                // this test, so the search runs again on every read.
                if (_defaultSpeakerIndex > 0)
                {
                    return _defaultSpeakerIndex;
                }
                // Matches by product name against _speakersListCollection, which stays null until
                // SpeakersListCollection has been read. With no match the index falls back to 0,
                // the first entry.
                AudioDeviceInfo item = _speakersListCollection.Where(s => s.ProductName == DefaultSpeakerString).FirstOrDefault();
                if (item == null)
                {
                    _defaultSpeakerIndex = 0;
                }
                else
                {
                    _defaultSpeakerIndex = _speakersListCollection.IndexOf(item);
                }
                return _defaultSpeakerIndex;
            }
            set
            {
                _defaultSpeakerIndex = value;
            }
        }

        int _defaultMicrophoneIndex=-1;


        public string DefaultMicrophoneString
        {
            get
            {
                return Microphone.GetDefaultDevice().DeviceInfo.ProductName;
            }
        }

        public int DefaultMicrophoneIndex
        {
            get
            {
                if (_defaultMicrophoneIndex > 0)
                {
                    return _defaultMicrophoneIndex;
                }
                // This is the same lookup as for speakers, against the collection that
                // MicrophonesListCollection fills.
                AudioDeviceInfo item = _microphonesListCollection.Where(s => s.ProductName == DefaultMicrophoneString).FirstOrDefault();
                if (item == null)
                {
                    _defaultMicrophoneIndex = 0;
                }
                else
                {
                    _defaultMicrophoneIndex = _microphonesListCollection.IndexOf(item);
                }
                return _defaultMicrophoneIndex;
            }
            set
            {
                _defaultMicrophoneIndex = value;
            }
        }

        public Microphone DefaultMicrophone
        {
            get
            {
                return Microphone.GetDefaultDevice();
            }
        }

        private NatTraversalMethod _NAT_traversalMethodChoice;
        public NatTraversalMethod NAT_traversalMethodChoice
        {
            get { return _NAT_traversalMethodChoice; }
            set { _NAT_traversalMethodChoice = value; }
        }
        #endregion 
        #region media section

        MediaHandlers _mediaHandlersInstance;
        public MediaHandlers MediaHandlersInstance
        {
            get
            {
                // Created on first use and shared by the four device-list getters. Assigning a new
                // instance affects only lists that have not been cached yet.
                if (_mediaHandlersInstance == null)
                {
                    _mediaHandlersInstance = new MediaHandlers();
                }
                return _mediaHandlersInstance;
            }
            set
            {
                _mediaHandlersInstance = value;
            }
        }

        #endregion media section
    }
}
