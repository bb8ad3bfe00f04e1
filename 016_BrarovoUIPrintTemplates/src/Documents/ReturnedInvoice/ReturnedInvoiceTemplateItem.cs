#region Using Directives
using Brarovo.Common.Models;
#endregion

namespace Brarovo.UI.PrintTemplates.Documents.ReturnedInvoice
{
	public class ReturnedInvoiceTemplateItem
	{
        public string ProductNum { get; private set; }

        public string ProductName { get; private set; }

        public string ContainerName { get; private set; }

        public decimal AmountInContainer { get; private set; }

        public string MeasureUnitName { get; private set; }

        public decimal AmountInMeasureUnit { get; private set; }

        public decimal CostWithNDS { get; private set; }
		
        public decimal NDSPercent { get; private set; }

		public decimal NDSSum { get; private set; }

		public decimal SumWithNDS { get; private set; }

		/// <summary>
		/// Most parameters are decimals, and the order differs from the property order. Pass them
		/// by name so that values are not silently swapped.
		/// </summary>
		public ReturnedInvoiceTemplateItem(decimal amountInContainer, decimal amountInMeasureUnit, string containerName, decimal costWithNDS, string measureUnitName, decimal ndsPercent, decimal ndsSum, string productName, string productNum, decimal sumWithNDS)
		{
			this.AmountInContainer = amountInContainer;
			this.AmountInMeasureUnit = amountInMeasureUnit;
			this.ContainerName = containerName;
			this.CostWithNDS = costWithNDS;
			this.MeasureUnitName = measureUnitName;
			this.NDSPercent = ndsPercent;
			this.NDSSum = ndsSum;
			this.ProductName = productName;
			this.ProductNum = productNum;
			this.SumWithNDS = sumWithNDS;
		}

        /// <summary>
        /// InvoiceProduct and its MainUnit must not be null. A missing container prints an empty
        /// name.
        /// </summary>
        public ReturnedInvoiceTemplateItem(AbstractInvoiceRecord rec)
            : this(rec.AmountInContainer,
                   rec.AmountInMeasureUnit,
                   (rec.ProductContainer ?? new Brarovo.Data.Container(string.Empty)).Name,
                   rec.Price,
                   rec.InvoiceProduct.MainUnit.NameLocal,
                   rec.NDSPercent,
                   rec.NDSSum,
                   rec.InvoiceProduct.NameLocal,
                   rec.InvoiceProduct.Num,
                   rec.RecordSum)
        {}
	}
}
