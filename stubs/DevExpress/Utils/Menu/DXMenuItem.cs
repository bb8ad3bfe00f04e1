// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }

        public DXMenuItem(string caption)
        {
            Caption = caption;
        }

        public DXMenuItem(string caption, System.EventHandler click) : this(caption)
        {
            Click += click;
        }

        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;

        public event System.EventHandler Click;

        /// <summary>Clicks the item as the user would.</summary>
        public void GenerateClickEvent() => Click?.Invoke(this, System.EventArgs.Empty);
    }
}
