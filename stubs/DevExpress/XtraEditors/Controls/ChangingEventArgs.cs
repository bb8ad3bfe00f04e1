// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : System.EventArgs
    {
        public ChangingEventArgs(bool oldValue, bool newValue) : this((object)oldValue, (object)newValue) { }
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public object OldValue { get; set; }
        public bool Cancel { get; set; }
        public object NewValue { get; set; }
    }
}
