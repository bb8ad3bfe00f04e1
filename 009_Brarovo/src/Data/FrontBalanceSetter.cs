/*
 * Cached data entity that names what a front balance setting targets: a product, a product size or
 * a group, all nullable Guids. It also holds a stop-list item, a flag for removing the item from
 * the stop list, and a relative flag. The ORM uses the protected parameterless constructor. Code
 * can build an entity from its id alone, or from its id with product, size, removal flag and
 * group. StopListItem and Relative are set only through their properties.
 */
using System;
using Brarovo.Common.Filters;
using Brarovo.Framework.Common.Collections.Generic;
using Brarovo.Framework.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
		[DataClass("FrontBalanceSetter")]
	public class FrontBalanceSetter : Brarovo.Framework.Data.CachedEntity
	{
		/// <summary>
		/// Marked as having a default value; a new entity starts with relative set to false.
		/// </summary>
		[HasDefaultValue]
		private bool relative = false;

		// Защищенный конструктор только для ORM.
		protected FrontBalanceSetter()
		{
		}

		public FrontBalanceSetter(
			Guid id,
			Guid? productId,
			Guid? productSizeId,
			bool removeFromStop,
			Guid? groupId)
			: base(id)
		{
			this.productId = productId;
			this.productSizeId = productSizeId;
			this.removeFromStop = removeFromStop;
			this.groupId = groupId;
		}

		public FrontBalanceSetter(Guid id)
			: base(id)
		{
		}

		private Guid? productId;

		public Guid? ProductId
		{
			get
			{
				return productId;
			}
			set
			{
				productId = value;
			}
		}

		private Guid? productSizeId;

		public Guid? ProductSizeId
		{
			get
			{
				return productSizeId;
			}
			set
			{
				productSizeId = value;
			}
		}

		/// <summary>
		/// No constructor sets this reference, so it is null until a caller assigns it.
		/// </summary>
		private StopListItem stopListItem;

		public StopListItem StopListItem
		{
			get
			{
				return stopListItem;
			}
			set
			{
				stopListItem = value;
			}
		}

		private bool removeFromStop;

		public bool RemoveFromStop
		{
			get
			{
				return removeFromStop;
			}
			set
			{
				removeFromStop = value;
			}
		}

		private Guid? groupId;

		public Guid? GroupId
		{
			get
			{
				return groupId;
			}
			set
			{
				groupId = value;
			}
		}

		public bool Relative
		{
			get { return relative; }
			set { relative = value; }
		}
	}
}
