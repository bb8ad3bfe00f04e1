/*
 * Header data for the DevAct report, held in read-only fields. Several properties are computed on
 * each read, either from the ProductSizeKey or by formatting a number together with its text unit.
 */
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Documents.DevAct
{
    public class DevActTemplateProperties
    {
        private readonly string companyName;
        private readonly string leader;
        private readonly ProductSizeKey productSizeKey;
        private readonly decimal productNorm;
        private readonly string productNormMU;
        private readonly decimal productOut;
        private readonly string productOutMU;
        private readonly string technology;

        public DevActTemplateProperties(string companyName, string leader, ProductSizeKey productSizeKey, decimal productNorm, string productNormMU, decimal productOut, string productOutMU, string technology)
        {
            this.companyName = companyName;
            this.leader = leader;
            this.productSizeKey = productSizeKey;
            this.productNorm = productNorm;
            this.productNormMU = productNormMU;
            this.productOut = productOut;
            this.productOutMU = productOutMU;
            this.technology = technology;
        }

        public string CompanyName => companyName;

        public string Leader => leader;

        /// <summary>
        /// Dereferences productSizeKey and its Product, so both must be non-null whenever the
        /// report reads this property.
        /// </summary>
        public string ProductName => productSizeKey.Product.NameLocal;

        /// <summary>
        /// If ProductSize is missing, this returns an empty string rather than null, so the report
        /// prints a blank.
        /// </summary>
        public string ProductSizeName => productSizeKey.ProductSize != null ? productSizeKey.ProductSize.NameLocal : string.Empty;

        /// <summary>
        /// Relies on the ProductSizeKey's own ToString for the combined text.
        /// </summary>
        public string ProductNameWithSize => productSizeKey.ToString();

        public decimal ProductNorm => productNorm;

        public string ProductNormMU => productNormMU;

        /// <summary>
        /// Format n3 uses the current culture, with group separators and three decimals. For
        /// productNorm 1234.5 and productNormMU "kg" under an en-US culture, the result is
        /// "1,234.500 kg".
        /// </summary>
        public string ProductNormString => $"{productNorm:n3}" + " " + productNormMU;

        public decimal ProductOut => productOut;

        public string ProductOutMU => productOutMU;

        /// <summary>
        /// Uses the same formatting as ProductNormString, applied to productOut and productOutMU.
        /// </summary>
        public string ProductOutString => $"{productOut:n3}" + " " + productOutMU;

        public string Technology => technology;
    }
}
