using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The closing report of a cash session as the server keeps it: an HTML table.</summary>
    [DataClass("SessionFullReport")]
    public class SessionFullReport
    {
        private string htmlText;

        public SessionFullReport()
        {
        }

        public string HtmlText
        {
            get { return htmlText; }
            set { htmlText = value; }
        }
    }
}
