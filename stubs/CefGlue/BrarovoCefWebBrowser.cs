// Stand-in for the embedded Chromium browser control of Brarovo.CefGlue: it keeps the page it is given
// (address or HTML) and the script callbacks subscribed, but runs no browser engine, so pages are not
// rendered and no script calls back.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;

namespace Brarovo.CefGlue
{
    public class BrarovoCefWebBrowser : Panel
    {
        private readonly Dictionary<string, Action<string>> scriptCallbacks = new Dictionary<string, Action<string>>();
        private ILog log;

        public bool DisablePopups { get; set; }

        public string DocumentText { get; set; }

        public string StartUrl { get; set; }

        /// <summary>The script functions the page may call, by name.</summary>
        public IReadOnlyDictionary<string, Action<string>> ScriptCallbacks
        {
            get { return scriptCallbacks; }
        }

        /// <summary>Browser errors go to the given log.</summary>
        public void LogErrors(ILog errorLog)
        {
            log = errorLog;
        }

        public void SubscribeOnJavsScriptFunctionExecuted(string functionName, Action<string> callback)
        {
            scriptCallbacks[functionName] = callback;
        }
    }
}
