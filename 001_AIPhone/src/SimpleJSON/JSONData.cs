using System.Text;

namespace SimpleJSON
{
    /// <summary>
    /// A JSON scalar kept as text: a string, or a number, boolean or null literal.
    /// </summary>
    public class JSONData : JSONNode
    {
        private string m_Data;

        public JSONData(string aData)
        {
            m_Data = aData;
        }

        internal bool IsLiteral { get; set; }

        public override string Value
        {
            get { return m_Data; }
            set { m_Data = value; IsLiteral = false; }
        }

        internal override void Write(StringBuilder sb)
        {
            if (IsLiteral) sb.Append(m_Data);
            else if (m_Data == null) sb.Append("null");
            else sb.Append('"').Append(Escape(m_Data)).Append('"');
        }
    }
}
