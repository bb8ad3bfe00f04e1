/*
 * Guards deletion of a cooking place type by scanning all not-deleted products for those whose
 * place type has the same Id.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
	public static class CookingPlaceMapHelper
	{
		public static bool CheckForProducts(IWin32Window owner, CookingPlaceType deletedCookingPlaceType)
		{
			if (deletedCookingPlaceType == null)
				return true;

			var allProducts = EntityManager.INSTANCE.GetAllNotDeleted<Product>();
			var products = new List<Product>();
			foreach (var product in allProducts)
			{
				if (product.PlaceType != null)
					if (deletedCookingPlaceType.Id.Equals(product.PlaceType.Id))
						products.Add(product);
			}

			// Any match opens a modal dialog listing those products and returns false; no match,
			// or a null type, returns true.
			if (products.Count > 0)
			{
				using (var f = new DeleteCookingPlaceMapErrorDialog(deletedCookingPlaceType, products))
					f.ShowDialog(owner);
				return false;
			}
			return true;
		}		
	}
}
