using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.CorporateNews
{
    /// <summary>
    /// Saves announcements through the server's announcement service.
    /// </summary>
    public class AnnouncementsRepository
    {
        /// <summary>True when the server took them; otherwise the error is shown and false returned.</summary>
        public bool SaveAnnouncements(AnnouncementModel[] announcements)
        {
            var entities = announcements.Select(a => a.ToEntity()).ToList();
            try
            {
                ServiceClientFactory.AnnouncementService.SaveAnnouncements(entities).CallSync();
            }
            catch (System.Exception e) when (e is BrarovoException || e is BrarovoServiceException)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, e.Message);
                return false;
            }
            foreach (var announcement in announcements)
                announcement.IsNew = false;
            return true;
        }
    }
}
