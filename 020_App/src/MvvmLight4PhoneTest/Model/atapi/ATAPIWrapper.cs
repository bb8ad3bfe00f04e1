/*
 * Wraps a TAPI manager so the app can list telephony lines, open or close one, and answer,
 * transfer, drop or place calls on it. Construction initializes the manager and snapshots each
 * line's name and open state into DetectedTAPILinesObjects, which OpenLine and CloseLine later
 * update. OpenLine subscribes to the line's events and records it as the main line that PlaceCall
 * dials on. Call-state events fill the m_CallObjects map, keyed by call id, which AnswerCall,
 * TransferCall and DropCall look calls up in. The same handler raises NewCallEvent,
 * CallStateChangedEvent and CallEndedEvent as calls appear, change and end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using App.Views;
using PTM.Atapi;

// ReSharper disable once CheckNamespace
namespace MvvmLight4PhoneTest.Model.atapi
{
    public sealed class ATAPIWrapper
    {
        /// <summary>
        /// Static, so every wrapper instance serializes its call-state handling on this same lock;
        /// the state handler holds it while reading and changing m_CallObjects.
        /// </summary>
        private static readonly object m_CallObjectsLock = new object();
        /// <summary>
        /// Created by the first GetATAPILines or GetATAPILinesObjects call, which the constructor
        /// makes, so it is already set when the other methods run on a constructed instance.
        /// </summary>
        private TapiManager m_manager;
        /// <summary>
        /// The line most recently opened by OpenLine; CloseLine sets it to null, and PlaceCall
        /// refuses to dial while it is null.
        /// </summary>
        private TapiLine m_mainTapiLine;
        private Dictionary<int, TapiCall> m_Calls = new Dictionary<int, TapiCall>();
        /// <summary>
        /// Tracked calls by TAPI call id; the state handler adds an entry when a call first appears
        /// and removes it when the call disconnects or goes idle.
        /// </summary>
        private Dictionary<int, CallItem> m_CallObjects = new Dictionary<int, CallItem>();
        /// <summary>
        /// Raised inside the state lock when an unknown call id is first seen in an offering,
        /// outgoing-progress or connected state.
        /// </summary>
        public event NewCallHandler NewCallEvent;
		public delegate void NewCallHandler(CallItem args);

        /// <summary>
        /// Raised when a tracked call disconnects or goes idle, and also when Drop throws inside
        /// DropCall.
        /// </summary>
        public event CallEndedHandler CallEndedEvent;
		public delegate void CallEndedHandler(CallItem args);

        /// <summary>
        /// Raised for any other state change of a call that is already tracked, together with the
        /// state reported by the event.
        /// </summary>
        public event CallStateHandler CallStateChangedEvent;
		public delegate void CallStateHandler(CallItem args, CallState state);

        public event EventHandler LineDataChanged;

        private List<string> DetectedTAPILines1;

        /// <summary>
        /// Initializes the TAPI manager as a side effect; DetectedTAPILinesObjects is null when
        /// initialization returns false or throws.
        /// </summary>
        public ATAPIWrapper()
        {
            DetectedTAPILinesObjects = GetATAPILinesObjects();
        }

        public List<string> DetectedTAPILines
        {
            get => DetectedTAPILines1;
            set => DetectedTAPILines1 = value;
        }

        private List<AtapiLineClass> DetectedTAPILinesObjects1;

        public List<AtapiLineClass> DetectedTAPILinesObjects
        {
            get => DetectedTAPILinesObjects1;
            set => DetectedTAPILinesObjects1 = value;
        }

        /// <summary>
        /// Runs Initialize on the manager again on every call and returns the line names; the
        /// result is null when initialization fails or throws, and empty when there are no lines.
        /// </summary>
        public List<string> GetATAPILines()
        {
            List<string> list1 = new List<string>();
            if (m_manager == null) m_manager = new TapiManager(Strings.AppName);
            if (m_manager != null)
            {
                bool lineOpen = false;
                try { lineOpen = m_manager.Initialize(); }
                catch (Exception exc) { lineOpen = false; }

                if (lineOpen)
                {
                    foreach (TapiLine line in m_manager.Lines)
                    {
                        list1.Add(line.Name);
                    }
                }
                else { list1 = null; }
            }
            else { MessageBox.Show(Strings.Error2); }

            return list1;
        }

        /// <summary>
        /// Works like GetATAPILines but pairs each name with the line's current IsOpen flag, giving
        /// the objects that OpenLine and CloseLine later update.
        /// </summary>
        public List<AtapiLineClass> GetATAPILinesObjects()
        {
            List<AtapiLineClass> list1 = new List<AtapiLineClass>();
            if (m_manager == null) m_manager = new TapiManager(Strings.AppName);
            if (m_manager != null)
            {
                bool lineOpen = false;
                try { lineOpen = m_manager.Initialize(); }
                catch (Exception exc) { lineOpen = false; }

                if (lineOpen)
                {
                    foreach (TapiLine line in m_manager.Lines)
                    {
                        AtapiLineClass lc = new AtapiLineClass(line.Name, line.IsOpen);
                        list1.Add(lc);
                    }
                }
                else { list1 = null; }
            }
            else { MessageBox.Show(Strings.Error2); }
            return list1;
        }

        /// <summary>
        /// Closes the specified line.
        /// </summary>
        /// <param name="callid">The name of the line.</param>
        internal void CloseLine(string callid)
        {
            string callid1 = callid;
            try
            {
                // Lines are matched by name, and the loop keeps going, so every line with that
                // name is closed.
                foreach (TapiLine line in m_manager.Lines)
                {
                    if (line.Name == callid1)
                    {
                        if (line.IsOpen)
                        {
                            line.Close();

                            // Handlers are detached and the main line cleared only when Close
                            // really left the line closed.
                            if (!line.IsOpen)
                            {
                                line.CallStateChanged -= SpecialEventhandler;
                                line.CallInfoChanged -= SpecialEventhandler;
                                line.Changed -= SpecialEventhandler;
                                line.NewCall -= SpecialEventhandler;
                                line.Ringing -= SpecialEventhandler;
                                m_mainTapiLine = null;
                            }
                        }
                    }
                }
                // The registered flag is cleared even if no line matched or the line was already
                // closed.
                AtapiLineClass lcl = DetectedTAPILinesObjects.Find(delegate (AtapiLineClass lc) { return lc.LineName == callid1; });
                if (lcl != null) lcl.LineRegisterred = false;
            }
            catch (Exception exc)
            {
                // Any exception raised while closing or updating the list is shown in a message
                // box instead of propagating.
                MessageBox.Show(Strings.Error1 + exc.Message);
            }
        }

        /// <summary>
        /// Opens the line.
        /// </summary>
        /// <param name="lineName">Name of the line.</param>
        /// <returns></returns>
        internal bool OpenLine(string lineName)
        {
            string lineName1 = lineName;
            try
            {
                foreach (TapiLine line in m_manager.Lines)
                {
                    if (line.Name == lineName1)
                    {
                        var mediaModes = line.Capabilities.MediaModes;
                        // First tries to open the line for interactive voice; if that throws, it
                        // falls back to Monitor, and the IsOpen check below decides the outcome.
                        try { line.Open(MediaModes.InteractiveVoice); }
                        catch (Exception exc) { line.Monitor(); }
                        if (line.IsOpen)
                        {

                            // Each handler is removed before it is added, so opening the same line
                            // twice does not deliver events twice; the compiler picks the
                            // SpecialEventhandler overload whose argument type matches each event.
                            line.CallStateChanged -= SpecialEventhandler;
                            line.CallStateChanged += SpecialEventhandler;

                            line.CallInfoChanged -= SpecialEventhandler;
                            line.CallInfoChanged += SpecialEventhandler;
                            // The last line opened becomes the line PlaceCall dials on.
                            m_mainTapiLine = line;
                            line.Changed -= SpecialEventhandler;
                            line.Changed += SpecialEventhandler;
                            line.NewCall -= SpecialEventhandler;
                            line.NewCall += SpecialEventhandler;
                            line.Ringing -= SpecialEventhandler;
                            line.Ringing += SpecialEventhandler;
                        }
                        AtapiLineClass lcl = DetectedTAPILinesObjects.Find(delegate (AtapiLineClass lc) { return lc.LineName == lineName1; });
                        if (lcl != null) lcl.LineRegisterred = line.IsOpen;
                        // Returns the line's open state, so false when both Open and Monitor fail
                        // to open it; an unmatched name also gives false, and any exception is
                        // caught and turned into false.
                        return line.IsOpen;
                    }
                }
                return false;
            }
            catch (Exception exc) { return false; }
        }

        /// <summary>
        /// Answers the call.
        /// </summary>
        /// <param name="callid">The callid.</param>
        /// <returns></returns>
        internal bool AnswerCall(string callid)
        {
            string callid1 = callid;
            if (m_CallObjects != null && m_CallObjects.Count > 0)
            {
                int callid_int = 0;
                if (Int32.TryParse(callid1, out callid_int))
                {
                    CallItem args = null;
                    // An id of 0 means the first entry enumerated from m_CallObjects; for example,
                    // with one tracked call 42, "0" resolves to 42, while "abc" fails parsing and
                    // returns false.
                    if (callid_int == 0)
                        callid_int = m_CallObjects.ElementAt(0).Key;
                    if (m_CallObjects.TryGetValue(callid_int, out args))
                    {
                        try
                        {
                            // Answers only when TAPI reports the feature; an item whose PluginCall
                            // is not a TapiCall falls through to false, and exceptions are shown
                            // and also end in false.
                            TapiCall tapicall = args.PluginCall as TapiCall;
                            if (tapicall != null)
                            {
                                if (tapicall.Features.CanAnswer)
                                {
                                    tapicall.Answer();
                                    return true;
                                }
                                else return false;
                            }
                        }
                        catch (Exception exc) { MessageBox.Show(exc.Message); }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Transfers the call.
        /// </summary>
        /// <param name="callidString">The callid.</param>
        /// <param name="target">The target.</param>
        /// <returns></returns>
        public bool TransferCall(string callidString, string target)
        {
            try
            {
                string callid1 = callidString;
                int callid_int = 0;
                // Non-numeric ids return false at once; the id is parsed again below with the same
                // result.
                if (!int.TryParse(callid1, out callid_int))
                {
                    return false;
                }

                if (m_CallObjects != null && m_CallObjects.Count > 0)
                {
                    int callid1_int = 0;
                    if (Int32.TryParse(callidString, out callid1_int))
                    {
                        CallItem args = null;
                        // As in AnswerCall, an id of 0 selects the first tracked call.
                        if (callid1_int == 0)
                            callid1_int = m_CallObjects.ElementAt(0).Key;
                        if (m_CallObjects.TryGetValue(callid1_int, out args))
                        {
                            try
                            {
                                TapiCall tapicall = args.PluginCall as TapiCall;
                                if (tapicall != null)
                                {
                                    // Only blind transfer is attempted, and only when the call
                                    // advertises it; otherwise the method returns false.
                                    if (tapicall.Features.CanBlindTransfer)
                                    {
                                        string target1 = target;
                                        tapicall.BlindTransfer(target1, 0);
                                        return true;
                                    }
                                    else return false;
                                }
                            }
                            catch (Exception exc)
                            {
                                // TAPI errors during the transfer show Error12 and fall through to
                                // false; the outer catch handles anything thrown elsewhere,
                                // putting the id, target and message into Error10.
                                MessageBox.Show(Strings.Error12 + exc.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(String.Format(Strings.Error10, callidString, target, exc.Message));
                return false;
            }
            return false;
        }

        /// <summary>
        /// Drops the call.
        /// </summary>
        /// <param name="callid">The callid.</param>
        /// <returns></returns>
        internal bool DropCall(string callid)
        {
            string callid1 = callid;
            if (m_CallObjects != null && m_CallObjects.Count > 0)
            {
                int callid_int = 0;
                if (Int32.TryParse(callid1, out callid_int))
                {
                    CallItem args = null;
                    if (callid_int == 0)
                        callid_int = m_CallObjects.ElementAt(0).Key;
                    if (m_CallObjects.TryGetValue(callid_int, out args))
                    {
                        try
                        {
                            TapiCall tapicall = args.PluginCall as TapiCall;
                            // Drops only when CanDrop is set, otherwise returns false; the entry
                            // stays in m_CallObjects until the state handler sees Disconnected or
                            // Idle.
                            if (tapicall != null && tapicall.Features.CanDrop)
                            {
                                tapicall.Drop();
                                return true;
                            }
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(exc.Message);
                            // When Drop throws, the error is shown and CallEndedEvent is raised
                            // with the item, which is left in m_CallObjects.
                            if (CallEndedEvent != null) CallEndedEvent.Invoke(args);
                            return false;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Makes the call.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <returns></returns>
        internal bool PlaceCall(string number)
        {
            // Needs a line opened by OpenLine. True only means MakeCall returned; the new call is
            // tracked later, when its Dialtone, Dialing, Proceeding or Ringback state arrives.
            if (m_manager != null && m_mainTapiLine != null)
            {
                m_mainTapiLine.MakeCall(number);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Ringing events are received but ignored.
        /// </summary>
        private void SpecialEventhandler(object line, RingEventArgs arg)
        {

        }

        /// <summary>
        /// New-call events are ignored here; calls are tracked from their state changes instead.
        /// </summary>
        private void SpecialEventhandler(object line, NewCallEventArgs arg)
        {

        }

        /// <summary>
        /// The only handler with logic: it keeps m_CallObjects in step with TAPI and raises the
        /// wrapper's events under m_CallObjectsLock, so subscribers run while the lock is held.
        /// </summary>
        private void SpecialEventhandler(object line, CallStateEventArgs arg)
        {
            lock (m_CallObjectsLock)
            {
                if (arg.Call == null) return;

                // An unknown call is added only in the states below; an unknown call in any other
                // state, such as Disconnected, is ignored.
                if (!m_CallObjects.ContainsKey(arg.Call.Id))
                {
                    if (arg.Call.CallState == CallState.Offering)
                    {
                        // Claims owner privilege before the call's features are read and the item
                        // is handed to listeners.
                        if (arg.Call.Privilege != Privilege.Owner) { arg.Call.Privilege = Privilege.Owner; }
                        CallItem cea = new CallItem(arg.Call);
                        cea.CanAnswer = arg.Call.Features.CanAnswer;
                        cea.CanDrop = arg.Call.Features.CanDrop;
                        cea.CallDirection = CallDirection.Incoming;
                        m_CallObjects.Add(arg.Call.Id, cea);
                        if (NewCallEvent != null) NewCallEvent.Invoke(cea);
                    }
                    else if (arg.CallState == CallState.Dialtone ||
                        arg.CallState == CallState.Dialing ||
                        arg.CallState == CallState.Proceeding ||
                        arg.CallState == CallState.Ringback)
                    {
                        if (arg.Call.Privilege != Privilege.Owner) { arg.Call.Privilege = Privilege.Owner; }
                        CallItem cea = new CallItem(arg.Call);
                        cea.CanAnswer = arg.Call.Features.CanAnswer;
                        cea.CanDrop = arg.Call.Features.CanDrop;
                        // These progress states come from a call placed on this side, so it is
                        // recorded as outgoing.
                        cea.CallDirection = CallDirection.Outgoing;
                        m_CallObjects.Add(arg.Call.Id, cea);
                        if (NewCallEvent != null) NewCallEvent.Invoke(cea);
                    }
                    else if (arg.CallState == CallState.Connected)
                    {
                        // A call first seen already connected gets its ids, names and
                        // ConnectedTime here; its direction is set only when TAPI reports an
                        // inbound origin, and otherwise CallItem's default stays.
                        CallItem cea = new CallItem(arg.Call);
                        if (arg.Call.CallOrigin == CallOrigins.Inbound) cea.CallDirection = CallDirection.Incoming;


                        cea.CallerID = arg.Call.CallerId;
                        cea.CallerName = arg.Call.CallerName;
                        cea.CalleeID = arg.Call.CalledId;
                        cea.CalleeName = arg.Call.CalledName;
                        cea.CanDrop = arg.Call.Features.CanDrop;
                        cea.ConnectedTime = DateTime.Now;
                        m_CallObjects.Add(arg.Call.Id, cea);
                        if (NewCallEvent != null) NewCallEvent.Invoke(cea);
                    }
                }
                else if (arg.Call.CallState == CallState.Disconnected ||
                        arg.Call.CallState == CallState.Idle)
                {
                    CallItem cea = null;
                    if (m_CallObjects.TryGetValue(arg.Call.Id, out cea))
                    {

                        // A duration is computed only when ConnectedTime was set; for example,
                        // connected at 10:00:00 and disconnected at 10:02:30 gives 2 min 30 s.
                        if (cea.ConnectedTime != DateTime.MinValue) cea.CallDuration = DateTime.Now - cea.ConnectedTime;
                        cea.CallItemState = CallState2.Disconnected;
                        // Listeners get the item before it is removed, so a call that reports
                        // Disconnected and then Idle ends only once, because the second event no
                        // longer finds it.
                        if (CallEndedEvent != null) CallEndedEvent.Invoke(cea);
                        if (!m_CallObjects.Remove(arg.Call.Id))
                        {
                            // A failed removal is reported with Error11 rather than thrown.
                            MessageBox.Show(Strings.Error11);
                        }
                    }
                }
                else
                {
                    CallItem cea = null;
                    if (m_CallObjects.TryGetValue(arg.Call.Id, out cea))
                    {
                        // Refreshes caller data and status on the existing item so
                        // CallStateChangedEvent listeners see current values.
                        cea.UpdateCallInfo(arg.Call);
                        cea.UpdateCallStatus(arg.Call);
                        if (CallStateChangedEvent != null) CallStateChangedEvent.Invoke(cea, arg.CallState);
                    }
                }
            }
        }

        /// <summary>
        /// Call-info and line-change events are subscribed to but ignored.
        /// </summary>
        private void SpecialEventhandler(object line, CallInfoChangeEventArgs arg)
        {

        }

        private void SpecialEventhandler(object line, LineInfoChangeEventArgs arg)
        {

        }
    }
}
