namespace SolneDor.BusinessLogic.Analysis.Events
{
    using SolneDor.Base;
    using SolneDor.BusinessLogic.HeavyweightEvents;

    /// <summary>
    /// Number plate recognition of an installation.
    /// </summary>
    public class RecognitionAgent
    {
        /// <summary>
        /// Sends a recognition event to the server. The stand-in server has no recognition, so the
        /// event is refused.
        /// </summary>
        public bool TrySendLPREventData(LPREventData data)
        {
            return false;
        }
    }
}
