/*
 * Turns one incoming-document or invoice line into a flat, print-ready row for a quality and
 * safety certificate. Both public constructors build a ProductSizeKey from the record's product
 * and size. They pass it, with the department, container and amount, to one private constructor
 * that copies every value once. All setters are private, so a row is fixed after construction.
 * Nutrition values come from the product for the given size and department, and the Str properties
 * turn the numbers into text for the template.
 */
using Brarovo.Common.Models;
using Brarovo.Data;

using Brarovo.Framework.Common;

namespace Brarovo.UI.PrintTemplates.Documents.QualityAndSafetyCertificate
{
    public class QualityAndSafetyCertificateItem
    {
        /// <summary>
        /// Shared by both public constructors; the department is used only for the nutrition
        /// lookup, and the amount is stored as given with no check.
        /// </summary>
        private QualityAndSafetyCertificateItem(ProductSizeKey productSizeKey, DepartmentEntity department, Container package, decimal packageAmount)
        {
            var product = productSizeKey.Product;

            ProductName = product.NameLocal;
            ProductSize = productSizeKey.SizeName();
            ProductType = product.Type.ToString();

            Amount = packageAmount;
            Package = Container.GetName(package, product);

            // A missing expiration value is stored as 0, which ExpirationDateStr prints as an
            // empty string.
            ExpirationDate = product.ExpirationDate ?? 0;
            StorageConditions = product.FullNameEnglish;
            Ingredients = product.DescriptionEnglish;

            // Each nutrient may stay null, and AmountToStr then prints it as "---".
            var nutritionValue = product.GetNutritionValue(productSizeKey.ProductSize, department);
            Fat = nutritionValue.FatAmount;
            Fiber = nutritionValue.FiberAmount;
            Carbohydrate = nutritionValue.CarbohydrateAmount;
            Energy = nutritionValue.EnergyAmount;
        }

        /// <summary>
        /// Incoming document lines supply their quantity through ContainerAmount.
        /// </summary>
        public QualityAndSafetyCertificateItem(IncomingDocumentRecord record, DepartmentEntity department)
            : this(new ProductSizeKey(record.Product, record.ProductSize), department, record.Container, record.ContainerAmount)
        {
        }

        /// <summary>
        /// Invoice lines supply their quantity through PackageAmount instead.
        /// </summary>
        public QualityAndSafetyCertificateItem(InvoiceRecord record, DepartmentEntity department)
           : this(new ProductSizeKey(record.Product, record.ProductSize), department, record.Container, record.PackageAmount)
        {
        }

        /// <summary>
        /// Название продукта
        /// </summary>
        public string ProductName { get; private set; }

        /// <summary>
        /// Название размера продукта
        /// </summary>
        public string ProductSize { get; private set; }

        /// <summary>
        /// Название продукта с размером (если задан)
        /// </summary>
        public string ProductNameWithSize 
        {
            // With ProductName "Cake" and ProductSize "1 kg" this gives "Cake (1 kg)"; a null,
            // empty or blank size returns the name alone, without brackets.
            get { return ProductSize.IsNullOrWhiteSpace() ? ProductName : $"{ProductName} ({ProductSize})"; }
        }

        /// <summary>
        /// Категория
        /// </summary>
        public string ProductType { get; private set; }

        /// <summary>
        /// Количество
        /// </summary>
        public decimal Amount { get; private set; }

        /// <summary>
        /// Упаковка
        /// </summary>
        public string Package { get; private set; }

        /// <summary>
        /// Срок реализации
        /// </summary>
        public long ExpirationDate { get; private set; }
        public string ExpirationDateStr
        {
            get
            {
                const long milliseconds_per_day = 60 * 60 * 1000;
                // Long integer division drops any remainder, so the text is always a whole number.
                return ExpirationDate == 0 ? string.Empty : (ExpirationDate / milliseconds_per_day).ToString();
            }
        }

        /// <summary>
        /// Условия хранения
        /// </summary>
        public string StorageConditions { get; private set; }

        /// <summary>
        /// Состав
        /// </summary>
        public string Ingredients { get; private set; }

        /// <summary>
        /// Жиры, г
        /// </summary>
        public decimal? Fat { get; private set; }

        /// <summary>
        /// Пищевые волокна, г
        /// </summary>
        public decimal? Fiber { get; private set; }

        /// <summary>
        /// Углеводы, г
        /// </summary>
        public decimal? Carbohydrate { get; private set; }

        /// <summary>
        /// Энергетическая ценность, ккал
        /// </summary>
        public decimal? Energy { get; private set; }

        public string FatStr { get { return AmountToStr(Fat); } }

        public string FiberStr { get { return AmountToStr(Fiber); } }

        public string CarbohydrateStr { get { return AmountToStr(Carbohydrate); } }

        public string EnergyStr { get { return AmountToStr(Energy); } }

        private static string AmountToStr(decimal? amount)
        {
            // Null, zero and negative values all print as "---". Other values use "###0.##", which
            // shows at most two decimals, drops trailing zeros and adds no group separators:
            // 1234.567 prints as 1234.57 and 12.50 as 12.5, with the current culture's decimal
            // separator.
            return amount == null || amount <= 0m ? "---" : ((decimal)amount).ToString("###0.##");
        }
    }
}
