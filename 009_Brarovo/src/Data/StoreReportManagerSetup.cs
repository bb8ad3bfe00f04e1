using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A named screen layout of a report: the layout XML, who saved it and whether others see it.
    /// </summary>
    [DataClass("StoreReportManagerSetup")]
    public class StoreReportManagerSetup
    {
        public StoreReportManagerSetup()
        {
        }

        public StoreReportManagerSetup(string name, string layoutXml, User userCreator, bool isShared)
        {
            Name = name;
            LayoutXML = layoutXml;
            UserCreator = userCreator;
            IsShared = isShared;
        }

        public string Name { get; set; }

        public string LayoutXML { get; set; }

        public User UserCreator { get; set; }

        public bool IsShared { get; set; }
    }
}
