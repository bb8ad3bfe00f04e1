// Stand-in for the Ozeki VoIP SIP SDK (Ozeki.VoIP): softphone, phone line, call. Signalling runs over an
// in-process SIP network: a line registers with the registrar of its domain inside this process, and a
// dialled user registered at the same domain gets the call. Events are raised on the caller's thread.
using System;
using System.Collections.Generic;
using System.Linq;
using IPAddress = System.Net.IPAddress;
using Ozeki.Media;
using Ozeki.Network;

namespace Ozeki.VoIP
{
    public enum RegState { NotRegistered, RegistrationRequested, RegistrationSucceeded, RegistrationFailed, UnregRequested, Error }

    public enum CallState { Setup, IncomingCall, OutgoingTrying, OutgoingCall, OutgoingConnecting, Ringing, Answered, InCall, LocalHeld, RemoteHeld, Transferring, Completed, Cancelled, Rejected, Missed, Busy, Error }

    public enum CallType { Audio, Video, AudioVideo }

    public enum SRTPMode { None, Prefer, Force }

    public enum TransferState { Started, Succeeded, Failed }

    public enum CodecType { Audio, Video }

    public enum CodecMediaType { Audio, Video }

    public enum CallError { NoError, NotFound, Rejected, Busy }

    public class VoIPEventArgs<T> : EventArgs
    {
        public VoIPEventArgs(T item) { Item = item; }
        public T Item { get; private set; }
    }

    public class RegistrationInfo
    {
        public RegistrationInfo(int statusCode, string reasonPhrase) { StatusCode = statusCode; ReasonPhrase = reasonPhrase; }
        public int StatusCode { get; private set; }
        public string ReasonPhrase { get; private set; }
    }

    public class RegistrationStateChangedArgs : EventArgs
    {
        public RegistrationStateChangedArgs(RegState state, int statusCode, string reasonPhrase)
        {
            State = state; StatusCode = statusCode; ReasonPhrase = reasonPhrase;
            Error = statusCode >= 400 ? CallError.NotFound : CallError.NoError;
        }
        public RegState State { get; private set; }
        public int StatusCode { get; private set; }
        public string ReasonPhrase { get; private set; }
        public CallError Error { get; private set; }
    }

    public class CallStateChangedArgs : EventArgs
    {
        public CallStateChangedArgs(CallState state) { State = state; }
        public CallState State { get; private set; }
    }

    public class CallTypeEventArgs : EventArgs { }
    public class RedirectionInfo : EventArgs { }
    public class DiversionInfo : EventArgs { }

    public class DialInfo
    {
        public DialInfo(string callerId, string dialedString) { CallerID = callerId; DialedString = dialedString; }
        public string CallerID { get; private set; }
        public string DialedString { get; private set; }
    }

    public class SIPParty
    {
        public SIPParty(string userName, string displayName) { UserName = userName; DisplayName = displayName; }
        public string UserName { get; private set; }
        public string DisplayName { get; private set; }
    }

    public class CodecInfo
    {
        public CodecInfo(int payloadType, string codecName) { PayloadType = payloadType; CodecName = codecName; }
        public int PayloadType { get; private set; }
        public string CodecName { get; private set; }
        public CodecType Type { get { return CodecType.Audio; } }
        public CodecMediaType MediaType { get { return CodecMediaType.Audio; } }
        public bool Enabled { get; internal set; } = true;
        public override string ToString() { return CodecName; }
    }

    public class SIPAccount
    {
        public SIPAccount(bool registrationRequired, string displayName, string userName, string registerName, string registerPassword, string domainServerHost, int domainServerPort)
            : this(registrationRequired, displayName, userName, registerName, registerPassword, domainServerHost, domainServerPort, null) { }

        public SIPAccount(bool registrationRequired, string displayName, string userName, string registerName, string registerPassword, string domainServerHost, int domainServerPort, string outboundProxy)
        {
            RegistrationRequired = registrationRequired; DisplayName = displayName; UserName = userName;
            RegisterName = registerName; RegisterPassword = registerPassword; DomainServerHost = domainServerHost;
            DomainServerPort = domainServerPort; OutboundProxy = outboundProxy;
        }

        public bool RegistrationRequired { get; private set; }
        public string DisplayName { get; set; }
        public string UserName { get; private set; }
        public string RegisterName { get; private set; }
        public string RegisterPassword { get; private set; }
        public string DomainServerHost { get; private set; }
        public int DomainServerPort { get; private set; }
        public string OutboundProxy { get; private set; }
    }

    public interface IPhoneLine
    {
        SIPAccount SIPAccount { get; }
        RegState RegState { get; }
        RegistrationInfo RegistrationInfo { get; }
        IEnumerable<IPhoneCall> PhoneCalls { get; }
        event EventHandler<RegistrationStateChangedArgs> RegistrationStateChanged;
    }

    public interface IPhoneCall
    {
        string CallID { get; }
        CallState CallState { get; }
        bool IsIncoming { get; }
        SIPParty OtherParty { get; }
        DialInfo DialInfo { get; }
        void Start();
        void Answer();
        void Reject();
        void HangUp();
        void BlindTransfer(string target);
        void AttendedTransfer(IPhoneCall target);
        event EventHandler<CallStateChangedArgs> CallStateChanged;
        event EventHandler<VoIPEventArgs<TransferState>> TransferStateChanged;
        event EventHandler<CallTypeEventArgs> CallTypeChanged;
        event EventHandler<DiversionInfo> Forwarding;
        event EventHandler<RedirectionInfo> Redirected;
    }

    public interface ISoftPhone
    {
        IEnumerable<CodecInfo> Codecs { get; }
        event EventHandler<VoIPEventArgs<IPhoneCall>> IncomingCall;
        IPhoneLine CreatePhoneLine(SIPAccount account);
        IPhoneLine CreatePhoneLine(SIPAccount account, TransportType transportType, NatConfiguration natConfig, SRTPMode srtpMode);
        void RegisterPhoneLine(IPhoneLine line);
        void UnregisterPhoneLine(IPhoneLine line);
        IPhoneCall CreateCallObject(IPhoneLine line, string dial);
        IPhoneCall CreateCallObject(IPhoneLine line, string dial, CallType callType);
        void DisableCodec(int payloadType);
        void Close();
    }

    public static class SoftPhoneFactory
    {
        public static IPAddress GetLocalIP() { return IPAddress.Loopback; }

        public static ISoftPhone CreateSoftPhone(int minPort, int maxPort) { return CreateSoftPhone(GetLocalIP(), minPort, maxPort); }

        public static ISoftPhone CreateSoftPhone(int minPort, int maxPort, string userAgent) { return new SoftPhone(GetLocalIP(), minPort, maxPort); }

        public static ISoftPhone CreateSoftPhone(IPAddress localAddress, int minPort, int maxPort)
        {
            if (minPort <= 0 || maxPort < minPort) throw new ArgumentException("Invalid media port range");
            return new SoftPhone(localAddress, minPort, maxPort);
        }
    }

    /// <summary>The registrars of the in-process SIP network, one address-of-record table for all domains.</summary>
    internal static class SipNetwork
    {
        private static readonly Dictionary<string, PhoneLine> bindings = new Dictionary<string, PhoneLine>(StringComparer.OrdinalIgnoreCase);

        internal static string Aor(string user, string domain) { return user + "@" + domain; }

        internal static RegistrationInfo Register(PhoneLine line)
        {
            var a = line.SIPAccount;
            if (string.IsNullOrEmpty(a.DomainServerHost)) return new RegistrationInfo(503, "Service Unavailable");
            if (string.IsNullOrEmpty(a.UserName)) return new RegistrationInfo(400, "Bad Request");
            if (a.DomainServerPort <= 0 || a.DomainServerPort > 65535) return new RegistrationInfo(503, "Service Unavailable");
            lock (bindings) bindings[Aor(a.UserName, a.DomainServerHost)] = line;
            return new RegistrationInfo(200, "OK");
        }

        internal static void Unregister(PhoneLine line)
        {
            var a = line.SIPAccount;
            lock (bindings)
            {
                PhoneLine bound;
                string key = Aor(a.UserName, a.DomainServerHost);
                if (bindings.TryGetValue(key, out bound) && bound == line) bindings.Remove(key);
            }
        }

        /// <summary>A dial string "user" or "user@domain"; the caller's domain is used when none is given.</summary>
        internal static PhoneLine Find(string dial, string callerDomain)
        {
            if (string.IsNullOrEmpty(dial)) return null;
            string d = dial.StartsWith("sip:", StringComparison.OrdinalIgnoreCase) ? dial.Substring(4) : dial;
            string key = d.Contains("@") ? d : Aor(d, callerDomain);
            lock (bindings)
            {
                PhoneLine line;
                return bindings.TryGetValue(key, out line) ? line : null;
            }
        }
    }

    internal class SoftPhone : ISoftPhone
    {
        private readonly List<CodecInfo> codecs = new List<CodecInfo> { new CodecInfo(0, "PCMU"), new CodecInfo(8, "PCMA"), new CodecInfo(9, "G722"), new CodecInfo(101, "telephone-event") };
        private readonly List<PhoneLine> lines = new List<PhoneLine>();
        private bool closed;

        internal SoftPhone(IPAddress address, int minPort, int maxPort) { }

        public IEnumerable<CodecInfo> Codecs { get { return codecs.Where(c => c.Enabled).ToList(); } }

        public event EventHandler<VoIPEventArgs<IPhoneCall>> IncomingCall;

        public IPhoneLine CreatePhoneLine(SIPAccount account)
        {
            return CreatePhoneLine(account, TransportType.UDP, null, SRTPMode.None);
        }

        public IPhoneLine CreatePhoneLine(SIPAccount account, TransportType transportType, NatConfiguration natConfig, SRTPMode srtpMode)
        {
            if (account == null) throw new ArgumentNullException("account");
            var line = new PhoneLine(this, account);
            lock (lines) lines.Add(line);
            return line;
        }

        public void RegisterPhoneLine(IPhoneLine line)
        {
            if (closed) throw new InvalidOperationException("The softphone is closed");
            var l = (PhoneLine)line;
            l.SetRegState(RegState.RegistrationRequested, new RegistrationInfo(0, ""));
            RegistrationInfo result = SipNetwork.Register(l);
            l.SetRegState(result.StatusCode == 200 ? RegState.RegistrationSucceeded : RegState.RegistrationFailed, result);
        }

        public void UnregisterPhoneLine(IPhoneLine line)
        {
            var l = (PhoneLine)line;
            if (l.RegState != RegState.RegistrationSucceeded) return;
            l.SetRegState(RegState.UnregRequested, l.RegistrationInfo);
            SipNetwork.Unregister(l);
            l.SetRegState(RegState.NotRegistered, new RegistrationInfo(200, "OK"));
        }

        public IPhoneCall CreateCallObject(IPhoneLine line, string dial) { return CreateCallObject(line, dial, CallType.Audio); }

        public IPhoneCall CreateCallObject(IPhoneLine line, string dial, CallType callType)
        {
            var l = (PhoneLine)line;
            return new PhoneCall(l, false, dial, new SIPParty(dial, dial), new DialInfo(l.SIPAccount.UserName, dial));
        }

        public void DisableCodec(int payloadType)
        {
            foreach (var c in codecs.Where(c => c.PayloadType == payloadType)) c.Enabled = false;
        }

        public void Close()
        {
            closed = true;
            lock (lines) foreach (var l in lines.ToArray()) UnregisterPhoneLine(l);
        }

        internal void RaiseIncomingCall(PhoneCall call)
        {
            IncomingCall?.Invoke(this, new VoIPEventArgs<IPhoneCall>(call));
        }
    }

    internal class PhoneLine : IPhoneLine
    {
        internal readonly SoftPhone Phone;
        internal readonly List<PhoneCall> Calls = new List<PhoneCall>();

        internal PhoneLine(SoftPhone phone, SIPAccount account)
        {
            Phone = phone;
            SIPAccount = account;
            RegistrationInfo = new RegistrationInfo(0, "");
        }

        public SIPAccount SIPAccount { get; private set; }
        public RegState RegState { get; private set; }
        public RegistrationInfo RegistrationInfo { get; private set; }
        public IEnumerable<IPhoneCall> PhoneCalls { get { lock (Calls) return Calls.Cast<IPhoneCall>().ToList(); } }
        public event EventHandler<RegistrationStateChangedArgs> RegistrationStateChanged;

        internal void SetRegState(RegState state, RegistrationInfo info)
        {
            RegState = state;
            RegistrationInfo = info;
            RegistrationStateChanged?.Invoke(this, new RegistrationStateChangedArgs(state, info.StatusCode, info.ReasonPhrase));
        }
    }

    internal class PhoneCall : IPhoneCall
    {
        private static int nextId = 1;
        private readonly PhoneLine line;
        private readonly string dial;
        private PhoneCall remote;

        internal PhoneCall(PhoneLine line, bool incoming, string dial, SIPParty otherParty, DialInfo dialInfo)
        {
            this.line = line;
            this.dial = dial;
            IsIncoming = incoming;
            OtherParty = otherParty;
            DialInfo = dialInfo;
            lock (typeof(PhoneCall)) CallID = (nextId++).ToString();
            CallState = CallState.Setup;
        }

        public string CallID { get; private set; }
        public CallState CallState { get; private set; }
        public bool IsIncoming { get; private set; }
        public SIPParty OtherParty { get; private set; }
        public DialInfo DialInfo { get; private set; }

        public event EventHandler<CallStateChangedArgs> CallStateChanged;
        public event EventHandler<VoIPEventArgs<TransferState>> TransferStateChanged;
        public event EventHandler<CallTypeEventArgs> CallTypeChanged;
        public event EventHandler<DiversionInfo> Forwarding;
        public event EventHandler<RedirectionInfo> Redirected;
        internal event Action<AudioData> AudioReceived;

        private static bool IsEnded(CallState s)
        {
            return s == CallState.Completed || s == CallState.Cancelled || s == CallState.Rejected || s == CallState.Missed || s == CallState.Busy || s == CallState.Error;
        }

        internal void SetState(CallState state)
        {
            if (IsEnded(CallState)) return;
            CallState = state;
            if (IsEnded(state)) lock (line.Calls) line.Calls.Remove(this);
            CallStateChanged?.Invoke(this, new CallStateChangedArgs(state));
        }

        /// <summary>Sends the INVITE: the callee's softphone gets an incoming call, or the call fails with Error (not found).</summary>
        public void Start()
        {
            if (IsIncoming || CallState != CallState.Setup) throw new InvalidOperationException("The call was already started");
            lock (line.Calls) line.Calls.Add(this);
            SetState(CallState.OutgoingTrying);
            if (line.RegState != RegState.RegistrationSucceeded) { SetState(CallState.Error); return; }
            PhoneLine callee = SipNetwork.Find(dial, line.SIPAccount.DomainServerHost);
            if (callee == null) { SetState(CallState.Error); return; }
            var a = line.SIPAccount;
            remote = new PhoneCall(callee, true, a.UserName, new SIPParty(a.UserName, a.DisplayName), new DialInfo(a.UserName, dial));
            remote.remote = this;
            lock (callee.Calls) callee.Calls.Add(remote);
            SetState(CallState.OutgoingCall);
            remote.SetState(CallState.IncomingCall);
            if (remote.CallState == CallState.IncomingCall) SetState(CallState.Ringing);
            callee.Phone.RaiseIncomingCall(remote);
        }

        public void Answer()
        {
            if (!IsIncoming || CallState != CallState.IncomingCall) throw new InvalidOperationException("No incoming call to answer");
            SetState(CallState.Answered);
            remote?.SetState(CallState.Answered);
            SetState(CallState.InCall);
            remote?.SetState(CallState.InCall);
        }

        public void Reject()
        {
            if (CallState != CallState.IncomingCall) return;
            SetState(CallState.Rejected);
            remote?.SetState(CallState.Rejected);
        }

        /// <summary>BYE when in call, CANCEL while ringing out, decline while ringing in.</summary>
        public void HangUp()
        {
            if (IsEnded(CallState)) return;
            if (CallState == CallState.InCall || CallState == CallState.Answered || CallState == CallState.LocalHeld || CallState == CallState.RemoteHeld)
            {
                SetState(CallState.Completed);
                remote?.SetState(CallState.Completed);
            }
            else if (IsIncoming)
            {
                Reject();
            }
            else
            {
                SetState(CallState.Cancelled);
                remote?.SetState(CallState.Missed);
            }
        }

        /// <summary>REFER: the other party calls the target, and this call ends.</summary>
        public void BlindTransfer(string target)
        {
            if (CallState != CallState.InCall || remote == null) throw new InvalidOperationException("No call to transfer");
            TransferStateChanged?.Invoke(this, new VoIPEventArgs<TransferState>(TransferState.Started));
            PhoneLine other = remote.line;
            SetState(CallState.Completed);
            remote.SetState(CallState.Completed);
            var referred = new PhoneCall(other, false, target, new SIPParty(target, target), new DialInfo(other.SIPAccount.UserName, target));
            referred.Start();
            TransferStateChanged?.Invoke(this, new VoIPEventArgs<TransferState>(referred.CallState == CallState.Error ? TransferState.Failed : TransferState.Succeeded));
        }

        /// <summary>Joins this call's other party with the other party of the target call; both of this side's calls end.</summary>
        public void AttendedTransfer(IPhoneCall target)
        {
            var t = target as PhoneCall;
            if (CallState != CallState.InCall || remote == null || t == null || (t.CallState != CallState.InCall && t.CallState != CallState.Answered) || t.remote == null)
                throw new InvalidOperationException("No calls to join");
            TransferStateChanged?.Invoke(this, new VoIPEventArgs<TransferState>(TransferState.Started));
            PhoneCall a = remote, b = t.remote;
            a.remote = b; b.remote = a;
            remote = null; t.remote = null;
            SetState(CallState.Completed);
            t.SetState(CallState.Completed);
            TransferStateChanged?.Invoke(this, new VoIPEventArgs<TransferState>(TransferState.Succeeded));
        }

        internal void SendAudio(AudioData data)
        {
            var r = remote;
            if (CallState == CallState.InCall && r != null) r.AudioReceived?.Invoke(data);
        }
    }
}
