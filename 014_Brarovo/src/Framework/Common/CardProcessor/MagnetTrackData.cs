namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// The tracks of a magnetic card as a reader delivers them.
    /// </summary>
    public class MagnetTrackData
    {
        public MagnetTrackData(string track1, string track2, string track3)
        {
            Track1 = track1;
            Track2 = track2;
            Track3 = track3;
        }

        public string Track1 { get; private set; }

        public string Track2 { get; private set; }

        public string Track3 { get; private set; }

        /// <summary>
        /// The reader the card was rolled on, when it is known.
        /// </summary>
        public ReaderDevice ReaderDevice { get; set; }

        public override string ToString()
        {
            return string.Format("[{0}|{1}|{2}]", Track1, Track2, Track3);
        }
    }
}
