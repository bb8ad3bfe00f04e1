namespace Brarovo.Front.Localization
{
    /// <summary>Names of the front (cash desk) program as the back office shows them.</summary>
    public static class FrontLocalization
    {
        /// <summary>The front program's name, as the client writes it elsewhere ("braratroFront").</summary>
        public const string FRONT_APP_NAME = "braratroFront";
    }
}
