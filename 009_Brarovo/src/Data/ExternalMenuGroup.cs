using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalMenuGroup")]
    public class ExternalMenuGroup
    {
        private int type;

        private int? parentId;

        private string name;

        private int id;

        private string fastCode;

        private bool? deleted;

        private string article;

        public ExternalMenuGroup()
        {
        }

        public string Article
        {
            get { return article; }
            set { article = value; }
        }

        public bool? Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public string FastCode
        {
            get { return fastCode; }
            set { fastCode = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int? ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
