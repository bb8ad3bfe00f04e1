using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A cash pay-in or pay-out of an imported cash session.</summary>
    [DataClass("ExternalPayInOut")]
    public class ExternalPayInOut
    {
        private decimal? sum;

        public ExternalPayInOut()
        {
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
