namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Help topics a tab opens by name; the tab keeps the topic as its help index.
    /// </summary>
    public enum TargetedHelpSubjects
    {
        RHT_SETUP_MEASURE_UNITS
    }
}
