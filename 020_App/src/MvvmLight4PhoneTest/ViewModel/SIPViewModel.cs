/*
 * Connects the view to a SIP telephony plug-in through a SIPWrapper and a SIPConfigClass whose
 * transport, codec, audio-device and NAT properties are read when the model is built. The register
 * command passes a configuration to StartRegister. StartRegister attaches the info and
 * registration-status handlers, then asks the wrapper to register. The status handler sets
 * PluginReady and, on success, attaches the call handlers. After that, the wrapper's new-call,
 * state-change and call-ended events keep CurrentCalls in step and are passed on through the
 * IVoipPlugin events, each adding a line to Report.
 */
using App.Views;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using MvvmLight4PhoneTest.Model.sip;
using MvvmLight4PhoneTest.ViewModel.configuration;
using Ozeki.Network;
using Ozeki.VoIP;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace MvvmLight4PhoneTest.ViewModel
{
    public class SIPViewModel : ViewModelBase, IVoipPlugin
    {
        public event NewCallItemHandler OnNewCallItemEvent;
        public event CallItemChangedHandler OnCallItemChangedEvent;
        public event CallItemEndedHandler OnCallItemEndedEvent;
        public event ConfigChangedHandler OnConfigChanged;
        /// <summary>
        /// Raised from the registration-status handler with the wrapper's success flag, code and
        /// message. The rest of that handler's work only happens when this event has a subscriber.
        /// </summary>
        public event OperationResultHandler OnPluginReadinesEventChanged;

        #region SIP

        public SIPViewModel()
        {
            // The backing field is still null when the constructor runs, so a new configuration is
            // always created here.
            if (SIPConfigInstance == null)
            {
                this.SIPConfigInstance = new SIPConfigClass();

                // These getters are read and their values discarded, so only what the getters do
                // on access matters. The transport choice is read once before it is set to UDP.
                _ = SIPConfigInstance.TransportTypeItems;
                _ = SIPConfigInstance.TransportTypeChoice;
                SIPConfigInstance.TransportTypeChoice = TransportType.UDP;

                _ = SIPConfigInstance.AudioCodecs;
                _ = SIPConfigInstance.SpeakersList;
                _ = SIPConfigInstance.MicrophonesList;
                _ = SIPConfigInstance.NAT_traversalMethodChoice;

            }
            // The wrapper and the configuration are linked only when registration passes a
            // configuration to Register.
            _SIPWrapper = new SIPWrapper();
        }

        private SIPWrapper _SIPWrapper;

        public SIPWrapper SIPWrapperInstance
        {
            get { return _SIPWrapper; }
            set { _SIPWrapper = value; }
        }

        public string SIPUsername
        {
            get { return _SIPUsername; }
            set
            {
                if (_SIPUsername != value)
                {
                    base.Set(ref _SIPUsername, value, false, "SIPUsername");
                }
            }
        }

        public string SIPPassword
        {
            get { return _SIPPassword; }
            set
            {
                if (_SIPPassword != value)
                {
                    base.Set(ref _SIPPassword, value, false, "SIPPassword");
                }
            }
        }

        public string SIPDomain
        {
            get { return _SIPDomain; }
            set
            {
                if (_SIPDomain != value)
                {
                    base.Set(ref _SIPDomain, value, false, "SIPDomain");
                }
            }
        }

        private SIPConfigClass _SIPConfigInstance;

        /// <summary>
        /// The setter raises no change notification, so the view does not see a configuration
        /// swapped in after binding.
        /// </summary>
        public SIPConfigClass SIPConfigInstance
        {
            get { return _SIPConfigInstance; }
            set { _SIPConfigInstance = value; }
        }

        #endregion

        /// <summary>
        /// Static, so one lock serialises the call handlers of every SIPViewModel instance.
        /// </summary>
        private static readonly object locker = new object();

        private String _Report = SIPWrapper.BASETEXT + Environment.NewLine;
        /// <summary>
        /// Shown until the first registration-status event replaces it.
        /// </summary>
        private String _PluginRegistrationStatus = "Registration not attempted yet";

        public String Report
        {
            get { return _Report; }
            set
            {
                if (_Report != value)
                {
                    base.Set(ref _Report, value, false, "Report");
                }
            }
        }

        public String PluginRegistrationStatus
        {
            get { return _PluginRegistrationStatus; }
            set
            {
                if (_PluginRegistrationStatus != value)
                {
                    Set(ref _PluginRegistrationStatus, value, false, "PluginRegistrationStatus");
                }
            }
        }

        private String _Selectedtapiline;

        public String Selectedtapiline
        {
            get { return _Selectedtapiline; }
            set
            {
                base.Set(ref _Selectedtapiline, value, false, "Selectedtapiline");
            }
        }

        private ObservableCollection<CallItem> _CurrentCalls = new ObservableCollection<CallItem>();

        public ObservableCollection<CallItem> CurrentCalls
        {
            get { return _CurrentCalls; }
        }

        private bool _PluginReady;

        public bool PluginReady
        {
            get { return _PluginReady; }
            set
            {
                if (_PluginReady != value)
                {
                    Set(ref _PluginReady, value, false, "PluginReady");
                }
            }
        }

        private string _SIPUsername;
        private string _SIPPassword;
        private string _SIPDomain;
        private string _HelpInfo;

        public string PluginHelpInfo
        {
            get { return _HelpInfo; }
            set
            {
                if (_HelpInfo != value)
                {
                    Set(ref _HelpInfo, value, false, "PluginHelpInfo");
                }
            }
        }

        public String PluginName
        {
            get { return Properties.Resources.PluginNameSIP; }
        }

        public bool DoRegister(string line)
        {
            return true;
        }

        public bool MakeCall(string targetIdentifier)
        {
            SIPWrapperInstance.MakeCall(targetIdentifier);
            return true;
        }

        public bool AnswerCall(string callid = "0")
        {
            // Unlike the ATAPI model, the call ID is not checked against CurrentCalls. The default
            // "0" and any other ID go to the wrapper as given.
            return SIPWrapperInstance.AnswerCall(callid);
        }

        public bool DropCall(string callid = "0")
        {
            return SIPWrapperInstance.DropCall(callid);
        }

        public bool TransferCall(string callid, string transferToNumber)
        {
            return SIPWrapperInstance.TransferCall(callid, transferToNumber);
        }

        #region RELAYS
        // Command Register
        private RelayCommand<SIPConfigClass> _CommandRegister;

        public RelayCommand<SIPConfigClass> CommandRegister
        {
            get
            {
                if (_CommandRegister == null)
                {
                    // The lambda parameter shadows the SIPConfigInstance property. Registration
                    // uses whatever configuration arrives as the command parameter, not the
                    // property.
                    _CommandRegister = new RelayCommand<SIPConfigClass>((SIPConfigInstance) =>
                        StartRegister(SIPConfigInstance),
                                                                            (SIPConfigInstance) => true);
                }
                return _CommandRegister;
            }
        }

        private RelayCommand _CommandUnregister;

        public RelayCommand CommandUnregister
        {
            get
            {
                if (_CommandUnregister == null)
                {
                    // Takes no parameter and can always execute.
                    _CommandUnregister = new RelayCommand(() => Unregister(),
                                                                            () => true);
                }
                return _CommandUnregister;
            }
        }

        private void Unregister()
        {
            // PluginReady and the status text are left unchanged here.
            SIPWrapperInstance.Unregister();
        }

        #endregion

        private void SIPWrapperInstance_ErrorMessageEmittedEvent(string param)
        {
            // Fed by the wrapper's NewInfoEvent. Each message becomes one Report line, appended
            // outside the lock.
            Report = Report + param + Environment.NewLine;
        }

        private void SIPWrapperInstance_OnRegisterReadinessChanged(bool param, int m, string p)
        {
            // PluginReady is updated first, whether or not anyone listens. The forwarding, the
            // status text and the call-handler wiring below run only when
            // OnPluginReadinesEventChanged has a subscriber.
            this.PluginReady = param;

            if (OnPluginReadinesEventChanged != null)
            {
                OnPluginReadinesEventChanged(param, m, p);
                if (param == true)
                {
                    // On success the status shows the numeric code m. Call handlers are removed
                    // and then re-added, so repeated success reports keep one subscription each.
                    // Removal works with a new delegate instance because delegates for the same
                    // method and target compare equal.
                    PluginRegistrationStatus = "[+]Registered to SIP Server:" + m;
                    SIPWrapperInstance.NewCallEvent -= new SIPWrapper.NewCallHandler(SIPWrapperInstance_NewCallEvent);
                    SIPWrapperInstance.CallEndedEvent -= new SIPWrapper.CallEndedHandler(SIPWrapperInstance_CallEndedEvent);
                    SIPWrapperInstance.CallStateChangedEvent -= new SIPWrapper.CallStateHandler(SIPWrapperInstance_CallStateChangedEvent);

                    SIPWrapperInstance.NewCallEvent += new SIPWrapper.NewCallHandler(SIPWrapperInstance_NewCallEvent);
                    SIPWrapperInstance.CallEndedEvent += new SIPWrapper.CallEndedHandler(SIPWrapperInstance_CallEndedEvent);
                    SIPWrapperInstance.CallStateChangedEvent += new SIPWrapper.CallStateHandler(SIPWrapperInstance_CallStateChangedEvent);
                }
                else
                {
                    // On failure the status shows both the code and the message. Call handlers
                    // attached by an earlier success stay attached.
                    PluginRegistrationStatus = "[-]Registration failed, reason given:" + m + " = " + p;
                    Report = Report + "[-]Registration to Sip Server has failed:" + m + " - " + p + Environment.NewLine;
                }
            }
        }

        private void SIPWrapperInstance_CallStateChangedEvent(CallItem changedItem, CallState newCallState)
        {
            lock (locker)
            {
                Report = Report + "[+]Call state changed for call: " + changedItem.CallID + "TO" + newCallState.ToString() + Environment.NewLine;

                // An update for an untracked call is shown in a message box and not forwarded.
                if (CurrentCalls.Contains(changedItem))
                {
                    if (OnCallItemChangedEvent != null)
                    {
                        OnCallItemChangedEvent(changedItem);
                    }
                }
                else
                {
                    MessageBox.Show("CallItem not found - Update", "Problem");
                }
            }
        }

        private void SIPWrapperInstance_CallEndedEvent(CallItem changedItem)
        {
            lock (locker)
            {
                Report = Report + "[+]Call state changed for call: " + changedItem.CallID + " - Call Ended" + Environment.NewLine;

                // Unknown calls are only logged. A known call is removed before
                // OnCallItemEndedEvent fires, so listeners see the collection without it.
                if (CurrentCalls.Contains(changedItem))
                {
                    CurrentCalls.Remove(changedItem);

                    if (OnCallItemEndedEvent != null)
                    {
                        OnCallItemEndedEvent(changedItem);
                    }
                }
            }
        }

        private void SIPWrapperInstance_NewCallEvent(CallItem newItem)
        {
            lock (locker)
            {
                // A null item only adds a Report line and returns, so nothing is added and no
                // event is raised.
                if (newItem == null)
                {
                    Report = Report + "New Call From SIP failed, no new item" + Environment.NewLine;
                    return;
                }
                else
                {
                    Report = Report + "[+]New Call: " + " CallID:" + newItem.CallID + " CallerID:" + newItem.CallerID + " CalleeID:" + newItem.CalleeID + Environment.NewLine;
                    // A repeated item, judged by CallItem equality, is not added again; a message
                    // box appears and no event is raised.
                    if (!CurrentCalls.Contains(newItem))
                    {
                        CurrentCalls.Add(newItem);

                        if (OnNewCallItemEvent != null)
                        {
                            OnNewCallItemEvent(newItem);
                        }
                    }
                    else
                    {
                        MessageBox.Show("CallItem already there", "Oopss");
                    }
                }
            }
        }

        private void StartRegister(SIPConfigClass SIPConfigInstance)
        {
            // Each handler is removed before it is added, so repeated register commands keep one
            // subscription each. Both are attached before Register runs, so any status or info
            // event raised during the call is not missed.
            SIPWrapperInstance.OnRegisterStatusChanged -= SIPWrapperInstance_OnRegisterReadinessChanged;
            SIPWrapperInstance.OnRegisterStatusChanged += SIPWrapperInstance_OnRegisterReadinessChanged;

            SIPWrapperInstance.NewInfoEvent -= SIPWrapperInstance_ErrorMessageEmittedEvent;
            SIPWrapperInstance.NewInfoEvent += SIPWrapperInstance_ErrorMessageEmittedEvent;

            SIPWrapperInstance.Register(SIPConfigInstance);
        }

        public delegate void CallItemHandler(CallItem item);
        public delegate void PluginStatusHandler(bool ready, int code, string message);
    }
}
