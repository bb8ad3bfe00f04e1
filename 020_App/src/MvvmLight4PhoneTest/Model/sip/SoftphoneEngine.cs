using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ozeki.Network;
using Ozeki.VoIP;

namespace MvvmLight4PhoneTest.Model.sip
{
    /// <summary>
    /// One softphone with a selected phone line and a selected call. Line and call changes of the
    /// SDK are passed on as EventPayload events.
    /// </summary>
    public class SoftphoneEngine : INotifyPropertyChanged
    {
        private readonly ISoftPhone _softphone;
        private IPhoneLine _selectedLine;
        private IPhoneCall _selectedCall;

        public SoftphoneEngine()
        {
            _softphone = SoftPhoneFactory.CreateSoftPhone(SoftPhoneFactory.GetLocalIP(), 10000, 10100);
            _softphone.IncomingCall += Softphone_IncomingCall;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<EventPayload<IPhoneLine>> PhoneLineStateChanged;
        public event EventHandler<EventPayload<IPhoneCall>> PhoneCallStateChanged;
        public event EventHandler<EventPayload<IPhoneCall>> SoftphoneEngineIncomingCall;
        public event EventHandler<EventPayload<string>> InfoStringEvent;

        public MediaHandlers MediaHandlersInstance { get; set; }

        /// <summary>The calls in progress, oldest first.</summary>
        public List<IPhoneCall> PhoneCalls { get; } = new List<IPhoneCall>();

        public IPhoneLine SelectedLine
        {
            get { return _selectedLine; }
            set { _selectedLine = value; OnPropertyChanged("SelectedLine"); }
        }

        public IPhoneCall SelectedCall
        {
            get { return _selectedCall; }
            set { _selectedCall = value; OnPropertyChanged("SelectedCall"); }
        }

        public IPhoneLine AddPhoneLine(SIPAccount account, TransportType transportType, NatConfiguration nat, SRTPMode srtpMode)
        {
            IPhoneLine line = _softphone.CreatePhoneLine(account, transportType, nat, srtpMode);
            line.RegistrationStateChanged += (sender, e) => PhoneLineStateChanged?.Invoke(this, new EventPayload<IPhoneLine>(line));
            return line;
        }

        public void RegisterPhoneLine()
        {
            if (SelectedLine == null) throw new InvalidOperationException("No phone line is selected.");
            _softphone.RegisterPhoneLine(SelectedLine);
        }

        public void UnregisterPhoneLine()
        {
            if (SelectedLine == null) throw new InvalidOperationException("No phone line is selected.");
            _softphone.UnregisterPhoneLine(SelectedLine);
        }

        public void Dial(string number, CallType callType)
        {
            if (SelectedLine == null) throw new InvalidOperationException("No phone line is selected.");
            if (string.IsNullOrEmpty(number)) throw new ArgumentException("No number to dial.");
            IPhoneCall call = _softphone.CreateCallObject(SelectedLine, number, callType);
            Track(call);
            SelectedCall = call;
            Info("Dialing " + number);
            call.Start();
        }

        /// <summary>Answers the first ringing incoming call, else the selected call.</summary>
        public void AnswerCall()
        {
            IPhoneCall call = PhoneCalls.Find(c => c.IsIncoming && c.CallState == CallState.IncomingCall) ?? SelectedCall;
            if (call == null) throw new InvalidOperationException("No call to answer.");
            SelectedCall = call;
            call.Answer();
        }

        public void HangUp()
        {
            if (SelectedCall == null) throw new InvalidOperationException("No call to hang up.");
            SelectedCall.HangUp();
        }

        public void BlindTransfer(string target)
        {
            if (SelectedCall == null) throw new InvalidOperationException("No call to transfer.");
            SelectedCall.BlindTransfer(target);
        }

        private void Softphone_IncomingCall(object sender, VoIPEventArgs<IPhoneCall> e)
        {
            Track(e.Item);
            if (SelectedCall == null) SelectedCall = e.Item;
            Info("Incoming call from " + e.Item.OtherParty.UserName);
            SoftphoneEngineIncomingCall?.Invoke(this, new EventPayload<IPhoneCall>(e.Item));
            // The call was already ringing when it was handed over, so its first state is reported here.
            PhoneCallStateChanged?.Invoke(this, new EventPayload<IPhoneCall>(e.Item));
        }

        private void Track(IPhoneCall call)
        {
            PhoneCalls.Add(call);
            call.CallStateChanged += (sender, e) => Call_CallStateChanged(call, e.State);
        }

        private void Call_CallStateChanged(IPhoneCall call, CallState state)
        {
            if (state == CallState.InCall)
                MediaHandlersInstance?.AttachToCall(call);
            if (state == CallState.Completed || state == CallState.Cancelled || state == CallState.Rejected ||
                state == CallState.Missed || state == CallState.Busy || state == CallState.Error)
            {
                PhoneCalls.Remove(call);
                if (SelectedCall == call)
                {
                    MediaHandlersInstance?.Detach();
                    SelectedCall = null;
                }
            }
            PhoneCallStateChanged?.Invoke(this, new EventPayload<IPhoneCall>(call));
        }

        private void Info(string text)
        {
            InfoStringEvent?.Invoke(this, new EventPayload<string>(text));
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
