namespace Brarovo.Framework.Common.Office.Config
{
    /// <summary>
    /// The client's settings as <see cref="ICommonConfig"/>; the program sets it to its Config
    /// when the config has been loaded.
    /// </summary>
    public static class CommonConfig
    {
        public static ICommonConfig Instance { get; set; }
    }
}
