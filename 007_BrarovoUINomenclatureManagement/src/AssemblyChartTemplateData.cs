/*
 * Gathers what the assembly chart print forms need for one product size. The constructor reads a
 * chart record, keeps that size's non-fake ingredients in sort order, numbers them, totals their
 * net weight and picks the company name for the department. Signatory names and nutrition figures
 * are read on demand from CompanySetup and the product. The Create and Generate methods package
 * this state into template properties, template rows or a hierarchical report. Allergens stay
 * empty until CalculateAllergenGroups runs, so it has to be called before those methods for
 * allergens to appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Interfaces;
using Brarovo.Common.Models.Helpers;
using Brarovo.Data;
// using Brarovo.Data.Properties; -- names no namespace of the client, and nothing of it is used
using Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport;
using Brarovo.UI.PrintTemplates.Reports.ACPrintForm;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartTemplateData
    {
        private readonly ProductSizeKey productSizeKey;
        private readonly DepartmentEntity department;

        public AssemblyChartTemplateData(
            AssemblyChartRecord record,
            ProductSizeKey productSizeKey,
            Bitmap image,
            DepartmentEntity department,
            string departments)
        {
            this.productSizeKey = productSizeKey;
            var product = productSizeKey.Product;
            this.department = department;
            Departments = departments;
            Appearance = "";
            Organoleptic = "";
            Technology = "";
            Products = new List<ACReportProductItem>();
            ProductFullName = product.NameLocal;
            // The full name replaces the local name only when it is non-empty.
            if (!String.IsNullOrEmpty(product.FullName))
                ProductFullName = product.FullName;

            Ammount = record.Amount;
            Appearance = record.Appearance;
            Organoleptic = record.Organoleptic;

            // CompanySetup is a shared singleton that answers by department, so the department is
            // set before any company name is read. The name getters below set it again because
            // another caller may have switched it in between.
            CompanySetup.INSTANCE.Department = this.department;

            // A chain with no department prints the company name; in every other case the legal
            // name is printed.
            JuPerson = this.department == null && VisualConfiguration.INSTANCE.IsChain ? CompanySetup.INSTANCE.CompanyName : CompanySetup.INSTANCE.LegalName;

            Technology = record.Description;
            MU = product.MainUnit != null ? product.MainUnit.NameLocal : "";
            FullNetto = 0.0M;
            ACStartDate = record.From.ToShortDateString();

            // Only non-fake items of this size are kept, ordered by SortWeight; that order decides
            // the row numbers assigned below.
            var targetProducts = record.Products
                .Where(item => !item.Fake && Equals(item.ProductSizeSpecification, productSizeKey.ProductSize))
                .OrderBy(item => item.SortWeight);

            foreach (var item in targetProducts) {
                // The net total adds the AmountMiddleMU of each kept item, including one whose
                // product is null. It stays 0 when the record amount is 0.
                if (Ammount != 0m) {
                    FullNetto += item.AmountMiddleMU;
                }

                if (item.Product != null) {
                    // Items without a product count toward the net total but get no row.
                    var prod = new ACReportProductItem(item, Ammount);
                    // Per-portion amount divides by record.Amount and is only set when it is nonzero.
                    if (record.Amount != 0m) {
                        prod.AmountPerPortion = prod.AmountInMU / record.Amount;
                    }
                    Products.Add(prod);
                }
            }

            // Rows are numbered from 1 by position. IndexOf finds each row because the rows are
            // distinct instances, so three rows get 1, 2 and 3.
            Products.ForEach(prod => prod.Number = Products.IndexOf(prod) + 1);

            Image = image;
            // The custom output line is set only when the record has an output comment; otherwise
            // it stays null.
            if (!string.IsNullOrEmpty(record.OutputComment)) {
                CustomOutString = string.Format(Properties.Resources.NomenclatureManagementACCustomOutStringMask, record.OutputComment);
            }

            AllergenGroups = Enumerable.Empty<AllergenGroup>();
        }

        public string LeaderName
        {
            get
            {
                CompanySetup.INSTANCE.Department = department;
                return CompanySetup.INSTANCE.LeaderName;
            }
        }

        public string AccountantName
        {
            get
            {
                CompanySetup.INSTANCE.Department = department;
                return CompanySetup.INSTANCE.AccountantName;
            }
        }

        public string TechnologistName
        {
            get
            {
                CompanySetup.INSTANCE.Department = department;
                return CompanySetup.INSTANCE.TechnologistName;
            }
        }

        public string WorksManager
        {
            get
            {
                CompanySetup.INSTANCE.Department = department;
                return CompanySetup.INSTANCE.WorksManagerName;
            }
        }

        public string ACStartDate { get; private set; }

        public string NomenclatureCode {
            get { return productSizeKey.Product.Num; }
        }

        public string Departments { get; private set; }

        public string IngridientString { get; private set; }

        /// <summary>
        /// Each nutrition getter recomputes the value for this size and department, and returns 0
        /// when the amount is missing.
        /// </summary>
        public decimal FatPer100Gramm {
            get {
                return productSizeKey.Product.GetNutritionValue(productSizeKey.ProductSize, department).FatAmount.GetValueOrDefault();
            }
        }

        public string AmountAndMULabel
        {
            get
            {
                return Ammount.ToString(GuiSettings.AmountsFormatString) + " " + productSizeKey.Product.MainUnit.NameLocal;
            }
        }

        public string AmountAndMULabelPrecise
        {
            get
            {
                return Ammount.ToString(GuiSettings.PreciseAmountsFormatString) + " " + productSizeKey.Product.MainUnit.NameLocal;
            }
        }

        public decimal CarbohydratePer100Gramm {
            get {
                return productSizeKey.Product.GetNutritionValue(productSizeKey.ProductSize, department).CarbohydrateAmount.GetValueOrDefault();
            }
        }

        public decimal FiberPer100Gramm {
            get {
                return productSizeKey.Product.GetNutritionValue(productSizeKey.ProductSize, department).FiberAmount.GetValueOrDefault();
            }
        }

        public decimal CaloriesPer100Gramm {
            get {
                return productSizeKey.Product.GetNutritionValue(productSizeKey.ProductSize, department).EnergyAmount.GetValueOrDefault();
            }
        }

        public string ProductFullName { get; private set; }

        public string Product
        {
            get
            {
                return productSizeKey.Product.NameLocal;
            }
        }

        public string ProductSizeName
        {
            get
            {
                return productSizeKey.ProductSize != null ? productSizeKey.ProductSize.NameLocal : string.Empty;
            }
        }

        public string ProductNameWithSize
        {
            get
            {
                return productSizeKey.ToString();
            }
        }

        public decimal Ammount { get; private set; }

        public int PortionCount { get; private set; }

        public string Appearance { get; private set; }

        public string MU { get; private set; }

        public string Organoleptic { get; private set; }

        public string Technology { get; private set; }

        public Bitmap Image { get; private set; }

        public List<ACReportProductItem> Products { get; set; }

        public string CustomOutString { get; private set; }

        public decimal FullNetto { get; private set; }

        public string JuPerson { get; private set; }

        /// <summary>
        /// When the unit weight is not calculated, this is UnitWeight times the amount, for example
        /// 0.3 × 10 = 3. Otherwise it is the sum of the rows' AmountOutMU.
        /// </summary>
        public decimal FullOut
        {
            get { return !productSizeKey.Product.IsCalculateUnitWeight ? productSizeKey.Product.UnitWeight * Ammount : Products.Sum(i => i.AmountOutMU); }
        }

        public IEnumerable<AllergenGroup> AllergenGroups { get; private set; }

        public ACHierarcicalReport GenerateACHierarcicalReport() {
            var report = new ACHierarcicalReport();
            int num = 0;
            foreach (var item in Products) {
                // Row numbers here count from 1 by position in Products, separately from each
                // row's Number property.
                report.Items.Add(new ACHierarcicalReportTemplateItem(item.ItemId, item.ItemParentId, item.DateInterval, ++num,
                        item.TreeLevel, item.ProductEntity, item.Product, item.Package, item.PackageCount, item.AmountIn,
                        item.AmountInMU, item.AmountMidleMU, item.AmountOutMU, item.ColdLossPercent, item.HotLossPercent,
                        item.AllergenGroups.ToList().AsString(false), item.AllergenGroups.ToList().AsString(true), item.AmountMiddle, item.AmountOut,
                        item.TechnologyText, item.AmountPerPortion, item.LossesCount, item.LossesPercent,
                        item.AmountInGrammOnePortion, item.AmountMiddleGrammOnePortion, item.AmountOutGrammOnePortion));
            }

            // Unlike FullOut, the hierarchical report always uses UnitWeight times the amount.
            var fullOut = productSizeKey.Product.UnitWeight*Ammount;
            report.Properties = new ACHierarcicalReportTemplateProperties(productSizeKey, JuPerson, NomenclatureCode, Departments,
                AmountAndMULabelPrecise, fullOut, CustomOutString);
            return report;
        }

        /// <summary>
        /// Callers can pass their own output total; the parameterless overload passes FullOut
        /// instead. Kilojoules are derived from the calories figure.
        /// </summary>
        public ACTemplateProperties CreateACPrintFormTemplateProperties(decimal fullOut)
        {
            return new ACTemplateProperties(ACStartDate, AmountAndMULabel, Appearance, CaloriesPer100Gramm, CarbohydratePer100Gramm,
                                            CustomOutString, Departments, FatPer100Gramm, FiberPer100Gramm, fullOut, Image,
                                            LeaderName, MU, NomenclatureCode, Organoleptic, productSizeKey, ProductFullName,
                                            JuPerson, TechnologistName, WorksManager, Technology,
                                            AllergenGroups.ToList().AsString(false), AllergenGroups.ToList().AsString(true),
                                            ProductValuesHelper.CalculateKJouleFromKCal(CaloriesPer100Gramm),
                                            Ammount);
        }

        public ACTemplateProperties CreateACPrintFormTemplateProperties()
        {
            return CreateACPrintFormTemplateProperties(FullOut);
        }

        public IList<ACTemplateItem> CteateACPrintTemplateItems() {
            // Null rows are skipped, and every row receives the chart's technology and appearance
            // text.
            return Products.Where(rec => rec != null).Select(rec => rec.CreateACReportStringItem(Technology, Appearance)).ToList();
        }

        public void CalculateAllergenGroups(IAllergenGroupsCache allergenGroupsCache) {
            // A null cache leaves every allergen list empty. Otherwise the product and each row
            // get their groups from the cache.
            if (allergenGroupsCache == null) return;
            AllergenGroups = allergenGroupsCache.GetAllergens(this.productSizeKey.Product);

            foreach (var reportProductItem in Products) {
                reportProductItem.AllergenGroups = allergenGroupsCache.GetAllergens(reportProductItem.ProductEntity);
            }
        }
    }
}
