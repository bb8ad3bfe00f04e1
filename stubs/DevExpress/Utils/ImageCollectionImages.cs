// Stand-in for the DevExpress WinForms library (not served by NuGet): the image list of an ImageCollection.
namespace DevExpress.Utils
{
    /// <summary>The images of an image collection, each with the key name it was given.</summary>
    public class ImageCollectionImages : global::System.Collections.Generic.List<object>
    {
        private readonly global::System.Collections.Generic.Dictionary<int, string> keys = new global::System.Collections.Generic.Dictionary<int, string>();

        public void SetKeyName(int index, string name)
        {
            keys[index] = name;
        }

        /// <summary>The image at the index; an index with no image reads as null.</summary>
        public new global::System.Drawing.Image this[int index]
        {
            get { return index >= 0 && index < Count ? base[index] as global::System.Drawing.Image : null; }
            set { base[index] = value; }
        }

        public string GetKeyName(int index)
        {
            string name;
            return keys.TryGetValue(index, out name) ? name : null;
        }
    }
}
