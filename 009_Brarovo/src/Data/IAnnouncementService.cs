using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "announcement" service as the client calls it.
	/// </summary>
	public interface IAnnouncementService
	{
		IServiceMethodCall<List<Announcement>> GetAnnouncementsOffice();

		IServiceMethodCall<object> SaveAnnouncements(List<Announcement> announcements);
	}
}
