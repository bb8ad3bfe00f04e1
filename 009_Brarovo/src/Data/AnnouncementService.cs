using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "announcement" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class AnnouncementService : IAnnouncementService
	{
		private readonly RemoteMethodCaller getAnnouncementsOfficeCaller;

		private readonly RemoteMethodCaller saveAnnouncementsCaller;

		internal AnnouncementService()
		{
			getAnnouncementsOfficeCaller = new RemoteMethodCaller("announcement", "getAnnouncementsOffice");
			saveAnnouncementsCaller = new RemoteMethodCaller("announcement", "saveAnnouncements");
			saveAnnouncementsCaller.AddArg("announcements", typeof(List<Announcement>));
		}

		public IServiceMethodCall<List<Announcement>> GetAnnouncementsOffice()
		{
			return getAnnouncementsOfficeCaller.CreateCall<List<Announcement>>(new object[0]);
		}
	
		public IServiceMethodCall<object> SaveAnnouncements(List<Announcement> announcements)
		{
			return saveAnnouncementsCaller.CreateCall<object>(new object[] { announcements });
		}
	}
}
