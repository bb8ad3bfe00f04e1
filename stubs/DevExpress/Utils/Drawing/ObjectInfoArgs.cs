// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
        public object Bounds { get; set; }
        private global::DevExpress.Utils.Drawing.ObjectInfoArgsCache cacheValue;
        public global::DevExpress.Utils.Drawing.ObjectInfoArgsCache Cache { get => cacheValue ?? (cacheValue = new global::DevExpress.Utils.Drawing.ObjectInfoArgsCache()); set => cacheValue = value; }
        public global::DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }
}
