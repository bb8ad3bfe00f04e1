namespace SolneDor.BusinessLogic.Analysis.Events
{
    using System.IO;
    using SolneDor.Base;
    using SolneDor.BusinessLogic.HeavyweightEvents;

    /// <summary>
    /// Number plate recognition of an installation.
    /// </summary>
    public class RecognitionAgent
    {
        private readonly ServerConnection _connection;

        public RecognitionAgent(ServerConnection connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// Sends a recognition event to the server, which keeps it. False when the server refuses
        /// it or cannot be reached.
        /// </summary>
        public bool TrySendLPREventData(LPREventData data)
        {
            try
            {
                return ServerConnection.ErrorOf(_connection.Call("Event", new { Type = nameof(LPREventData), Event = data })) == Error.OK;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
