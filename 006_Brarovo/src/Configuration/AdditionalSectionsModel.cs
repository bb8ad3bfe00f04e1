/*
 * A list of restaurant section models whose text form is the local names of its sections joined
 * with commas, or an empty string when the list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration
{
	public class AdditionalSectionsModel : List<RestaurantSectionModel>
	{
		public AdditionalSectionsModel()
		{
		}

		public AdditionalSectionsModel(IEnumerable<RestaurantSectionModel> value) : base(value)
		{
		}
		
		public override string ToString()
		{
			return Count > 0 ? this.Select(i => i.Section.NameLocal).JoinWithComma() : string.Empty;
		}
	}
}
