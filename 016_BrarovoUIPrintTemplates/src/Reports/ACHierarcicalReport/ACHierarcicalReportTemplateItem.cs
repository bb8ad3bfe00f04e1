/*
 * Holds one row of the hierarchical assembly chart: amounts in, middle and out in several units,
 * losses, allergens, and its place in the tree through ItemId, ItemParentId and TreeLevel. The
 * constructor copies every argument and derives only MeasureUnit, which it takes from the product
 * entity's main unit. Through IAssemblyChartItem the row exposes the Product entity, while the
 * public Product property is the display string passed in. Only the three gram-per-portion amounts
 * and AllergenGroupsFull can be changed after construction.
 */
using System;
using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport
{
	public class ACHierarcicalReportTemplateItem : IAssemblyChartItem
	{
		public decimal AmountMiddle { get; private set; }
		public decimal AmountOut { get; private set; }
		public string TechnologyString { get; private set; }
		public decimal AmountPerPortion { get; private set; }
		public decimal LossesCount { get; private set; }
		public decimal LossesPercent { get; private set; }
		public Guid ItemId { get; private set; }
		public Guid ItemParentId { get; private set; }
		public string DateInterval { get; private set; }
		public int Number { get; private set; }
		public int TreeLevel { get; private set; }
		public string Product { get; private set; }
		public string MeasureUnit { get; private set; }
		public decimal AmountIn { get; private set; }
		public decimal AmountInMU { get; private set; }
		public decimal AmountMidMU { get; private set; }
		public decimal AmountOutMU { get; private set; }

		/// <summary>
		/// This is an explicit implementation, so code using the interface gets the entity passed
		/// to the constructor, not the string in the public Product property.
		/// </summary>
		Product IAssemblyChartItem.Product => productEntity;

		public Container Package { get; private set; }
		public decimal PackageCount { get; private set; }

		/// <summary>
		/// Returns the same value as AmountMidMU; the two names read one stored amount.
		/// </summary>
		public decimal AmountMiddleMU => AmountMidMU;

		/// <summary>
		/// Unlike most members, this has a public setter, so the gram-per-portion figures can be
		/// adjusted after the row is built.
		/// </summary>
		public decimal AmountInGrammOnePortion { get; set; }

		public decimal AmountMiddleGrammOnePortion { get; set; }

		public decimal AmountOutGrammOnePortion { get; set; }
		public decimal ColdLossPercent { get; private set; }
		public decimal HotLossPercent { get; private set; }
		public string AllergenGroups { get; private set; }
		public string AllergenGroupsFull { get; set; }
		private readonly Product productEntity;

		public ACHierarcicalReportTemplateItem(
			Guid itemId,
			Guid itemParentId,
			string dateInterval,
			int number,
			int treeLevel,
			Product productEntity,
			string product,
			Container package,
			decimal packageCount,
			decimal amountIn,
			decimal amountInMU,
			decimal amountMidMU,
			decimal amountOutMU,
			decimal coldLossPercent,
			decimal hotLossPercent,
			string allergenGroups,
			string allergenGroupsFull,
			decimal amountMiddle,
			decimal amountOut,
			string technologyString,
			decimal amountPerPortion,
			decimal lossesCount,
			decimal lossesPercent,
			decimal amountInGrammPerPortion,
			decimal amountMidGrammPerPortion,
			decimal amountOutGrammPerPortion
		)
		{
			ItemId = itemId;
			ItemParentId = itemParentId;
			DateInterval = dateInterval;
			Number = number;
			TreeLevel = treeLevel;
			this.productEntity = productEntity;
			Product = product;
			// productEntity and its MainUnit must be non-null here; otherwise construction throws
			// NullReferenceException.
			MeasureUnit = productEntity.MainUnit.NameLocal;
			Package = package;
			PackageCount = packageCount;
			AmountIn = amountIn;
			AmountInMU = amountInMU;
			AmountMidMU = amountMidMU;
			AmountOutMU = amountOutMU;
			ColdLossPercent = coldLossPercent;
			HotLossPercent = hotLossPercent;
			AllergenGroups = allergenGroups;
			AllergenGroupsFull = allergenGroupsFull;
			AmountMiddle = amountMiddle;
			AmountOut = amountOut;
			TechnologyString = technologyString;
			AmountPerPortion = amountPerPortion;
			LossesCount = lossesCount;
			LossesPercent = lossesPercent;
			AmountInGrammOnePortion = amountInGrammPerPortion;
			AmountMiddleGrammOnePortion = amountMidGrammPerPortion;
			AmountOutGrammOnePortion = amountOutGrammPerPortion;
		}
	}
}
