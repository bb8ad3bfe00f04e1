namespace SolneDor.Controls
{
    public static class GuiConstants
    {
        /// <summary>
        /// Milliseconds after which a question closes itself.
        /// </summary>
        public const int Timeout30Seconds = 30000;

        public const double BottomBarCollapsedHeight = 25;
        public const double SurveillenceModeBottomBarMinHeightWithBorder = 120;
        public const double ArchiveModeBottomBarMinHeightWithBorder = 160;
        public const double ConfigModeBottomBarMinHeightWithBorder = 120;
    }
}
