/*
 * Wraps a ProductSizeKey for one wizard row and exposes its product and size. The setters ignore
 * null, so neither value can be cleared through this class. Each accepted assignment raises
 * Changed.
 */
using System;
using Brarovo.Data;

namespace Brarovo.UI.Foodcost
{
	public class WizardProductRecord
	{
		/// <summary>
		/// Ключ должен быть всегда не null, но Product или ProductSize могут быть null.
		/// </summary>
		public ProductSizeKey ProductSizeKey
		{
			get;
		} = new ProductSizeKey();

		public EventHandler Changed;

		public WizardProductRecord()
		{
		}

		public WizardProductRecord( ProductSizeKey productSizeKey )
		{
			ProductSizeKey = productSizeKey;
		}

		public Product Product
		{
			get { return ProductSizeKey.Product; }
			set
			{
				if( value == null )
					return;
				ProductSizeKey.Product = value;
				RaiseChanged();
			}
		}

		public ProductSize ProductSize
		{
			get { return ProductSizeKey.ProductSize; }
			set
			{
				if( value == null )
					return;
				ProductSizeKey.ProductSize = value;
				RaiseChanged();
			}
		}

		public ProductGroup Group
		{
			get { return Product?.Parent; }
		}

		public bool HasProduct
		{
			get { return Product != null; }
		}

		public bool ProductSizeNotSet
		{
			// True only when the product has a scale or modifier schema and no size has been
			// chosen; without a product it is false.
			get { return Product?.ScaleOfProductOrModifierSchema != null && ProductSize == null; }
		}

		private void RaiseChanged()
		{
			Changed?.Invoke( this, EventArgs.Empty );
		}
	}
}
