using System.IO;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.StartPage
{
    /// <summary>
    /// Tab page that shows the release notes of this version, read from the file installed next
    /// to the program.
    /// </summary>
    public class ReleaseNotesPageTab : BaseTabPage
    {
        public const string Id = "ReleaseNotesPage";

        public ReleaseNotesPageTab(string baseName) : base(baseName)
        {
        }

        /// <summary>The release notes file (RTF) next to the program.</summary>
        public static string GetReleaseNotesPath()
        {
            return Path.Combine(Application.StartupPath, "ReleaseNotes.rtf");
        }

        public override UserControl CreateControl()
        {
            return new ReleaseNotesStartPageControl();
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
