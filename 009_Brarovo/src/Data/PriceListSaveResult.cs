// Stand-in: the server's answer to saving supplier price lists, built from its callers.
using System.Collections.Generic;

namespace Brarovo.Data
{
    public class PriceListSaveResult
    {
        private List<string> messages = new List<string>();

        /// <summary>Problems the server reported; empty when the save went through cleanly.</summary>
        public List<string> Messages
        {
            get { return messages; }
            set { messages = value ?? new List<string>(); }
        }
    }
}
