// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Linq;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControlRows : System.Collections.Generic.List<object>
    {
        /// <summary>The row of that name, or null.</summary>
        public global::DevExpress.XtraVerticalGrid.Rows.BaseRow this[string name] =>
            this.OfType<global::DevExpress.XtraVerticalGrid.Rows.BaseRow>().FirstOrDefault(row => row.Name == name);
    }
}
