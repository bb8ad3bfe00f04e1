using System;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using Ozeki.VoIP;
using PTM.Atapi;

namespace App.Views
{
    /// <summary>
    /// One call as a plug-in reports it: the SIP or TAPI call object it came from, who talks to whom,
    /// its state in the common CallState2 terms, and the events seen on it.
    /// </summary>
    public class CallItem : ObservableObject
    {
        private CallState2 _callItemState;
        private string _callerID;
        private string _callerName;
        private string _calleeID;
        private string _calleeName;
        private TimeSpan _callDuration;

        public CallItem(IPhoneCall call)
        {
            PluginCall = call;
            CallID = call.CallID;
            SetCallItemState(call);
            SetCallerID(call);
        }

        public CallItem(TapiCall call)
        {
            PluginCall = call;
            CallID = call.Id.ToString();
            UpdateCallInfo(call);
            UpdateCallStatus(call);
        }

        public string CallID { get; private set; }

        /// <summary>The plug-in's own call object (an IPhoneCall or a TapiCall).</summary>
        public object PluginCall { get; private set; }

        public bool CanAnswer { get; set; }

        public bool CanDrop { get; set; }

        public CallDirection CallDirection { get; set; }

        public DateTime ConnectedTime { get; set; } = DateTime.MinValue;

        public ObservableCollection<string> HappenedEvents { get; } = new ObservableCollection<string>();

        public string CallerID { get { return _callerID; } set { Set(ref _callerID, value); } }

        public string CallerName { get { return _callerName; } set { Set(ref _callerName, value); } }

        public string CalleeID { get { return _calleeID; } set { Set(ref _calleeID, value); } }

        public string CalleeName { get { return _calleeName; } set { Set(ref _calleeName, value); } }

        public TimeSpan CallDuration { get { return _callDuration; } set { Set(ref _callDuration, value); } }

        public CallState2 CallItemState
        {
            get { return _callItemState; }
            set
            {
                if (Set(ref _callItemState, value))
                    HappenedEvents.Add(DateTime.Now.ToString("HH:mm:ss") + " " + value);
            }
        }

        public void SetCallItemState(IPhoneCall call)
        {
            CallState2 state = ToCallState2(call.CallState, call.IsIncoming);
            if (state == CallState2.Connected && ConnectedTime == DateTime.MinValue)
                ConnectedTime = DateTime.Now;
            CanAnswer = call.IsIncoming && state == CallState2.Offering;
            CallItemState = state;
        }

        public void SetCallerID(IPhoneCall call)
        {
            if (call.OtherParty == null) return;
            if (call.IsIncoming)
            {
                CallerID = call.OtherParty.UserName;
                CallerName = call.OtherParty.DisplayName;
            }
            else
            {
                CalleeID = call.OtherParty.UserName;
                CalleeName = call.OtherParty.DisplayName;
            }
        }

        public void UpdateCallInfo(TapiCall call)
        {
            CallerID = call.CallerId;
            CallerName = call.CallerName;
            CalleeID = call.CalledId;
            CalleeName = call.CalledName;
        }

        public void UpdateCallStatus(TapiCall call)
        {
            CallState2 state;
            if (!Enum.TryParse(call.CallState.ToString(), out state))
                state = CallState2.Unknown;
            if (state == CallState2.Connected && ConnectedTime == DateTime.MinValue)
                ConnectedTime = DateTime.Now;
            CanAnswer = call.Features.CanAnswer;
            CanDrop = call.Features.CanDrop;
            CallItemState = state;
        }

        private static CallState2 ToCallState2(Ozeki.VoIP.CallState state, bool incoming)
        {
            switch (state)
            {
                case Ozeki.VoIP.CallState.Setup: return CallState2.Idle;
                case Ozeki.VoIP.CallState.IncomingCall: return CallState2.Offering;
                case Ozeki.VoIP.CallState.OutgoingTrying:
                case Ozeki.VoIP.CallState.OutgoingCall: return CallState2.Dialing;
                case Ozeki.VoIP.CallState.OutgoingConnecting: return CallState2.Proceeding;
                case Ozeki.VoIP.CallState.Ringing: return incoming ? CallState2.Offering : CallState2.Ringback;
                case Ozeki.VoIP.CallState.Answered: return CallState2.Accepted;
                case Ozeki.VoIP.CallState.InCall: return CallState2.Connected;
                case Ozeki.VoIP.CallState.LocalHeld:
                case Ozeki.VoIP.CallState.RemoteHeld: return CallState2.OnHold;
                case Ozeki.VoIP.CallState.Transferring: return CallState2.OnHoldPendingTransfer;
                case Ozeki.VoIP.CallState.Busy: return CallState2.Busy;
                case Ozeki.VoIP.CallState.Completed:
                case Ozeki.VoIP.CallState.Cancelled:
                case Ozeki.VoIP.CallState.Rejected:
                case Ozeki.VoIP.CallState.Missed:
                case Ozeki.VoIP.CallState.Error: return CallState2.Disconnected;
                default: return CallState2.Unknown;
            }
        }
    }
}
