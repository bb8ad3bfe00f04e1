using System.Collections.Generic;
using System.Text;

namespace SimpleJSON
{
    /// <summary>
    /// A JSON object; keys keep their order.
    /// </summary>
    public class JSONClass : JSONNode
    {
        private readonly List<KeyValuePair<string, JSONNode>> m_Dict = new List<KeyValuePair<string, JSONNode>>();

        public override JSONNode this[string aKey]
        {
            get
            {
                int i = IndexOf(aKey);
                return i >= 0 ? m_Dict[i].Value : new JSONLazyCreator(this, aKey);
            }
            set
            {
                int i = IndexOf(aKey);
                if (i >= 0) m_Dict[i] = new KeyValuePair<string, JSONNode>(aKey, value);
                else m_Dict.Add(new KeyValuePair<string, JSONNode>(aKey, value));
            }
        }

        public override int Count
        {
            get { return m_Dict.Count; }
        }

        public override void Add(string aKey, JSONNode aItem)
        {
            this[aKey] = aItem;
        }

        private int IndexOf(string aKey)
        {
            for (int i = 0; i < m_Dict.Count; i++)
                if (m_Dict[i].Key == aKey) return i;
            return -1;
        }

        internal override void Write(StringBuilder sb)
        {
            sb.Append('{');
            for (int i = 0; i < m_Dict.Count; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append('"').Append(Escape(m_Dict[i].Key)).Append("\":");
                if (ReferenceEquals(m_Dict[i].Value, null)) sb.Append("null");
                else m_Dict[i].Value.Write(sb);
            }
            sb.Append('}');
        }
    }
}
