// Stand-in for the PTM.Atapi TAPI wrapper (TapiManager): the line devices come from TapiProvider, not from Windows TAPI.
using System;
using System.Collections.Generic;

namespace PTM.Atapi
{
    public class TapiManager
    {
        private readonly string appName;
        private TapiLine[] lines = new TapiLine[0];

        public TapiManager(string appName)
        {
            this.appName = appName;
        }

        /// <summary>Takes the line devices the installed providers offer; false when the application name is empty.</summary>
        public bool Initialize()
        {
            if (string.IsNullOrEmpty(appName)) return false;
            lines = TapiProvider.Lines.ToArray();
            return true;
        }

        public TapiLine[] Lines
        {
            get { return lines; }
        }
    }

    /// <summary>The telephony service providers of this machine: a line device is added by name (none on Linux).</summary>
    public static class TapiProvider
    {
        internal static readonly List<TapiLine> Lines = new List<TapiLine>();

        public static TapiLine AddLine(string name)
        {
            var line = new TapiLine(name);
            lock (Lines) Lines.Add(line);
            return line;
        }

        public static void Clear()
        {
            lock (Lines) Lines.Clear();
        }
    }
}
