// Stand-in for the Stimulsoft report library (not served by NuGet): the report dictionary (variables and data).
namespace Stimulsoft.Report
{
    public class StiDictionary
    {
        private readonly StiReport report;

        internal StiDictionary(StiReport report)
        {
            this.report = report;
        }

        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();

        /// <summary>The depth the business objects were last synchronized to; 0 before any call.</summary>
        internal int BusinessObjectsDepth { get; private set; }

        /// <summary>
        /// Takes the registered business objects into the dictionary, nested objects down to
        /// maxLevel; the stand-in renders business objects one level deep, so it keeps the depth.
        /// </summary>
        public void SynchronizeBusinessObjects(int maxLevel)
        {
            BusinessObjectsDepth = maxLevel;
        }
    }
}
