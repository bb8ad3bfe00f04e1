using System;
using FitekinImport.Import;

namespace FitekinImport
{
    /// <summary>
    /// The plug-in's settings, kept in FitekinPlugin.json beside the plug-in.
    /// </summary>
    public class ReportConfig
    {
        private static ReportConfig instance;

        /// <summary>
        /// Read from the file on first use.
        /// </summary>
        public static ReportConfig Instance
        {
            get { return instance ?? (instance = FitekinSettingsController.Load()); }
        }

        /// <summary>
        /// The address of the e-invoice service.
        /// </summary>
        public string Url { get; set; } = "http://localhost:8181/";

        /// <summary>
        /// The date the invoices are asked from.
        /// </summary>
        public DateTime LatestDateTime { get; set; } = new DateTime(2000, 1, 1);

        /// <summary>
        /// Sent with the acknowledgement: the service keeps the invoices as not exported.
        /// </summary>
        public bool Debug { get; set; }
    }
}
