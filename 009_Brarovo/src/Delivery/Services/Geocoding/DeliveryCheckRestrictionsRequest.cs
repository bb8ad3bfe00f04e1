/*
 * Request for checking whether delivery is allowed, adding department, terminal and override data;
 * it filters restriction items and extends the base hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brarovo.Data;

namespace Brarovo.Delivery.Services.Geocoding
{
	public class DeliveryCheckRestrictionsRequest : DeliveryRestrictionsRequest
	{
		public bool IsCallCenter { get; set; }
		public Guid DepartmentId { get; set; }
		public Guid? DeliveryTerminalId { get; set; }

		public bool DisableCheckRestrictions { get; set; }

		public Int64? OverrideTerminalDeliveryDurationInMinutes { get; set; }

		public IEnumerable<IDeliveryRestrictionItem> Restrict(IEnumerable<IDeliveryRestrictionItem> items)
		{
			// Where is lazy, so each item's own Restrict check runs only when the result is
			// enumerated.
			return items.Where(i => i.Restrict(DepartmentId, DeliveryTerminalId));
		}

		public override StringBuilder StringBuilderHash()
		{
			var str = base.StringBuilderHash();

			// Appended only when set, so a request without an override hashes like the base one.
			if (OverrideTerminalDeliveryDurationInMinutes.HasValue)
			{
				str.Append(OverrideTerminalDeliveryDurationInMinutes);
			}
			return str;
		}
	}
}
