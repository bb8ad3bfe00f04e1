// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Skins
{
    public class SkinColors : System.Collections.Generic.List<object>
    {
        private readonly System.Collections.Generic.Dictionary<string, global::System.Drawing.Color> named = new System.Collections.Generic.Dictionary<string, global::System.Drawing.Color>();
        /// <summary>The skin colour of that name; empty for a name the skin does not define.</summary>
        public global::System.Drawing.Color GetColor(string @string) { return @string != null && named.TryGetValue(@string, out var color) ? color : global::System.Drawing.Color.Empty; }
        public global::System.Drawing.Color this[string name] { get => GetColor(name); set => named[name] = value; }
    }
}
