namespace SolneDor.BusinessLogic.HeavyweightEvents
{
    /// <summary>
    /// Event: a number plate was read.
    /// </summary>
    public class LPREventData
    {
        /// <summary>
        /// List entry comment, id and name, event id, parent event id, source id, plate, list
        /// name, module id, time, module name, camera name, confidence, known plate, direction,
        /// country.
        /// </summary>
        public LPREventData(string listEntryComment, long listEntryID, string listEntryName, long eventID, long parentEventID, long sourceID,
            string plate, string listName, long moduleID, long time, string moduleName, string cameraName,
            int confidence, bool isKnown, int direction, CountryCode country)
        {
            ListEntryComment = listEntryComment;
            ListEntryID = listEntryID;
            ListEntryName = listEntryName;
            EventID = eventID;
            ParentEventID = parentEventID;
            SourceID = sourceID;
            Plate = plate;
            ListName = listName;
            ModuleID = moduleID;
            Time = time;
            ModuleName = moduleName;
            CameraName = cameraName;
            Confidence = confidence;
            IsKnown = isKnown;
            Direction = direction;
            Country = country;
        }

        public string ListEntryComment { get; private set; }
        public long ListEntryID { get; private set; }
        public string ListEntryName { get; private set; }
        public long EventID { get; private set; }
        public long ParentEventID { get; private set; }
        public long SourceID { get; private set; }
        public string Plate { get; private set; }
        public string ListName { get; private set; }
        public long ModuleID { get; private set; }
        public long Time { get; private set; }
        public string ModuleName { get; private set; }
        public string CameraName { get; private set; }
        public int Confidence { get; private set; }
        public bool IsKnown { get; private set; }
        public int Direction { get; private set; }
        public CountryCode Country { get; private set; }
        public string LaneName { get; set; }
    }
}
