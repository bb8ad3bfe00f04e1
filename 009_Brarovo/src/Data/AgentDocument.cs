/*
 * Data class that holds an agent document as a list of text lines, read and replaced through the
 * Lines property.
 */
using System.Collections.Generic;
using Brarovo.Framework.Common.Localization;
using Brarovo.Framework.Data;

using Brarovo.Common.Filters;

namespace Brarovo.Data
{
    [DataClass("AgentDocument")]
    public class AgentDocument 
    {
        private List<string> lines;

        public List<string> Lines
        {
            get { return lines; }
            set { lines = value; }
        }

    }
}
