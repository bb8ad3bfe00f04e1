/*
 * Edits one delivery zone: its name, its deleted mark, its polygon as coordinate pairs and its
 * address bindings. It converts from and to the DeliveryZone data type, rejects a blank name, and
 * orders zones by name against either a model or a DeliveryZone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
	public class DeliveryZoneModel : EditRecord, IComparable
	{
		public string Name { get; set; }
		/// <summary>
		/// Each entry is a two-element pair with X at index 0 and Y at index 1, filled from
		/// DeliveryZone points and read back in ToDeliveryZone.
		/// </summary>
		public decimal[][] Coordinates { get; set; }
		public bool IsDeleted { get; set; }
		public List<DeliveryZoneAddressBindingModel> AddressBindings
		{
			get { return addressBindings; }
		}

		private readonly List<DeliveryZoneAddressBindingModel> addressBindings = new List<DeliveryZoneAddressBindingModel>();

		private DeliveryZoneModel()
		{
		}

		public DeliveryZoneModel(string name, bool isDeleted = false)
		{
			Name = name;
			IsDeleted = isDeleted;
		}

		public DeliveryZoneModel(DeliveryZone zone)
		{
			Name = zone.Name;
			IsDeleted = zone.IsDeleted;

			// Copies each point into a new pair, so editing Coordinates does not touch the source
			// zone's point list.
			Coordinates = new decimal[zone.Coordinates.Count][];
			for( var i = 0; i < zone.Coordinates.Count; ++i )
			{
				Coordinates[i] = new decimal[2];
				Coordinates[i][0] = zone.Coordinates[i].X;
				Coordinates[i][1] = zone.Coordinates[i].Y;
			}

			// Null Addresses leave the binding list empty; each binding is given this model as its
			// owner.
			if (zone.Addresses != null)
				AddressBindings.Set(zone.Addresses.Select(ab => new DeliveryZoneAddressBindingModel(ab, this)));
		}

		public override string ToString()
		{
			return Name;
		}

		public override void GetPropertyError(string propertyName, ErrorInfo info)
		{
			if (nameof(Name) == propertyName)
			{
				// Whitespace-only names count as empty.
				if (Name.IsNullOrWhiteSpace())
				{
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.ZoneNameIsEmpty;
				}
			}
		}

		public DeliveryZone ToDeliveryZone()
		{
			// A null Coordinates becomes an empty point list, and each pair is read by its first
			// two elements.
			return new DeliveryZone(Name)
			{
				IsDeleted = IsDeleted,
				Coordinates = (Coordinates ?? new decimal[0][])
					.Select(c => new DeliveryZonePoint(c[0], c[1]))
					.ToList(),

				Addresses = AddressBindings
					.Select(ab => ab.ToZoneAddressBinding())
					.ToList()
			};
		}

		/// <summary>
		/// A DeliveryZone or another DeliveryZoneModel is accepted for comparison; any other type throws
		/// ArgumentException.
		/// </summary>
		public int CompareTo(object obj)
		{
			// Null sorts before every zone.
			if (obj == null)
			{
				return 1;
			}

			DeliveryZone other = obj as DeliveryZone;
			if (other != null)
			{
				// Compares names with string.CompareTo, which is culture-sensitive.
				return Name.CompareTo(other.Name);
			}

			DeliveryZoneModel otherModel = obj as DeliveryZoneModel;
			if (otherModel != null)
			{
				return Name.CompareTo(otherModel.Name);
			}

			throw new ArgumentException("Object is not a zone");
		}
	}
}
