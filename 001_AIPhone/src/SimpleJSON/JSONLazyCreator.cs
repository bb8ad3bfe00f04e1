using System.Text;

namespace SimpleJSON
{
    /// <summary>
    /// Stands for a key or index that is not there: it equals null, and writing to it creates the
    /// entry (an object) in its parent.
    /// </summary>
    internal class JSONLazyCreator : JSONNode
    {
        private JSONNode m_Node;
        private readonly string m_Key;

        public JSONLazyCreator(JSONNode aNode)
        {
            m_Node = aNode;
        }

        public JSONLazyCreator(JSONNode aNode, string aKey)
        {
            m_Node = aNode;
            m_Key = aKey;
        }

        private void Set(JSONNode aVal)
        {
            if (m_Key == null) m_Node.Add(null, aVal);
            else m_Node[m_Key] = aVal;
            m_Node = null;
        }

        public override JSONNode this[int aIndex]
        {
            get { return new JSONLazyCreator(this); }
            set
            {
                var tmp = new JSONArray();
                tmp.Add(null, value);
                Set(tmp);
            }
        }

        public override JSONNode this[string aKey]
        {
            get { return new JSONLazyCreator(this, aKey); }
            set
            {
                var tmp = new JSONClass();
                tmp.Add(aKey, value);
                Set(tmp);
            }
        }

        public override void Add(string aKey, JSONNode aItem)
        {
            if (aKey == null) this[0] = aItem;
            else this[aKey] = aItem;
        }

        internal override void Write(StringBuilder sb)
        {
            sb.Append("null");
        }
    }
}
