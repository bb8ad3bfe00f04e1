/*
 * Flattens a department, one of its connections and an optional matching organization into the
 * read-only properties that the UTM grid columns bind to.
 */
using Brarovo.Data;
using System;

namespace Brarovo.UI.Egais.UtmReference
{
	public class EgaisUtmReferenceFormRecord
	{
		/// <summary>
		/// With a null organization, only RarId, ConnectionName and Department are set and the
		/// other properties stay null. An organization whose ClientRegId differs from the
		/// connection's FsRarId throws ArgumentException.
		/// </summary>
		public EgaisUtmReferenceFormRecord(DepartmentEntity department, EgaisConnectionSettings connection, EgaisOrganizationEntity organization)
		{
			this.RarId = connection.FsRarId;
			this.ConnectionName = connection.Name;
			this.Department = department;

			if (organization == null)
			{
				return;
			}

			if (connection.FsRarId != organization.ClientRegId)
			{
				throw new ArgumentException($"{nameof(connection)}.{nameof(connection.FsRarId)} must be equal {nameof(organization)}.{nameof(organization.ClientRegId)}");
			}

			this.FullName = organization.FullName;

			// Version 2 organization info is preferred, with version 1 as the fallback; the
			// taxpayer number is read from whichever is present.
			var orgInfo = organization.OrgInfoV2 ?? organization.OrgInfoV1;

			this.TaxpayerIdNumber = orgInfo.Inn;
			this.VersionTtnFormat = organization.VersionWb;
		}

		public string RarId { get; private set; }

		public string ConnectionName { get; private set; }

		public DepartmentEntity Department { get; private set; }

		public string FullName { get; private set; }

		public string TaxpayerIdNumber { get; private set; }

		public string VersionTtnFormat { get; private set; }
	}
}
