namespace Brarovo.Framework.Common.Office
{
    /// <summary>
    /// The edition the client runs as; the edition chosen at start-up sets it.
    /// </summary>
    public static class Edition
    {
        public static BackVisualizationMode CurrentEdition { get; set; }
    }
}
