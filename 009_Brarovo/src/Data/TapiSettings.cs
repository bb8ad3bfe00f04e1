using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TapiSettings")]
    public class TapiSettings
    {
        private string phoneFormat;

        private Dictionary<string, string> observableLines = new Dictionary<string, string>();

        private string linesFilterRegex;

        private TapiLinesFilterType filterType;

        private bool enabled;

        public TapiSettings()
        {
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public TapiLinesFilterType FilterType
        {
            get { return filterType; }
            set { filterType = value; }
        }

        public string LinesFilterRegex
        {
            get { return linesFilterRegex; }
            set { linesFilterRegex = value; }
        }

        public Dictionary<string, string> ObservableLines
        {
            get { return observableLines; }
            set { observableLines = value; }
        }

        public string PhoneFormat
        {
            get { return phoneFormat; }
            set { phoneFormat = value; }
        }
    }
}
