/*
 * Carries the order data a delivery-restrictions check depends on and reduces selected fields to
 * an MD5 hash through CalculateHash. StringBuilderHash concatenates, with no separators between
 * parts, the geocode, the date to the minute, the courier flag, both sums, the items sorted by Id
 * with their modifiers, and the order type. Fields left out of that text, such as
 * DeliveryRestrictions, OrderLocation and IsReplicationConfigured, never change the hash.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Brarovo.Common;
using Brarovo.Common.Services.DeliveryServices.Restrictions;

namespace Brarovo.Delivery.Services.Geocoding {
	public class DeliveryRestrictionsRequest {
		public bool IsCourierDelivery { get; set; }

		public RestrictionsAddress DeliveryAddress { get; set; }

		public DateTime DeliveryDate { get; set; }

		public RestrictionsOrderItem[] OrderItems { get; set; }

		public decimal DeliverySum { get; set; }

		public Guid OrderTypeId { get; set; }

		public IDeliveryRestrictions DeliveryRestrictions { get; set; }

		public decimal DiscountSum { get; set; }

		public long SelfServiceDeliveryDuration { get; set; }

		public OrderLocation OrderLocation { get; set; }

		public bool IsReplicationConfigured { get; set; }


		/// <summary>
		/// Virtual, so a derived request can append more parts and CalculateHash picks them up.
		/// </summary>
		public virtual StringBuilder StringBuilderHash() {
			var builder = new StringBuilder();
			if (DeliveryAddress != null)
			{
				builder.Append(DeliveryAddress.Geocode);
			}
			//time
			var dateTime = DeliveryDate.ToString("yy-MM-dd HH:mm");
			builder.Append(dateTime);
			if (IsCourierDelivery)
			{
				builder.Append("isCourierDelivery");
			}
			//DeliverySum
			builder.Append(DeliverySum.ToString("F", CultureInfo.InvariantCulture));

			//discount
			builder.Append(DiscountSum.ToString("F", CultureInfo.InvariantCulture));

			//items
			IList<RestrictionsOrderItem> itemList = OrderItems.ToList();
			// Sorting by Id makes the hash independent of item order; OrderItems must not be null,
			// and modifiers keep their given order.
			itemList = itemList.OrderBy(i => i.Id).ToList();
			foreach (RestrictionsOrderItem restrictionsItem in itemList)
			{
				builder.Append(restrictionsItem.Id + "_" + restrictionsItem.Amount.ToString("F", CultureInfo.InvariantCulture));
				foreach (RestrictionsOrderItemModifier restrictionsModifier in restrictionsItem.Modifiers)
				{
					builder.Append(restrictionsModifier.Id + "_" + restrictionsModifier.Amount.ToString("F", CultureInfo.InvariantCulture));
				}
			}
			//order type
			builder.Append(OrderTypeId);
			return builder;
		}

		public string CalculateHash() {
			return CryptographyUtils.CalculateMd5Hash(StringBuilderHash().ToString());
		}
	}

}
