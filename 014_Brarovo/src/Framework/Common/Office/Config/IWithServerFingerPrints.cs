namespace Brarovo.Framework.Common.Office.Config
{
    /// <summary>
    /// Settings that keep the fingerprints of the server last connected to.
    /// </summary>
    public interface IWithServerFingerPrints
    {
        ServerFingerPrintsInfo ServerFingerPrintsInfo { get; set; }

        bool HasFingerPrintsInfo { get; }

        /// <summary>
        /// Asks the connected server for its fingerprints and keeps them.
        /// </summary>
        void UpdateFingerPrints();
    }
}
