namespace SolneDor.Base.Configuration
{
    using System.Windows.Input;

    public class KeyboardShortcut
    {
        public KeyboardShortcutAction Action { get; set; }
        public Key HotKey { get; set; }
        public bool HotKeyModifierAlt { get; set; }
        public bool HotKeyModifierControl { get; set; }
        public bool Enabled { get; set; }
    }
}
