using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Licensing.Core
{
	/// <summary>
	/// A licence as the server holds it: whose it is and which modules it allows (each module with
	/// the tags it is allowed for, e.g. the excise accounts of a module). A new License is the
	/// empty one: no licence installed.
	/// </summary>
	[DataClass("License")]
	public class License
	{
		private string serialNumber;

		private string companyName;

		private int? crmOrganizationId;

		private Dictionary<int, List<string>> moduleTags = new Dictionary<int, List<string>>();

		public string SerialNumber
		{
			get { return serialNumber; }
			set { serialNumber = value; }
		}

		public string CompanyName
		{
			get { return companyName; }
			set { companyName = value; }
		}

		public int? CrmOrganizationId
		{
			get { return crmOrganizationId; }
			set { crmOrganizationId = value; }
		}

		public IEnumerable<int> GetModuleIds()
		{
			return moduleTags == null ? Enumerable.Empty<int>() : moduleTags.Keys.ToList();
		}

		public List<string> GetModuleTagsAllowed(int moduleId)
		{
			List<string> tags;
			return moduleTags != null && moduleTags.TryGetValue(moduleId, out tags) && tags != null ? tags.ToList() : new List<string>();
		}

		public bool IsModuleTagAllowed(int moduleId, string tag)
		{
			return GetModuleTagsAllowed(moduleId).Contains(tag);
		}

		public override string ToString()
		{
			return string.IsNullOrEmpty(serialNumber)
				? "No licence"
				: serialNumber + " " + companyName + Environment.NewLine + string.Join(", ", GetModuleIds());
		}
	}
}
