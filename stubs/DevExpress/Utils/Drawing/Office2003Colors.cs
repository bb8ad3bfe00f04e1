// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    /// <summary>The colours of the Office 2003 palette; a colour set here reads back.</summary>
    public class Office2003Colors
    {
        public static Office2003Colors Default { get; } = new Office2003Colors();
        private readonly System.Collections.Generic.Dictionary<Office2003Color, System.Drawing.Color> colors = new System.Collections.Generic.Dictionary<Office2003Color, System.Drawing.Color>();
        public System.Drawing.Color this[Office2003Color color]
        {
            get { return colors.TryGetValue(color, out var value) ? value : System.Drawing.Color.Empty; }
            set { colors[color] = value; }
        }
    }
}
