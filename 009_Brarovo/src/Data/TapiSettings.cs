using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TapiSettings")]
    public class TapiSettings
    {
        private object phoneFormat;

        private Dictionary<string, string> observableLines;

        private object linesFilterRegex;

        private object filterType;

        private bool enabled;

        public TapiSettings()
        {
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public object FilterType
        {
            get { return filterType; }
            set { filterType = value; }
        }

        public object LinesFilterRegex
        {
            get { return linesFilterRegex; }
            set { linesFilterRegex = value; }
        }

        public Dictionary<string, string> ObservableLines
        {
            get { return observableLines; }
            set { observableLines = value; }
        }

        public object PhoneFormat
        {
            get { return phoneFormat; }
            set { phoneFormat = value; }
        }
    }
}
