namespace SolneDor.BusinessLogic
{
    /// <summary>
    /// Tells the user when a server's licence changes. While GUIPause is set it shows no messages.
    /// </summary>
    public class LicenseChangeNotification
    {
        private static readonly LicenseChangeNotification Instance = new LicenseChangeNotification();

        public static LicenseChangeNotification GetInstance()
        {
            return Instance;
        }

        public bool GUIPause { get; set; }
    }
}
