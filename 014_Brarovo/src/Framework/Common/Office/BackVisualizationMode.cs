namespace Brarovo.Framework.Common.Office
{
    /// <summary>
    /// Which back office the client shows: a restaurant's (RMS) or the chain's head office.
    /// </summary>
    public enum BackVisualizationMode
    {
        BACK_OFFICE,
        SuperNettop
    }
}
