// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class ImageCollection : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public ImageCollection(global::System.ComponentModel.IContainer components) { }
        public ImageCollection() { }
        public global::DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }
        public global::DevExpress.Utils.ImageCollectionImages Images { get; set; } = new global::DevExpress.Utils.ImageCollectionImages();
        public void InsertGalleryImage(string @string, string @string2, object @object, int @int)
        {
            var index = global::System.Math.Max(0, global::System.Math.Min(@int, Images.Count));
            Images.Insert(index, @object);
            Images.SetKeyName(index, @string);
        }
    }
}
