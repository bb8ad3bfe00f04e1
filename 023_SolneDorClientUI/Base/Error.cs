namespace SolneDor.Base
{
    /// <summary>
    /// The result of an operation: a code, its number and an optional text. Two errors are equal when
    /// their codes are.
    /// </summary>
    public class Error
    {
        public static readonly Error OK = new Error(ErrorCode.OK);

        public Error(ErrorCode code)
            : this(code, null)
        {
        }

        public Error(ErrorCode code, string text)
        {
            Code = code;
            Text = text;
        }

        public ErrorCode Code { get; private set; }

        public int Number
        {
            get { return (int)Code; }
        }

        public string Text { get; private set; }

        public static bool operator ==(Error a, Error b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return false;
            }
            return a.Code == b.Code;
        }

        public static bool operator !=(Error a, Error b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj as Error;
        }

        public override int GetHashCode()
        {
            return (int)Code;
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Text) ? string.Format("{0} ({1})", Code, Number) : string.Format("{0} ({1}): {2}", Code, Number, Text);
        }
    }
}
