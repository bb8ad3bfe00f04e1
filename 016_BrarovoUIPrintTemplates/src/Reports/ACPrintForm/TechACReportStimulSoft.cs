/*
 * Builds the data for the technical assembly chart print template. ACTemplateProperties carries
 * the report-wide values, from names and dates to nutrition per 100 grams. ACTemplateItem is one
 * table row whose technology text is formatted from a resource at construction.
 * TechACReportStimulSoft ties them to its report: it creates a
 * TechCardAssemblyChartReportController on the report, lets it pad and trim the row list, then
 * registers the properties and rows with RegData. ACTemplateItem.FillRecordList does the padding,
 * adding blank rows numbered after the current maximum.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using BRAROVO.Utils.LinqUtils;

using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.Properties;
using Brarovo.UI.PrintTemplates.Reports.ACPrintForm.ACReportControllers;
using Stimulsoft.Report.Components;

namespace Brarovo.UI.PrintTemplates.Reports.ACPrintForm
{
    /// <summary>
    /// The constructor fixes most values. Departments and AllergenGroupsFull keep public setters,
    /// and Amount and KJoulesPer100Gramm are get-only, so only the constructor sets them.
    /// </summary>
    public class ACTemplateProperties
    {
        readonly ProductSizeKey productSizeKey;
        public string LeaderName { get; private set; }
        public string TechnologistName { get; private set; }
        public string WorksManager { get; private set; }
        public string ACStartDate { get; private set; }
        public string NomenclatureCode { get; private set; }
        public string Departments { get; set; }
        public decimal FatPer100Gramm { get; private set; }
        /// <summary>
        /// The RuGOST variants format the stored decimals on each read: fat, carbohydrate and fiber
        /// through FormatMacrosByGOST, and calories and kilojoules through FormatEnergyByGOST.
        /// </summary>
        public string FatPer100GrammRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(FatPer100Gramm);
        public string AmountAndMULabel { get; private set; }
        public decimal Amount { get; }
        public decimal CarbohydratePer100Gramm { get; private set; }
        public string CarbohydratePer100GrammRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(CarbohydratePer100Gramm);
        public decimal FiberPer100Gramm { get; private set; }
        public string FiberPer100GrammRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(FiberPer100Gramm);
        public decimal CaloriesPer100Gramm { get; private set; }
        public string CaloriesPer100GrammRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatEnergyByGOST(CaloriesPer100Gramm);
        public decimal KJoulesPer100Gramm { get; }
        public string KJoulesPer100GrammRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatEnergyByGOST(KJoulesPer100Gramm);
        public string ProductFullName { get; private set; }
        /// <summary>
        /// Throws NullReferenceException if the constructor was given a null key or a key without a
        /// Product.
        /// </summary>
        public string Product => productSizeKey.Product.NameLocal;
        public string ProductSizeName => productSizeKey.ProductSize != null
            ? productSizeKey.ProductSize.NameLocal
            : string.Empty;
        public string ProductNameWithSize => productSizeKey.ToString();
        public string Appearance { get; private set; }
        public string MU { get; private set; }
        public string Organoleptic { get; private set; }
        public string JurPerson { get; private set; }
        public string Technology { get; private set; }
        public Bitmap Image { get; private set; }
        public string CustomOutString { get; private set; }
        public decimal FullOut { get; private set; }
        public string AllergenGroups { get; private set; }
        public string AllergenGroupsFull { get; set; }

        /// <summary>
        /// Many parameters share the string or decimal type, and their order differs from the
        /// property order, so swapped positional arguments still compile; every argument is copied
        /// without checks.
        /// </summary>
        public ACTemplateProperties(string acStartDate, string amountAndMULabel, string appearance, decimal caloriesPer100Gramm, decimal carbohydratePer100Gramm, string customOutString, string departments, decimal fatPer100Gramm, decimal fiberPer100Gramm, decimal fullOut, Bitmap image, string leaderName, string mu, string nomenclatureCode, string organoleptic, ProductSizeKey productSizeKey, string productFullName, string jurPerson, string technologistName, string worksManager, string technology, string allergenGroups, string allergenGroupsFull, decimal kJoulesPer100Gramm, decimal amount)
        {
            ACStartDate = acStartDate;
            AmountAndMULabel = amountAndMULabel;
            Appearance = appearance;
            CaloriesPer100Gramm = caloriesPer100Gramm;
            KJoulesPer100Gramm = kJoulesPer100Gramm;
            CarbohydratePer100Gramm = carbohydratePer100Gramm;
            CustomOutString = customOutString;
            Departments = departments;
            FatPer100Gramm = fatPer100Gramm;
            FiberPer100Gramm = fiberPer100Gramm;
            FullOut = fullOut;
            Image = image;
            LeaderName = leaderName;
            MU = mu;
            NomenclatureCode = nomenclatureCode;
            Organoleptic = organoleptic;
            this.productSizeKey = productSizeKey;
            ProductFullName = productFullName;
            JurPerson = jurPerson;
            TechnologistName = technologistName;
            Technology = technology;
            WorksManager = worksManager;
            AllergenGroups = allergenGroups;
            AllergenGroupsFull = allergenGroupsFull;
            Amount = amount;
        }
    }

    /// <summary>
    /// A chart row. Padding rows set only Number and TechnologyString; every other value stays
    /// null, or an empty Guid or zero for ItemId, ItemParentId and TreeLevel.
    /// </summary>
    public class ACTemplateItem
    {
        /// <summary>
        /// Builds a padding row, and it is also the first step of the full constructor, so real
        /// rows carry the same technology text.
        /// </summary>
        public ACTemplateItem(int number, string technologyString, string appearanceString)
        {
            Number = number;
            // A null technology or appearance string becomes empty, and the resource's format
            // receives the technology, two Environment.NewLine values and the appearance, in that
            // order.
            TechnologyString = string.Format(Resources.ACTemplateItemRegistrationRealizationRequirements, technologyString ?? string.Empty, Environment.NewLine, Environment.NewLine, appearanceString ?? string.Empty);
        }

        public ACTemplateItem(decimal? amountIn, decimal? amountInGrammOnePortion, decimal? amountInMU, decimal? amountMiddle, decimal? amountMiddleGrammOnePortion, decimal? amountMiddleMU, decimal? amountOut, decimal? amountOutGrammOnePortion, decimal? amountOutMU, decimal? amountPerPortion, string dateInterval, Guid itemId, Guid itemParentId, decimal? lossesCount, decimal? lossesPercent, string measureUnit, int number, string product, int treeLevel, string technologyString, string appearanceString, string allergenGroups, string allergenGroupsFull)
            : this(number, technologyString, appearanceString)
        {
            AmountIn = amountIn;
            AmountInGrammOnePortion = amountInGrammOnePortion;
            AmountInMU = amountInMU;
            AmountMiddle = amountMiddle;
            AmountMiddleGrammOnePortion = amountMiddleGrammOnePortion;
            // The amountMiddleMU argument is stored in the property spelled AmountMidleMU, which
            // is the name the row exposes to the report.
            AmountMidleMU = amountMiddleMU;
            AmountOut = amountOut;
            AmountOutGrammOnePortion = amountOutGrammOnePortion;
            AmountOutMU = amountOutMU;
            AmountPerPortion = amountPerPortion;
            DateInterval = dateInterval;
            ItemId = itemId;
            ItemParentId = itemParentId;
            LossesCount = lossesCount;
            LossesPercent = lossesPercent;
            MeasureUnit = measureUnit;
            Product = product;
            TreeLevel = treeLevel;
            AllergenGroups = allergenGroups;
            AllergenGroupsFull = allergenGroupsFull;
        }

        /// <summary>
        /// The public setter lets FillDataSource blank the text on rows past the page row limit.
        /// </summary>
        public string TechnologyString { get; set; }

        public Guid ItemId { get; private set; }

        public Guid ItemParentId { get; private set; }

        public decimal? AmountInGrammOnePortion { get; private set; }

        public decimal? AmountMiddleGrammOnePortion { get; private set; }

        public decimal? AmountOutGrammOnePortion { get; private set; }

        public decimal? AmountMiddle { get; private set; }

        public decimal? AmountOut { get; private set; }

        public decimal? LossesCount { get; private set; }

        public decimal? LossesPercent { get; private set; }

        public decimal? AmountIn { get; private set; }

        public string MeasureUnit { get; private set; }

        public string Product { get; private set; }

        public int Number { get; private set; }

        public decimal? AmountInMU { get; private set; }

        public decimal? AmountMidleMU { get; private set; }

        public decimal? AmountOutMU { get; private set; }

        public decimal? AmountPerPortion { get; private set; }

        public int TreeLevel { get; private set; }

        public string DateInterval { get; private set; }

        public string AllergenGroups { get; private set; }

        public string AllergenGroupsFull { get; set; }

        /// <summary>
        /// Pads items with blank rows until it holds minCount; a null list, or one already holding
        /// more than minCount, is left untouched. Numbers continue after the current highest: a
        /// list numbered 1, 2 and 5 with a minCount of 6 gains rows 6, 7 and 8, and an empty list
        /// with a minCount of 3 gets rows 1, 2 and 3.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "items.Count+1")]
        public static void FillRecordList(ICollection<ACTemplateItem> items, int minCount, string technologyString, string appearanceString)
        {
            if (items == null || items.Count > minCount)
            {
                return;
            }

            // The start index is read once and the bound is fixed, so exactly minCount minus the
            // starting count rows are added, even though Count grows.
            for (var i = items.Count; i < minCount; i++)
            {
                var maxNumber = 0;
                if (items.Count > 0)
                {
                    // Recomputed on each pass, so every added row raises the maximum for the next
                    // one.
                    maxNumber = items.Max(item => item.Number);
                }

                items.Add(new ACTemplateItem(maxNumber + 1, technologyString, appearanceString));
            }
        }
    }

    [PrintTemplateInfo("TechAccemblyChartTemplate", ResourceKeyForTitle = "TechAccemblyChartTemplateTitle")]
    public class TechACReportStimulSoft : PrintTemplateContainerMrt
    {
        /// <summary>
        /// Typed as the base controller, but it always holds the tech-card variant with its 20 and
        /// 10 row limits.
        /// </summary>
        private readonly AssemblyChartReportBaseController controller;

        public TechACReportStimulSoft(ACTemplateProperties properties, IList<ACTemplateItem> items)
        {
            // StiReport comes from the base class, whose constructor has already run. The
            // controller reads the report's first page when computing the row limit, so a template
            // with no page makes this constructor throw BrarovoException.
            controller = new TechCardAssemblyChartReportController(StiReport);

            InitializeData(properties, items);
        }

        private void InitializeData(ACTemplateProperties properties, IList<ACTemplateItem> items)
        {
            // FillDataSource pads and trims the caller's list in place, so items and products are
            // the same list. Measuring the text may also call on MainFormInstance.MainForm to
            // create a Graphics.
            var products = controller.FillDataSource(items, properties.Technology, properties.Appearance);

            // The names passed to RegData must match the data source names the report template
            // uses.
            StiReport.RegData("ACTemplateProperties", properties);
            StiReport.RegData("ACTemplateItem", products);
        }
    }
}
