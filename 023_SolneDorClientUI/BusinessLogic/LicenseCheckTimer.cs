namespace SolneDor.BusinessLogic
{
    /// <summary>
    /// Checks the licences of the installations now and then. While GUIPause is set it shows no
    /// messages.
    /// </summary>
    public class LicenseCheckTimer
    {
        private static readonly LicenseCheckTimer Instance = new LicenseCheckTimer();

        public static LicenseCheckTimer GetInstance()
        {
            return Instance;
        }

        public bool GUIPause { get; set; }
    }
}
