namespace Brarovo.UI.CorporateNews
{
    /// <summary>
    /// The announcements for the office in a tab of their own, in full, as the start page's
    /// announcements widget shows them.
    /// </summary>
    internal class AnnouncementsTab : StartPage.AnnouncementsViewTab
    {
        public AnnouncementsTab(string baseTabName)
            : base(baseTabName)
        {
        }

        public override string GetTabPageId()
        {
            return "AnnouncementsTab";
        }
    }
}
