/*
 * Pairs a ProductWriteoffStrategy value with a display name from the resources so that it can be
 * shown as a list item, since ToString returns that name. Equality and hashing depend only on the
 * strategy, so a wrapper matches any wrapper or bare enum value of the same strategy. The two
 * static factories build wrappers with either the long or the short resource name.
 */
using Brarovo.Data;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
	public class ProductWriteoffStrategyWrapper
	{
		private readonly string name;
		private readonly ProductWriteoffStrategy strategy;
		
		public ProductWriteoffStrategyWrapper(ProductWriteoffStrategy strategy, string name)
		{
			this.strategy = strategy;
			this.name = name;
		}
		
		public ProductWriteoffStrategy Strategy { get => strategy; }
		
		public string Name { get => name; }
		
		public override string ToString()
		{
			return name;
		}
		
		/// <summary>
		/// The name is ignored here, so the long-named and short-named wrappers for INGREDIENTS
		/// compare equal, and so does a boxed INGREDIENTS value.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is ProductWriteoffStrategy)
				return strategy.Equals(obj);
			
			return obj is ProductWriteoffStrategyWrapper && strategy.Equals((obj as ProductWriteoffStrategyWrapper).strategy);
		}

		public override int GetHashCode()
		{
			// Hashing only the strategy matches Equals, so equal wrappers land in the same hash
			// bucket.
			return strategy.GetHashCode();
		}

		/// <summary>
		/// Each call returns a new instance; any value other than INGREDIENTS or THIS_ITEM yields
		/// null.
		/// </summary>
		public static ProductWriteoffStrategyWrapper GetWraper(ProductWriteoffStrategy strategy)
		{
			switch (strategy)
			{
				case ProductWriteoffStrategy.INGREDIENTS:
					return new ProductWriteoffStrategyWrapper(ProductWriteoffStrategy.INGREDIENTS, Resources.ProductWriteoffStrategyWrapperDirectStrategyName);
				case ProductWriteoffStrategy.THIS_ITEM:
					return new ProductWriteoffStrategyWrapper(ProductWriteoffStrategy.THIS_ITEM, Resources.ProductWriteoffStrategyWrapperAssembleStrategyName);
			}
			return null;
		}
		
		/// <summary>
		/// Uses the same mapping as GetWraper, but with the short resource names.
		/// </summary>
		public static ProductWriteoffStrategyWrapper GetShortWraper(ProductWriteoffStrategy strategy)
		{
			switch (strategy)
			{
				case ProductWriteoffStrategy.INGREDIENTS:
					return new ProductWriteoffStrategyWrapper(ProductWriteoffStrategy.INGREDIENTS, Resources.ProductWriteoffStrategyWrapperDirectStrategyShortName);
				case ProductWriteoffStrategy.THIS_ITEM:
					return new ProductWriteoffStrategyWrapper(ProductWriteoffStrategy.THIS_ITEM, Resources.ProductWriteoffStrategyWrapperAssembleStrategyShortName);
			}
			return null;
		}
	}
}
