/*
 * Holds one ingredient line of an assembly chart report: amounts, grams per portion, losses,
 * package data and allergens, all copied from an AssemblyChartItem. The two-argument constructor
 * fills these from the item alone. The tree constructor chains to it, then scales the amounts by
 * the parent row's input and indents the name by tree depth, so nested sub-recipe rows show how
 * much the parent needs. CreateACReportStringItem turns the finished row into an ACTemplateItem
 * for the print form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
// using Brarovo.Data.Properties; -- names no namespace of the client, and nothing of it is used
using Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport;
using Brarovo.UI.PrintTemplates.Reports.ACPrintForm;

namespace Brarovo.UI.NomenclatureManagement
{
    public class ACReportProductItem
    {
        private readonly AssemblyChartItem sourceItem;

        public ACReportProductItem() {
        }

        /// <summary>
        /// Used for hierarchical reports. Here ammount is the assembled amount of the chart that
        /// owns the item, and parentItem is the row that this chart feeds, or null at the top
        /// level.
        /// </summary>
        public ACReportProductItem(AssemblyChartItem item, ACReportProductItem parentItem, decimal ammount,
            Guid parentId, int treeLevel)
            : this(item, ammount)
        {
            ItemParentId = parentId;
            TreeLevel = treeLevel;

            // Each amount is multiplied by the parent's input divided by this chart's output.
            // Example: a chart yields 2 and the parent row needs 0.5 of it, so the factor is 0.25
            // and an input of 0.8 becomes 0.2. With no parent, or with zero ammount, the item's
            // own amounts stay unchanged.
            if ((parentItem != null) && (ammount != 0.0M)) {
                AmountInMU *= parentItem.AmountIn / ammount;
                AmountIn *= parentItem.AmountIn / ammount;
                AmountMiddle *= parentItem.AmountIn / ammount;
                AmountMidleMU *= parentItem.AmountIn / ammount;
                AmountOut *= parentItem.AmountIn / ammount;
                AmountOutMU *= parentItem.AmountIn / ammount;
            }

            // Prepends four spaces for each level beyond the first, so level 3 gets eight spaces.
            // An empty name is left unindented.
            if (Product != "") {
                for (int i = 0; i < TreeLevel - 1; i++) {
                    Product = "    " + Product;
                }
            }
        }

        public ACReportProductItem(AssemblyChartItem item, decimal ammount)
        {
            MeasureUnit = "";
            sourceItem = item;
            decimal? packageCountAc = item.PackageCountAC;
            Package = item.PackageTypeAC;
            PackageCount = packageCountAc.HasValue ? packageCountAc.Value : 0M;
            AmountIn = item.AmountIn;
            AmountInMU = item.AmountInMU;
            AmountMiddle = item.AmountMiddle;
            AmountMidleMU = item.AmountMiddleMU;
            AmountOut = item.AmountOut;
            AmountOutMU = item.AmountOutMU;

            // With ammount 2, an AmountInMU of 0.25 gives 0.25 × 1000 / 2 = 125. When ammount is
            // zero, all three per-portion values stay 0.
            if (ammount != 0.0M) {
                AmountInGrammOnePortion = AmountInMU*1000.0M/ammount;
                AmountMiddleGrammOnePortion = AmountMidleMU*1000.0M/ammount;
                AmountOutGrammOnePortion = AmountOutMU*1000.0M/ammount;
            }

            LossesCount = item.FullLoses;
            LossesPercent = item.FullLosesPercent;
            ProductEntity = item.Product;
            // ProductEntity and its MainUnit are dereferenced without checks, so the item must
            // have a product that has a main unit.
            MeasureUnit = ProductEntity.MainUnit.NameLocal;
            ItemId = item.Id;
            // Every row starts as a root row; the tree constructor then overwrites this with the
            // parent's id.
            ItemParentId = Guid.Empty;
            Product = ProductEntity.NameLocal;
            ColdLossPercent = item.CalculatedColdLoss;
            HotLossPercent = item.CalculatedHotLoss;
            AllergenGroups = Enumerable.Empty<AllergenGroup>();
        }

        public Guid ItemId { get; set; }

        public Guid ItemParentId { get; set; }

        public decimal AmountInGrammOnePortion { get; private set; }

        public decimal AmountMiddleGrammOnePortion { get; private set; }

        public decimal AmountOutGrammOnePortion { get; private set; }

        public decimal AmountMiddle { get; set; }

        public decimal AmountOut { get; set; }

        public decimal LossesCount { get; set; }

        public decimal LossesPercent { get; set; }

        public Container Package { get; private set; }

        public decimal PackageCount { get; private set; }

        public decimal AmountIn { get; set; }

        public string MeasureUnit { get; set; }

        public Product ProductEntity { get; private set; }

        public string Product { get; set; }

        public int Number { get; set; }

        public decimal AmountInMU { get; set; }

        public decimal AmountMidleMU { get; set; }

        public decimal AmountOutMU { get; set; }

        public decimal ColdLossPercent { get; private set; }

        public decimal HotLossPercent { get; private set; }

        public decimal AmountPerPortion { get; set; }

        public int TreeLevel { get; set; }

        public string DateInterval
        {
            get
            {
                // Returns an empty string when there is no source item or chart. A DateTo within
                // one hour of the server's maximum date is treated as open-ended, so only the
                // start date is printed. Otherwise the result is the start date, " - ", and the
                // end date.
                if ((sourceItem == null) || (sourceItem.AssemblyChart == null))
                {
                    return "";
                }

                if (sourceItem.AssemblyChart.DateTo.GetValueOrDefault() >= DateTimeServerConstants.MAX_DATE.DateTime.AddHours(-1))
                {
                    return sourceItem.AssemblyChart.DateFrom.GetValueOrDefault().ToShortDateString();
                }

                return sourceItem.AssemblyChart.DateFrom.GetValueOrDefault().ToShortDateString() + " - " +
                       sourceItem.AssemblyChart.DateTo.GetValueOrDefault().ToShortDateString();
            }
        }

        public string TechnologyText { get; set; }

        public IEnumerable<AllergenGroup> AllergenGroups { get; set; }

        public ACTemplateItem CreateACReportStringItem(string technologyString, string appearanceString)
        {
            // A null name yields a placeholder row with no amounts. It carries only the number and
            // the passed technology and appearance text.
            if (Product == null)
            {
                return new ACTemplateItem(
                    null, null, null, null, null, null, null, null, null, null,
                    "",
                    Guid.Empty,
                    Guid.Empty,
                    null,
                    null,
                    "",
                    Number,
                    "",
                    0,
                    technologyString,
                    appearanceString,
                    string.Empty,
                    string.Empty);
            }

            // The allergen list is formatted twice, once with false and once with true, and each
            // result fills its own template field.
            var templTmp = new ACTemplateItem(
                AmountIn,
                AmountInGrammOnePortion,
                AmountInMU,
                AmountMiddle,
                AmountMiddleGrammOnePortion,
                AmountMidleMU,
                AmountOut,
                AmountOutGrammOnePortion,
                AmountOutMU,
                AmountPerPortion,
                DateInterval,
                ItemId,
                ItemParentId,
                LossesCount,
                LossesPercent,
                MeasureUnit,
                Number,
                Product,
                TreeLevel, 
                technologyString,
                appearanceString,
                AllergenGroups.ToList().AsString(false), 
                AllergenGroups.ToList().AsString(true));


            return templTmp;
        }
    }
}
