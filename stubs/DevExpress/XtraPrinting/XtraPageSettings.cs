// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    /// <summary>Page settings in hundredths of an inch on an A4 sheet.</summary>
    public class XtraPageSettings
    {
        private const float A4Width = 827;
        private const float A4Height = 1169;

        public bool Landscape { get; set; }
        public int LeftMargin { get; set; } = 100;
        public int TopMargin { get; set; } = 100;
        public int RightMargin { get; set; } = 100;
        public int BottomMargin { get; set; } = 100;

        /// <summary>The sheet less its margins.</summary>
        public global::System.Drawing.SizeF UsablePageSize
        {
            get
            {
                var width = Landscape ? A4Height : A4Width;
                var height = Landscape ? A4Width : A4Height;
                return new global::System.Drawing.SizeF(width - LeftMargin - RightMargin, height - TopMargin - BottomMargin);
            }
        }
    }
}
