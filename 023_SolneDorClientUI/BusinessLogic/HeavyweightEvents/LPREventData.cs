namespace SolneDor.BusinessLogic.HeavyweightEvents
{
    /// <summary>
    /// Event: a number plate was read.
    /// </summary>
    public class LPREventData
    {
        private readonly object[] _values;

        /// <summary>
        /// Plate, list entry id and name, event id, parent event id, source id, camera model, list
        /// name, module id, time, module name, camera name, confidence, known plate, direction,
        /// country.
        /// </summary>
        public LPREventData(string plate, long listEntryID, string listEntryName, long eventID, long parentEventID, long sourceID,
            string cameraModel, string listName, long moduleID, long time, string moduleName, string cameraName,
            int confidence, bool isKnown, int direction, CountryCode country)
        {
            _values = new object[] { plate, listEntryID, listEntryName, eventID, parentEventID, sourceID, cameraModel, listName, moduleID, time, moduleName, cameraName, confidence, isKnown, direction, country };
        }

        public string LaneName { get; set; }
    }
}
