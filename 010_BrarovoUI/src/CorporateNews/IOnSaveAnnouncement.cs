namespace Brarovo.UI.CorporateNews
{
    /// <summary>
    /// Told when the announcement editor saves; answers whether the save went through.
    /// </summary>
    public interface IOnSaveAnnouncement
    {
        bool OnSaveAnnouncement(AnnouncementModel announcement);
    }
}
