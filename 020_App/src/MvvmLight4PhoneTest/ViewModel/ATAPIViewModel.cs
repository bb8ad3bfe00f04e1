/*
 * Connects the view to a telephony line plug-in through an ATAPIWrapper. The view picks one of the
 * detected lines, and a register command opens it. From then on the wrapper's new-call,
 * state-change and call-ended events update the CurrentCalls collection and are passed on through
 * the IVoipPlugin events. Each event and each registration attempt adds a line to Report, which
 * the view observes through property-change notification. Answer and drop go to the wrapper only
 * for the special ID "0" or a tracked call. Closing a line or a failed open detaches the handlers
 * again.
 */
using App.Views;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using MvvmLight4PhoneTest.Model.atapi;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;

namespace MvvmLight4PhoneTest.ViewModel
{
    /// <summary>
    /// Implements IVoipPlugin for TAPI lines. One instance owns one wrapper and may open several of
    /// its lines, and all of them share the same set of call handlers.
    /// </summary>
    public class ATAPIViewModel : ViewModelBase, IVoipPlugin
    {
        #region ATAPI
        /// <summary>
        /// Created in the constructor. Replacing it through the setter leaves any handlers attached
        /// to the old instance, and it does not refresh an already cached DetectedTAPILinesObjects.
        /// </summary>
        private MvvmLight4PhoneTest.Model.atapi.ATAPIWrapper _AtapiIWrapper;

        public MvvmLight4PhoneTest.Model.atapi.ATAPIWrapper AtapiIWrapper
        {
            get { return _AtapiIWrapper; }
            set { _AtapiIWrapper = value; }
        }

        /// <summary>
        /// Static, so one lock covers the call handlers of every ATAPIViewModel instance. Report
        /// appends and CurrentCalls changes from different events therefore never interleave.
        /// </summary>
        private static readonly object locker = new object();
        private string _Selectedtapiline;
        private AtapiLineClass _SelectedtapilineObject;

        /// <summary>
        /// Starts with the SIP wrapper's base text and a newline, then grows by one line per event
        /// or registration attempt.
        /// </summary>
        private String _Report = MvvmLight4PhoneTest.Model.sip.SIPWrapper.BASETEXT + Environment.NewLine;
        private ObservableCollection<CallItem> _CurrentCalls = new ObservableCollection<CallItem>();
        private RelayCommand<string> _CommandUnregister;
        private RelayCommand<string> _CommandRegister;
        private RelayCommand<AtapiLineClass> _CommandRegisterAlt;
        private RelayCommand<AtapiLineClass> _CommandUnregisterAlt;

        private string _PluginRegistrationStatus;
        private string _HelpInfo = "N/A";

        private ObservableCollection<AtapiLineClass> _DetectedTAPILinesObjects;

        public ATAPIViewModel()
        {
            _AtapiIWrapper = new ATAPIWrapper();
        }

        public event NewCallItemHandler OnNewCallItemEvent;
        public event CallItemChangedHandler OnCallItemChangedEvent;
        public event CallItemEndedHandler OnCallItemEndedEvent;
        public event ConfigChangedHandler OnConfigChanged;

        /// <summary>
        /// Read from the wrapper on every access, so unlike DetectedTAPILinesObjects it is never
        /// cached.
        /// </summary>
        public List<string> DetectedTAPILines
        {
            get
            {
                return _AtapiIWrapper.DetectedTAPILines;
            }
        }

        public ObservableCollection<AtapiLineClass> DetectedTAPILinesObjects
        {
            get {

                // Built once, on first read, from the wrapper's list as it is at that moment, or
                // empty if the wrapper has no list. Later changes to the wrapper's list are not
                // seen here. If the wrapper is null, the result stays null and the next read tries
                // again.
                if (_DetectedTAPILinesObjects == null && _AtapiIWrapper != null)
                {
                    if (_AtapiIWrapper.DetectedTAPILinesObjects != null)
                    {
                        _DetectedTAPILinesObjects = new ObservableCollection<AtapiLineClass>(_AtapiIWrapper.DetectedTAPILinesObjects);
                    }
                    else
                    {
                        _DetectedTAPILinesObjects = new ObservableCollection<AtapiLineClass>();
                    }

                }
                return _DetectedTAPILinesObjects;
            }

        }

        public String Report
        {
            get { return _Report; }
            set
            {
                if (_Report != value)
                {
                    // Passing false raises PropertyChanged without broadcasting through the
                    // MvvmLight Messenger. The check above skips the call when the text is
                    // unchanged.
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
                    this.Set(ref _PluginRegistrationStatus, value, false, "PluginRegistrationStatus");
                }
            }
        }

        public String Selectedtapiline
        {
            get { return _Selectedtapiline; }
            set
            {
                // There is no explicit equality check here, because Set itself skips notification
                // when the value is unchanged.
                base.Set(ref _Selectedtapiline, value, false, "Selectedtapiline");
            }
        }

        public AtapiLineClass SelectedtapilineObject
        {
            get { return _SelectedtapilineObject; }
            set
            {
                base.Set(ref _SelectedtapilineObject, value, false, "SelectedtapilineObject");
            }
        }


        private void _AtapiIWrapper_DLLCallStateChanged(CallItem changedItem, PTM.Atapi.CallState newCallState)
        {

            lock (locker)
            {
                Report = Report + "[+]Call state changed for call: " + changedItem.CallID + "TO" + newCallState.ToString() + Environment.NewLine;

                // An update for a call that never came through the new-call event is shown in a
                // message box and not forwarded. Only tracked calls reach OnCallItemChangedEvent.
                if (this.CurrentCalls.Contains(changedItem))
                {
                    if (OnCallItemChangedEvent != null)
                    {
                        OnCallItemChangedEvent(changedItem);
                    }

                }
                else
                {
                    System.Windows.MessageBox.Show("CallItem not found - Update", "Problem");
                }

            }
        }
        /// <summary>
        /// Closes the lines this model opened; used when the ATAPI plug-in is dropped.
        /// </summary>
        public void Shutdown() => UnregisterRegisteredLines();
        internal void UnregisterRegisteredLines()
        {
            try
            {
                // Walks the cached collection built on first read of DetectedTAPILinesObjects and
                // closes, by LineName, each line whose LineRegisterred flag is set.
                foreach (var item in DetectedTAPILinesObjects)
                {
                    if (item.LineRegisterred)
                    {
                        CallunlineRegister(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any line ends the loop, so later lines are left as they were.
                // The message box shows the error text and the stack trace.
                System.Windows.MessageBox.Show("Status Update incomplete:" + ex.Message + Environment.NewLine + ex.StackTrace);
            }

        }

        private void _AtapiIWrapper_CallEndedEvent(CallItem changedItem)
        {
            lock (locker)
            {

                Report = Report + "[+]Call state changed for call: " + changedItem.CallID + " - Call Ended" + Environment.NewLine;
                // Ended events for unknown calls only add to Report. A known call is removed
                // before OnCallItemEndedEvent is raised, so listeners already see CurrentCalls
                // without it.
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
        private void _AtapiIWrapper_NewCallEvent(CallItem newItem)
        {
            lock (locker)
            {
                Report = Report + "[+]New Call: " + " CallID:" + newItem.CallID + " CallerID:" + newItem.CallerID + " CalleeID:" + newItem.CalleeID + Environment.NewLine;
                // Duplicates are judged by CallItem equality through Contains. A repeated item is
                // not added again; a message box appears instead and no event is raised.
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
                    System.Windows.MessageBox.Show("CallItem already there", "Oopss");
                }
            }
        }

        private void _AtapiIWrapper_OnLineDataChanged(object sender, EventArgs e)
        {
        }

        public bool MakeCall(string targetIdentifier)
        {
            return _AtapiIWrapper.PlaceCall(targetIdentifier);

        }

        public bool AnswerCall(string callid = "0")
        {
            // The ID "0" reaches the wrapper unchecked. Any other ID must match a CallID in
            // CurrentCalls, or nothing is sent and false is returned. Example: with calls "5" and
            // "7" tracked, AnswerCall("9") returns false without touching the wrapper.
            if (callid == "0")
            { return _AtapiIWrapper.AnswerCall("0"); }
            else { if (CurrentCalls.Any(x => x.CallID == callid)) { return _AtapiIWrapper.AnswerCall(callid); } }
            return false;
        }

        public bool DropCall(string callid = "0")
        {
            // Uses the same gate as AnswerCall: "0" goes straight through, and other IDs go
            // through only if they are tracked.
            if (callid == "0")
            { return _AtapiIWrapper.DropCall("0"); }
            else { if (CurrentCalls.Any(x => x.CallID == callid)) { return _AtapiIWrapper.DropCall(callid); } }
            return false;
        }

        public bool TransferCall(string callid, string transferToNumber)
        {
            // No CurrentCalls check here, so the wrapper receives any call ID.
            return _AtapiIWrapper.TransferCall(callid, transferToNumber);
        }

        public RelayCommand<AtapiLineClass> CommandRegisterAlt
        {
            get
            {

                // Each command is created on first read and then reused. Its can-execute predicate
                // always returns true.
                if (_CommandRegisterAlt == null)
                {
                    // Takes a line object and registers it by its LineName, sharing DoRegister
                    // with CommandRegister.
                    _CommandRegisterAlt = new RelayCommand<AtapiLineClass>((actv) => CalllineRegister(actv),
                                                                            (actv) => true);
                }
                return _CommandRegisterAlt;
            }
        }
        public RelayCommand<AtapiLineClass> CommandUnregisterAlt
        {
            get
            {

                if (_CommandUnregisterAlt == null)
                {
                    // Closes only the given line. CommandUnregister, by contrast, closes every
                    // registered line.
                    _CommandUnregisterAlt = new RelayCommand<AtapiLineClass>((actv) => CallunlineRegister(actv),
                                                                            (actv) => true);
                }
                return _CommandUnregisterAlt;
            }
        }
        private void CalllineRegister(AtapiLineClass a)
        {
            DoRegister(a.LineName);

        }

        private void CallunlineRegister(AtapiLineClass a)
        {
            UnregisterAlt(a.LineName);
        }

        // Command Register
        public RelayCommand<string> CommandRegister
        {
            get
            {

                if (_CommandRegister == null)
                {
                    // The command parameter is the line name itself.
                    _CommandRegister = new RelayCommand<string>((actv) => DoRegister(actv),
                                                                            (actv) => true);
                }
                return _CommandRegister;
            }

        }

        private void DoRegister(string line)
        {
            // The boolean result of OpenLine picks the branch. PluginReady reflects only the
            // latest attempt, so a failed open sets it to false even while another line is open.
            if (AtapiIWrapper.OpenLine(line))
            {
                PluginReady = true;
                this.PluginRegistrationStatus = "[+]Registered - " + line + " - Success!";
                this.Report += "[+]Registered:" + line + " - OK" + Environment.NewLine;

                // Each handler is removed before it is added, so repeated successful registrations
                // keep exactly one subscription per event. Removing a handler that was never
                // attached does nothing.
                _AtapiIWrapper.LineDataChanged -= _AtapiIWrapper_OnLineDataChanged;
                _AtapiIWrapper.LineDataChanged += _AtapiIWrapper_OnLineDataChanged;

                _AtapiIWrapper.NewCallEvent -= _AtapiIWrapper_NewCallEvent;
                _AtapiIWrapper.CallEndedEvent -= _AtapiIWrapper_CallEndedEvent;
                _AtapiIWrapper.CallStateChangedEvent -= _AtapiIWrapper_DLLCallStateChanged;

                _AtapiIWrapper.NewCallEvent += _AtapiIWrapper_NewCallEvent;
                _AtapiIWrapper.CallEndedEvent += _AtapiIWrapper_CallEndedEvent;
                _AtapiIWrapper.CallStateChangedEvent += _AtapiIWrapper_DLLCallStateChanged;
            }
            else
            {
                PluginReady = false;
                this.PluginRegistrationStatus = "[-]Line " + line + " - Registration failed";
                this.Report += "[-]Line: " + line + " - Registration failed!" + Environment.NewLine;

                // All call handlers are detached from the shared wrapper, so call events also stop
                // for any line opened earlier.
                _AtapiIWrapper.LineDataChanged -= _AtapiIWrapper_OnLineDataChanged;

                _AtapiIWrapper.NewCallEvent -= _AtapiIWrapper_NewCallEvent;
                _AtapiIWrapper.CallEndedEvent -= _AtapiIWrapper_CallEndedEvent;
                _AtapiIWrapper.CallStateChangedEvent -= _AtapiIWrapper_DLLCallStateChanged;

            }
        }

        public RelayCommand<string> CommandUnregister
        {
            get
            {

                if (_CommandUnregister == null)
                {
                    // The string parameter is ignored, and every line flagged as registered is
                    // closed.
                    _CommandUnregister = new RelayCommand<string>((actv) => UnregisterRegisteredLines(),
                                                                            (actv) => true);
                }
                return _CommandUnregister;
            }
        }
        private void UnregisterAlt(string line)
        {
            // The result of CloseLine is not examined. Status, PluginReady and handler removal
            // follow whatever it did, and detaching from the shared wrapper stops call events for
            // any other open line too.
            _AtapiIWrapper.CloseLine(line);
            PluginReady = false;
            PluginRegistrationStatus = "[I]Unregistered - " + line + " - Success! - Tapi line not working anymore";
            this.Report += "[I]De-registered" + Environment.NewLine;

            _AtapiIWrapper.LineDataChanged -= _AtapiIWrapper_OnLineDataChanged;

            _AtapiIWrapper.NewCallEvent -= _AtapiIWrapper_NewCallEvent;
            _AtapiIWrapper.CallEndedEvent -= _AtapiIWrapper_CallEndedEvent;
            _AtapiIWrapper.CallStateChangedEvent -= _AtapiIWrapper_DLLCallStateChanged;
        }

        #endregion
        #region Interface stuff

        /// <summary>
        /// The handlers choose between add, update and remove by Contains on this collection, so
        /// items changed elsewhere alter those decisions.
        /// </summary>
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
            // A fixed name, whereas the SIP model reads its name from resources.
            get { return "Atapi RP1"; }
        }

        #endregion
    }
}
