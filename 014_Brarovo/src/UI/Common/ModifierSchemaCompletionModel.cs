/*
 * Completion model over modifier schemas, shown by NameLocal (empty for null), with an extra
 * column for each schema's size scale and a soft filter that hides deleted schemas.
 */
using Brarovo.Data;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Описывет комплишен мод для курсивно-фильтровального комплишена по схемам модификаторов.
	/// </summary>
	public class ModifierSchemaCompletionModel : EntityCompletionDataModel<ModifierSchema>
	{
		public ModifierSchemaCompletionModel(Product product = null) : base(schema => schema != null ? schema.NameLocal : string.Empty, true)
		{
			AddColumn("ModifierSchema.ProductScale",
				GuiCommon.Properties.Resources.ModifierSchemaCompletionModelColumnSizeScale,
				scheme => (scheme.ProductScale != null) ? scheme.ProductScale.NameLocal : string.Empty);
			AddSoftFilter(string.Empty, schema => !schema.Deleted);
			if (product != null)
			{
				// Given a product, a schema passes only when that product has no scale or the
				// schema's ProductScale equals the product's scale.
				AddSoftFilter(string.Empty, schema => (product.ScaleOfProductOrModifierSchema == null) || Equals(product.ScaleOfProductOrModifierSchema, schema.ProductScale));
			}
		}
	}
}
