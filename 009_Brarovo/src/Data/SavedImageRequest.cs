// Stand-in: an image sent to the server for saving (id, base64 content, source name), built from its callers.
using System;

namespace Brarovo.Data
{
    public class SavedImageRequest
    {
        public SavedImageRequest()
        {
        }

        public SavedImageRequest(Guid? id, string base64Image, string source)
        {
            Id = id;
            Base64Image = base64Image;
            Source = source;
        }

        public Guid? Id { get; set; }

        public string Base64Image { get; set; }

        public string Source { get; set; }
    }
}
