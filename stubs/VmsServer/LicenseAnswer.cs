// Stand-in for the video-management server: its answer to a licence question. The stand-in has no licence and takes none.
namespace VmsServer
{
    public class LicenseAnswer
    {
        public bool Accepted { get; set; }

        /// <summary>
        /// The server's error number (-21000..-20900 for licence errors).
        /// </summary>
        public int ErrorNumber { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// The product id the user needs for an offline activation.
        /// </summary>
        public string ProductID { get; set; }
    }
}
