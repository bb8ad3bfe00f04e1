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

		internal AnnouncementService()
		{
			getAnnouncementsOfficeCaller = new RemoteMethodCaller("announcement", "getAnnouncementsOffice");
		}

		public IServiceMethodCall<object> GetAnnouncementsOffice()
		{
			return getAnnouncementsOfficeCaller.CreateCall<object>(new object[0]);
		}
	}
}
