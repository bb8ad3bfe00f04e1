// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class ImageCollection : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public ImageCollection(global::System.ComponentModel.IContainer components) { }
        public global::DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }
        public object Images { get; set; }
        public void InsertGalleryImage(string @string, string @string2, object @object, int @int) { }
    }
}
