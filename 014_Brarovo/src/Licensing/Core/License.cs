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

		private Dictionary<int, Dictionary<RestrictionId, LicenseRestriction>> moduleRestrictions = new Dictionary<int, Dictionary<RestrictionId, LicenseRestriction>>();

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
			return (moduleTags == null ? Enumerable.Empty<int>() : moduleTags.Keys)
				.Union(moduleRestrictions == null ? Enumerable.Empty<int>() : moduleRestrictions.Keys)
				.ToList();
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

		/// <summary>
		/// The name of the module for display (its number when no name is known).
		/// </summary>
		public string GetOrDefaultModuleName(int moduleId)
		{
			return ModuleId.GetName(moduleId);
		}

		/// <summary>
		/// The restrictions the licence puts on the module (none when it puts none).
		/// </summary>
		public IDictionary<RestrictionId, LicenseRestriction> GetModuleRestrictions(int moduleId)
		{
			Dictionary<RestrictionId, LicenseRestriction> restrictions;
			return moduleRestrictions != null && moduleRestrictions.TryGetValue(moduleId, out restrictions) && restrictions != null
				? new Dictionary<RestrictionId, LicenseRestriction>(restrictions)
				: new Dictionary<RestrictionId, LicenseRestriction>();
		}

		/// <summary>
		/// The module's restriction of that kind, or null.
		/// </summary>
		public LicenseRestriction TryGetRestriction(int moduleId, RestrictionId restrictionId)
		{
			LicenseRestriction restriction;
			return GetModuleRestrictions(moduleId).TryGetValue(restrictionId, out restriction) ? restriction : null;
		}

		public override string ToString()
		{
			return string.IsNullOrEmpty(serialNumber)
				? "No licence"
				: serialNumber + " " + companyName + Environment.NewLine + string.Join(", ", GetModuleIds());
		}
	}
}
