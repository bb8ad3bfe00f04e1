/*
 * Wraps a SoftphoneEngine so view models can register a SIP line, follow calls and control them
 * through plain events. Register builds the account from a SIPConfigClass, selects a new phone
 * line, sets up the audio devices and starts registration. It also subscribes to line state
 * changes. When registration succeeds, the line-state handler attaches the call and info handlers,
 * reports success and initialises the media handlers if they are not yet initialised. Every call
 * state change passes through one locked handler that keeps a dictionary of CallItem objects keyed
 * by call ID. That handler raises NewCallEvent, CallStateChangedEvent or CallEndedEvent. MakeCall,
 * AnswerCall, DropCall and TransferCall forward to the engine and show a message box when the
 * engine throws.
 */
using Ozeki.VoIP;
using Ozeki.Common;
using System;
using static System.Net.Mime.MediaTypeNames;

using you = global::System.Windows.MessageBox;
using GalaSoft.MvvmLight.Helpers;
using static Ozeki.Network.NetworkUtil;
using Ozeki.Network;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using System.Timers;

using Timer = System.Timers.Timer;
using MvvmLight4PhoneTest.ViewModel.configuration;
using System.Linq;
using System.Collections.Generic;
using App.Views;

namespace MvvmLight4PhoneTest.Model.sip
{
    public class SIPWrapper
    {
        /// <summary>
        /// Carries free-text log lines raised from line state changes, engine property changes,
        /// engine info strings and each call state change.
        /// </summary>
        public delegate void InfoHandler(string str);

        //Ez esemény akkor jön, ha új hívás van.
        public delegate void NewCallHandler(CallItem item);

        //Ez esemény akkor jön, ha hívás véget ér.
        public delegate void CallEndedHandler(CallItem item);

        //Ez esemény akkor jön, ha valamilyen státuszváltozás van a hívásban.
        public delegate void CallStateHandler(CallItem item, CallState state);

        /// <summary>
        /// The state is true after a successful registration and false on failure or error; the
        /// code is the SIP status code, or -1 when RegisterPhoneLine itself throws.
        /// </summary>
        public delegate void RegisterStatusHandler(bool state, int code, string reason);

        public event RegisterStatusHandler OnRegisterStatusChanged;

        public event NewCallHandler NewCallEvent;

        public event CallEndedHandler CallEndedEvent;

        public event CallStateHandler CallStateChangedEvent;

        public event InfoHandler NewInfoEvent;
    

    public const string BASETEXT = "Phone line test log";
    /// <summary>
    /// Created by the parameterless constructor; it is public, so callers can also reach the engine
    /// directly.
    /// </summary>
    public SoftphoneEngine _mySoftphoneEngineInstance;

        /// <summary>
        /// Serialises the updates to phonekalls inside the call state handler.
        /// </summary>
        private object locker;
        /// <summary>
        /// Maps CallID to its CallItem; an entry is added the first time a call is seen in a
        /// recognised state and removed when the call reaches a terminal state.
        /// </summary>
        Dictionary<string, CallItem> phonekalls = new Dictionary<string, CallItem>();

        /// <summary>
        /// Only creates the lock and the engine; no engine events are subscribed until Register is
        /// called.
        /// </summary>
        public SIPWrapper()
        {
            locker = new object();
            _mySoftphoneEngineInstance = new SoftphoneEngine();
        }

        public SIPWrapper(object config)
        {
            
        }

       

        /// <summary>
        /// Runs on every line state change of the engine; each state is logged, but only success,
        /// failure and error change the subscriptions.
        /// </summary>
        private void _mySoftphoneEngineInstance_PhoneLineStateChanged(object sender, EventPayload<IPhoneLine> e)
        {
            if (NewInfoEvent != null)
                NewInfoEvent("Phoneline changed, state is: " + e.Item.RegState + " SIP registration status code: "+ e.Item.RegistrationInfo.StatusCode);

            if (e.Item.RegState == RegState.RegistrationSucceeded)
            {
                // Removing each handler before adding it keeps it attached exactly once, even if
                // registration succeeds again after a re-register.
                _mySoftphoneEngineInstance.SoftphoneEngineIncomingCall -= _mySoftphoneEngineInstance_SoftphoneEngineIncomingCall;
                _mySoftphoneEngineInstance.SoftphoneEngineIncomingCall += _mySoftphoneEngineInstance_SoftphoneEngineIncomingCall;

                _mySoftphoneEngineInstance.PhoneCallStateChanged -= _mySoftphoneEngineInstance_PhoneCallStateChanged;
                _mySoftphoneEngineInstance.PhoneCallStateChanged += _mySoftphoneEngineInstance_PhoneCallStateChanged;

                _mySoftphoneEngineInstance.PropertyChanged += _mySoftphoneEngineInstance_PropertyChanged;

                _mySoftphoneEngineInstance.InfoStringEvent -= _mySoftphoneEngineInstance_InfoStringEvent;
                _mySoftphoneEngineInstance.InfoStringEvent += _mySoftphoneEngineInstance_InfoStringEvent;

                if (OnRegisterStatusChanged != null)
                    OnRegisterStatusChanged(true, e.Item.RegistrationInfo.StatusCode, e.Item.RegistrationInfo.ReasonPhrase);

                // Media init runs only while AlreadyInitialized is false; an init failure is only
                // logged, because success was already reported just above.
                if (_mySoftphoneEngineInstance.MediaHandlersInstance.AlreadyInitialized == false)
                {
                    try
                    {
                        _mySoftphoneEngineInstance.MediaHandlersInstance.Init();
                    }
                    catch(Exception ex)
                    {
                        if (NewInfoEvent != null)
                            NewInfoEvent("Media handlers register error: "+ex.Message);
                    }
                }
            }
            else if(e.Item.RegState == RegState.RegistrationFailed || e.Item.RegState == RegState.Error)
            {
                // On failure or error the call and info handlers are detached, so no call events
                // reach this wrapper until a later successful registration.
                _mySoftphoneEngineInstance.SoftphoneEngineIncomingCall -= _mySoftphoneEngineInstance_SoftphoneEngineIncomingCall;
                _mySoftphoneEngineInstance.PhoneCallStateChanged -= _mySoftphoneEngineInstance_PhoneCallStateChanged;
                _mySoftphoneEngineInstance.InfoStringEvent -= _mySoftphoneEngineInstance_InfoStringEvent;
                

                if (OnRegisterStatusChanged != null)
                    OnRegisterStatusChanged(false, e.Item.RegistrationInfo.StatusCode, e.Item.RegistrationInfo.ReasonPhrase);
            }
           
        }

        private void _mySoftphoneEngineInstance_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Joins the property name with the event args' text; since the property name is
            // concatenated, the string is non-empty and is always forwarded.
            string visszateres = e.PropertyName + " changed to value: " + e.ToString();

            if (!String.IsNullOrEmpty(visszateres))
                if (NewInfoEvent != null)
                    NewInfoEvent(visszateres);
        }

        private void _mySoftphoneEngineInstance_InfoStringEvent(object sender, EventPayload<string> e)
        {
            // Engine info strings are forwarded only when non-empty.
            string visszateres = e.Item;

            if (!string.IsNullOrEmpty(visszateres))
                if (NewInfoEvent != null)
                    NewInfoEvent(visszateres);
        }

        /// <summary>
        /// Turns raw engine call states into CallItem lifecycle events; all work happens under the
        /// lock, so the dictionary and event order stay consistent if callbacks overlap.
        /// </summary>
        private void _mySoftphoneEngineInstance_PhoneCallStateChanged(object sender, EventPayload<IPhoneCall> e)
        {
            lock (locker)
            {
                IPhoneCall tmp = e.Item;
                // A null call payload is ignored without logging.
                if (tmp == null) return;
                string ooo = tmp.CallID + " " + tmp.CallState;
                if (NewInfoEvent != null)
                     NewInfoEvent("phonecallnum: " + ooo);

                string callid = tmp.CallID;

                // For an untracked call ID, an entry is created only for incoming, outgoing-setup
                // or already-connected states; any other state, for example Completed for an
                // unknown call, raises nothing.
                if (!phonekalls.ContainsKey(callid))
                {
                    if (tmp.CallState == CallState.IncomingCall)
                    {
                        // A newly ringing incoming call is stored and announced before any answer.
                        CallItem point = new CallItem(tmp);

                        point.CanAnswer = true;

                        point.CanDrop = true;
                        point.CallDirection = CallDirection.Incoming;

                        phonekalls.Add(tmp.CallID, point);

                        if (NewCallEvent != null)
                            NewCallEvent(point);

                        return;
                    }

                    // An outgoing call is tracked from whichever of the three setup states the
                    // engine reports first.
                    if(tmp.CallState == CallState.OutgoingTrying || tmp.CallState == CallState.OutgoingCall || tmp.CallState == CallState.OutgoingConnecting)
                    {
                        
                        CallItem currentkall = new CallItem(tmp);

                        currentkall.CanAnswer = true;

                        currentkall.CanDrop = true;
                        currentkall.CallDirection = CallDirection.Outgoing;
                        phonekalls.Add(tmp.CallID, currentkall);

                        if (NewCallEvent != null)
                            NewCallEvent(currentkall);

                        return;
                    }

                    // A call first seen when already answered gets its direction from IsIncoming
                    // and its party details from OtherParty. ConnectedTime is stamped now so that
                    // a duration can be computed at the end.
                    if (tmp.CallState == CallState.Answered || tmp.CallState == CallState.InCall)
                    {
                        CallItem point = new CallItem(tmp);
                        if(tmp.IsIncoming)
                        {
                            point.CallDirection = CallDirection.Incoming;
                            point.CallerID = tmp.OtherParty.UserName;
                            point.CallerName = tmp.OtherParty.DisplayName;
                        }
                        else
                        {
                            point.CallDirection = CallDirection.Outgoing;
                            point.CalleeID = tmp.OtherParty.UserName;
                            point.CalleeName = tmp.OtherParty.DisplayName;
                        }
                        point.CanDrop = true;
                        point.ConnectedTime = DateTime.Now;
                        phonekalls.Add(tmp.CallID, point);

                        if (NewCallEvent != null)
                            NewCallEvent(point);

                        return;
                    }
                    
                }
                else
                {
                    // The six terminal states end tracking for a known call.
                    if (tmp.CallState == CallState.Completed || tmp.CallState == CallState.Cancelled || tmp.CallState == CallState.Rejected ||tmp.CallState == CallState.Missed || tmp.CallState == CallState.Error || tmp.CallState == CallState.Busy)
                    {
                        CallItem w = null;

                        if(phonekalls.TryGetValue(tmp.CallID, out w))
                        {

                            // A duration is set only when ConnectedTime is no longer
                            // DateTime.MinValue. For example, a call connected at 10:00:00 and
                            // ended at 10:02:30 gets 2:30.
                            if(w.ConnectedTime != DateTime.MinValue)
                                    w.CallDuration = DateTime.Now - w.ConnectedTime;

                            // The item is marked Disconnected and CallEndedEvent is raised before
                            // removal, so subscribers still see the final state and duration.
                            w.CallItemState = CallState2.Disconnected;
                            
                            if (CallEndedEvent != null)
                                CallEndedEvent(w);

                            if(!phonekalls.Remove(tmp.CallID))
                            {
                                // A failed removal is reported in a message box and the handler
                                // returns.
                                you.Show("Error when trying to remove call from dictionary!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Any non-terminal state of a tracked call refreshes the item's state and
                        // caller ID from the engine call, then passes the engine's raw state on to
                        // subscribers.
                        CallItem wdada = null;

                        if(phonekalls.TryGetValue(tmp.CallID, out wdada))
                        {
                            wdada.SetCallItemState(tmp);
                            wdada.SetCallerID(tmp);

                            if (CallStateChangedEvent != null)
                                CallStateChangedEvent(wdada,tmp.CallState);
                        }
                        
                    }
                }

               
            }
        }

        /// <summary>
        /// Attached on successful registration but does nothing; incoming calls are picked up
        /// through the IncomingCall state in the call state handler instead.
        /// </summary>
        private void _mySoftphoneEngineInstance_SoftphoneEngineIncomingCall(object sender, EventPayload<IPhoneCall> e)
        {
        }

        /// <summary>
        /// Makes a call
        /// </summary>
        /// <param name="number"></param>
        public void MakeCall(string number)
        {
            try
            {
                // Dials an audio call. Its CallItem appears only when the engine reports an
                // outgoing state, and any exception is shown to the user, not rethrown.
                _mySoftphoneEngineInstance.Dial(number, CallType.Audio);

            }
            catch(Exception ee)
            {
                you.Show("A hívás indítása során a következő hiba lépett fel: " + ee.Message);
            }
        }

        /// <summary>
        /// Asks softphone engine to answer the call.
        /// </summary>
        /// <param name="callid"></param>
        /// <returns></returns>
        public bool AnswerCall(string callid)
        {
            try
            {
                // The callid argument is not passed on; the engine answers its own current call,
                // and true means only that no exception occurred.
                _mySoftphoneEngineInstance.AnswerCall();
                return true;

            }
            catch(Exception ee)
            {
                you.Show("A hívás fogadásakor a következő hiba történt: " + ee.Message);
                return false;
            }
        }

        /// <summary>
        /// Drops a call
        /// </summary>
        /// <param name="callid"></param>
        /// <returns></returns>
        public bool DropCall(string callid)
        {
            try
            {
                // As with answering, HangUp acts on the engine's current call whatever callid is
                // given.
                _mySoftphoneEngineInstance.HangUp();
                return true;

            }
            catch(Exception ee)
            {
                you.Show("A hívás bontása során a következő hiba történt: " + ee.Message);
                return false;
            }
        }

        /// <summary>
        /// Blindly transfers a call to another party.
        /// </summary>
        /// <param name="callid"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool TransferCall(string callid, string target)
        {
            try
            {
                // For a tracked ID with no selected call, the matching engine call is selected and
                // transferred. If that tracked ID is already the selected call, it is transferred.
                // If another call is selected, false is returned and nothing is transferred. For
                // an untracked ID, the engine transfers its current selection.
                if (phonekalls.ContainsKey(callid))
                {
                    if (_mySoftphoneEngineInstance.SelectedCall == null)
                    {
                        

                        CallItem dd = null;

                        phonekalls.TryGetValue(callid, out dd);
                        // The engine call is looked up by ID in the engine's PhoneCalls list and
                        // made the selected call, because BlindTransfer takes only the target.
                        IPhoneCall selcall = _mySoftphoneEngineInstance.PhoneCalls.Find(x => x.CallID == callid);
                        _mySoftphoneEngineInstance.SelectedCall = selcall;
                        _mySoftphoneEngineInstance.BlindTransfer(target);
                        return true;
                    }
                    else
                    {
                        if (_mySoftphoneEngineInstance.SelectedCall.CallID == callid)
                        {
                            _mySoftphoneEngineInstance.BlindTransfer(target);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                       
                    }
                }
                else
                {
                    _mySoftphoneEngineInstance.BlindTransfer(target);

                    return true;
                }

            }
            catch(Exception tt)
            {
                you.Show(string.Format("Couldnt transfer call {0} to {1} with error: {2}", callid, target, tt.Message));
                return false;
            }
        }

        /// <summary>
        /// Registers softhone to the given softswitch server with specified config.
        /// </summary>
        /// <param name="config"></param>
        public void Register(object config)
        {
            // A config that is not a SIPConfigClass leaves the defaults: a null account, UDP
            // transport, no NAT settings and no SRTP.
            SIPConfigClass conne = config as SIPConfigClass;

            SIPAccount account = null;
            TransportType selectedTransportType = TransportType.UDP;
            NatConfiguration nat = null;
            SRTPMode srtpmode = SRTPMode.None;

            if(conne!=null)
            {
                // Builds the account from the configured user name, authorization name, password,
                // domain, SIP port and proxy.
                account = new SIPAccount(true, conne.Username, conne.Username,
                    conne.AuthorizationName, conne.Password, conne.Domain, conne.SIPPort, conne.DomainProxy);
                selectedTransportType = conne.TransportTypeChoice;
                nat = new NatConfiguration(conne.NAT_traversalMethodChoice, conne.StunServerNAT,conne.AutodetectNAT);
                srtpmode = conne.SrtpmodeChoice;
            }   

            // The new line is created first; any currently selected line is then unregistered
            // before the selection switches to the new line.
            IPhoneLine _currentphoneline = _mySoftphoneEngineInstance.AddPhoneLine(account, selectedTransportType,nat, srtpmode);

            if (_mySoftphoneEngineInstance.SelectedLine != null)
                _mySoftphoneEngineInstance.UnregisterPhoneLine();//force to unregister if another phoneline is still registered

            _mySoftphoneEngineInstance.SelectedLine = _currentphoneline;

            //mediehandlers change
            mediadevices(conne);

            // Removing the handler before adding it keeps repeated Register calls from stacking
            // line-state handlers.
            _mySoftphoneEngineInstance.PhoneLineStateChanged -= _mySoftphoneEngineInstance_PhoneLineStateChanged;

            _mySoftphoneEngineInstance.PhoneLineStateChanged += this._mySoftphoneEngineInstance_PhoneLineStateChanged;

            try
            {
                // Success or failure normally arrives later through the line-state handler; a
                // synchronous exception is reported at once with code -1.
                _mySoftphoneEngineInstance.RegisterPhoneLine();
            }
            catch(Exception ex)
            {
                if (OnRegisterStatusChanged != null)
                    OnRegisterStatusChanged(false, -1, ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when no line is selected; the outcome comes back through the line-state
        /// handler.
        /// </summary>
        public void Unregister()
        {
            if (_mySoftphoneEngineInstance.SelectedLine != null)
                _mySoftphoneEngineInstance.UnregisterPhoneLine();//force to unregister if another phoneline is still registered
        }

        /// <summary>
        /// Creates the media handlers if missing, then uses the chosen microphone and speaker, or
        /// falls back to the system default device when none was chosen.
        /// </summary>
        private void mediadevices(SIPConfigClass conf)
        {
            if (_mySoftphoneEngineInstance.MediaHandlersInstance == null)
                _mySoftphoneEngineInstance.MediaHandlersInstance = new MediaHandlers();

            if (conf.ChoosenMicrophone != null)
                _mySoftphoneEngineInstance.MediaHandlersInstance.ChangeMicrophone(conf.ChoosenMicrophone);
            else
                _mySoftphoneEngineInstance.MediaHandlersInstance.Microphone = Ozeki.Media.Microphone.GetDefaultDevice();

            if (conf.ChoosenSpeaker != null)
                _mySoftphoneEngineInstance.MediaHandlersInstance.ChangeSpeaker(conf.ChoosenSpeaker);
            else
                _mySoftphoneEngineInstance.MediaHandlersInstance.Speaker = Ozeki.Media.Speaker.GetDefaultDevice();
        }
    }
}
