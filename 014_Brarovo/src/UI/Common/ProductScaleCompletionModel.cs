/*
 * Completion model over size scales, shown by NameLocal, with a column for each scale's default
 * size (empty when it has none) and a soft filter that hides deleted scales.
 */
using Brarovo.Data;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Описывет комплишен мод для курсивно-фильтровального комплишена по размерным шкалам.
	/// </summary>
	public class ProductScaleCompletionModel : EntityCompletionDataModel<ProductScale>
	{
		public ProductScaleCompletionModel() : base(scale => scale != null ? scale.NameLocal : string.Empty, true)
		{
			AddColumn("DefaultProductSize.NameLocal", GuiCommon.Properties.Resources.ProductScaleCompletionModelColumnDefaultSize, scale => (scale.DefaultProductSize != null) ? scale.DefaultProductSize.NameLocal : string.Empty);
			AddSoftFilter(string.Empty, scale => !scale.Deleted);
		}
	}
}
