using System;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// The editor of a field filter in its popup; it tells whether the filter it shows can be
    /// applied (for example, not every value hidden).
    /// </summary>
    public interface IOlapFilterEditor
    {
        event EventHandler<EventArgs<bool>> FilterDefinedChanged;
    }
}
