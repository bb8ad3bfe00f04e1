using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An item of the server's binary storage: its text data under its key, with who created and
    /// last changed it (LoadInfo gives the item without its data).
    /// </summary>
    [DataClass("DataItemDTO")]
    public class DataItemDTO
    {
        private string key;

        private string data;

        private ChangeInfo createdInfo;

        private ChangeInfo modifiedInfo;

        public DataItemDTO()
        {
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        public ChangeInfo CreatedInfo
        {
            get { return createdInfo; }
            set { createdInfo = value; }
        }

        public ChangeInfo ModifiedInfo
        {
            get { return modifiedInfo; }
            set { modifiedInfo = value; }
        }
    }
}
