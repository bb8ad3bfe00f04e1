// Stand-in for the PTM.Atapi TAPI wrapper (TapiLine, TapiCall and their event and state types).
using System;

namespace PTM.Atapi
{
    public enum CallState { Unknown, Idle, Offering, Accepted, Dialtone, Dialing, Ringback, Busy, SpecialInfo, Connected, Proceeding, OnHold, Conferenced, OnHoldPendingConference, OnHoldPendingTransfer, Disconnected }
    public enum Privilege { None, Monitor, Owner }
    public enum CallOrigins { Unknown, Outbound, Internal, External, Inbound }
    [Flags] public enum MediaModes { None = 0, InteractiveVoice = 4, AutomatedVoice = 8, DataModem = 16 }

    public class LineCapabilities
    {
        public MediaModes MediaModes { get; internal set; }
    }

    public class CallFeatures
    {
        private readonly TapiCall call;
        internal CallFeatures(TapiCall call) { this.call = call; }
        public bool CanAnswer { get { return call.CallState == CallState.Offering && call.Privilege == Privilege.Owner; } }
        public bool CanDrop { get { return call.CallState != CallState.Idle && call.CallState != CallState.Disconnected && call.Privilege == Privilege.Owner; } }
        public bool CanBlindTransfer { get { return call.CallState == CallState.Connected && call.Privilege == Privilege.Owner; } }
    }

    public class CallStateEventArgs : EventArgs
    {
        public CallStateEventArgs(TapiCall call, CallState state) { Call = call; CallState = state; }
        public TapiCall Call { get; private set; }
        public CallState CallState { get; private set; }
    }
    public class NewCallEventArgs : EventArgs
    {
        public NewCallEventArgs(TapiCall call) { Call = call; }
        public TapiCall Call { get; private set; }
    }
    public class RingEventArgs : EventArgs
    {
        public RingEventArgs(int ringCount) { RingCount = ringCount; }
        public int RingCount { get; private set; }
    }
    public class CallInfoChangeEventArgs : EventArgs
    {
        public CallInfoChangeEventArgs(TapiCall call) { Call = call; }
        public TapiCall Call { get; private set; }
    }
    public class LineInfoChangeEventArgs : EventArgs
    {
    }

    public class TapiLine
    {
        private static int nextCallId = 1;
        private bool owner;

        internal TapiLine(string name)
        {
            Name = name;
            Capabilities = new LineCapabilities { MediaModes = MediaModes.InteractiveVoice };
        }

        public string Name { get; private set; }
        public bool IsOpen { get; private set; }
        public LineCapabilities Capabilities { get; private set; }

        public event EventHandler<CallStateEventArgs> CallStateChanged;
        public event EventHandler<CallInfoChangeEventArgs> CallInfoChanged;
        public event EventHandler<LineInfoChangeEventArgs> Changed;
        public event EventHandler<NewCallEventArgs> NewCall;
        public event EventHandler<RingEventArgs> Ringing;

        /// <summary>Opens the line as owner for the given media modes; a mode the line does not offer throws.</summary>
        public void Open(MediaModes modes)
        {
            if ((Capabilities.MediaModes & modes) != modes) throw new InvalidOperationException("LINEERR_INVALMEDIAMODE");
            IsOpen = true;
            owner = true;
            Changed?.Invoke(this, new LineInfoChangeEventArgs());
        }

        public void Monitor()
        {
            IsOpen = true;
            owner = false;
            Changed?.Invoke(this, new LineInfoChangeEventArgs());
        }

        public void Close()
        {
            IsOpen = false;
            Changed?.Invoke(this, new LineInfoChangeEventArgs());
        }

        /// <summary>Places an outgoing call: it goes through dial tone, dialing and proceeding.</summary>
        public TapiCall MakeCall(string number)
        {
            if (!IsOpen || !owner) throw new InvalidOperationException("LINEERR_OPERATIONUNAVAIL");
            var call = new TapiCall(this, nextCallId++, CallOrigins.Outbound, Privilege.Owner) { CalledId = number };
            NewCall?.Invoke(this, new NewCallEventArgs(call));
            call.SetState(CallState.Dialtone);
            call.SetState(CallState.Dialing);
            call.SetState(CallState.Proceeding);
            return call;
        }

        /// <summary>An incoming call arrives on this line (what the provider reports when the line rings).</summary>
        public TapiCall Offer(string callerId, string callerName)
        {
            var call = new TapiCall(this, nextCallId++, CallOrigins.Inbound, owner ? Privilege.Owner : Privilege.Monitor) { CallerId = callerId, CallerName = callerName };
            if (!IsOpen) return call;
            NewCall?.Invoke(this, new NewCallEventArgs(call));
            Ringing?.Invoke(this, new RingEventArgs(1));
            call.SetState(CallState.Offering);
            return call;
        }

        internal void RaiseCallState(TapiCall call)
        {
            if (IsOpen) CallStateChanged?.Invoke(this, new CallStateEventArgs(call, call.CallState));
        }

        internal void RaiseCallInfo(TapiCall call)
        {
            if (IsOpen) CallInfoChanged?.Invoke(this, new CallInfoChangeEventArgs(call));
        }
    }

    public class TapiCall
    {
        private readonly TapiLine line;

        internal TapiCall(TapiLine line, int id, CallOrigins origin, Privilege privilege)
        {
            this.line = line;
            Id = id;
            CallOrigin = origin;
            Privilege = privilege;
            CallState = CallState.Idle;
            Features = new CallFeatures(this);
        }

        public int Id { get; private set; }
        public CallState CallState { get; private set; }
        public Privilege Privilege { get; set; }
        public CallOrigins CallOrigin { get; private set; }
        public CallFeatures Features { get; private set; }
        public string CallerId { get; internal set; }
        public string CallerName { get; internal set; }
        public string CalledId { get; internal set; }
        public string CalledName { get; internal set; }

        internal void SetState(CallState state)
        {
            CallState = state;
            line.RaiseCallState(this);
        }

        public void Answer()
        {
            if (!Features.CanAnswer) throw new InvalidOperationException("LINEERR_INVALCALLSTATE");
            SetState(CallState.Connected);
        }

        /// <summary>The far end picks up an outgoing call.</summary>
        public void Connect()
        {
            SetState(CallState.Connected);
        }

        public void Drop()
        {
            if (!Features.CanDrop) throw new InvalidOperationException("LINEERR_INVALCALLSTATE");
            SetState(CallState.Disconnected);
            SetState(CallState.Idle);
        }

        /// <summary>Hands the call to another number; this line's part of the call ends.</summary>
        public void BlindTransfer(string target, int countryCode)
        {
            if (!Features.CanBlindTransfer) throw new InvalidOperationException("LINEERR_INVALCALLSTATE");
            CalledId = target;
            line.RaiseCallInfo(this);
            SetState(CallState.Disconnected);
            SetState(CallState.Idle);
        }
    }
}
