using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChart")]
    public class AssemblyChart
    {
        private ProductWriteoffStrategy writeoffStrategy;

        private AssemblyChartVersionCompatibility versionCompatibility;

        private string technologyDescription;

        private ProductSizeAssemblyStrategy productSizeAssemblyStrategy;

        private Product product;

        private SavedImageInfo picture;

        private string outputComment;

        private string organoleptic;

        private ChangeInfo modifiedInfo;

        private List<AssemblyChartItem> items = new List<AssemblyChartItem>();

        private Guid id;

        private StoreSpecification directWriteoffStoreSpecification;

        private DateTime? dateTo;

        private DateTime? dateFrom;

        private ChangeInfo createdInfo;

        private decimal assembledAmount;

        private string appearance;

        public AssemblyChart()
        {
        }

        public AssemblyChart(Guid id, DateTime? dateFrom, DateTime? dateTo, Product product, ProductWriteoffStrategy writeoffStrategy, ProductSizeAssemblyStrategy productSizeAssemblyStrategy, AssemblyChartVersionCompatibility versionCompatibility, SavedImageInfo picture)
        {
            this.id = id;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.product = product;
            this.writeoffStrategy = writeoffStrategy;
            this.productSizeAssemblyStrategy = productSizeAssemblyStrategy;
            this.versionCompatibility = versionCompatibility;
            this.picture = picture;
            items = new List<AssemblyChartItem>();
        }

        public string Appearance
        {
            get { return appearance; }
            set { appearance = value; }
        }

        /// <summary>The appearance text, empty instead of null.</summary>
        public string AppearanceNotNull
        {
            get { return appearance ?? string.Empty; }
        }

        public decimal AssembledAmount
        {
            get { return assembledAmount; }
            set { assembledAmount = value; }
        }

        /// <summary>
        /// A copy of the chart, under a new id, for another period: its items are copies too, so
        /// changing the copy leaves this chart as it is.
        /// </summary>
        public AssemblyChart CloneChartWithNewDate(DateTime? newDateFrom, DateTime? newDateTo)
        {
            var clone = (AssemblyChart)MemberwiseClone();
            clone.id = Guid.NewGuid();
            clone.dateFrom = newDateFrom;
            clone.dateTo = newDateTo;
            clone.items = items == null ? null : items.Select(item => (AssemblyChartItem)item.Copy()).ToList();
            return clone;
        }

        public ChangeInfo CreatedInfo
        {
            get { return createdInfo; }
            set { createdInfo = value; }
        }

        public DateTime? DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime? DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public StoreSpecification DirectWriteoffStoreSpecification
        {
            get { return directWriteoffStoreSpecification; }
            set { directWriteoffStoreSpecification = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public List<AssemblyChartItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        public ChangeInfo ModifiedInfo
        {
            get { return modifiedInfo; }
            set { modifiedInfo = value; }
        }

        public string Organoleptic
        {
            get { return organoleptic; }
            set { organoleptic = value; }
        }

        /// <summary>The organoleptic text, empty instead of null.</summary>
        public string OrganolepticNotNull
        {
            get { return organoleptic ?? string.Empty; }
        }

        public string OutputComment
        {
            get { return outputComment; }
            set { outputComment = value; }
        }

        public SavedImageInfo Picture
        {
            get { return picture; }
            set { picture = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public ProductSizeAssemblyStrategy ProductSizeAssemblyStrategy
        {
            get { return productSizeAssemblyStrategy; }
            set { productSizeAssemblyStrategy = value; }
        }

        public string TechnologyDescription
        {
            get { return technologyDescription; }
            set { technologyDescription = value; }
        }

        public AssemblyChartVersionCompatibility VersionCompatibility
        {
            get { return versionCompatibility; }
            set { versionCompatibility = value; }
        }

        public ProductWriteoffStrategy WriteoffStrategy
        {
            get { return writeoffStrategy; }
            set { writeoffStrategy = value; }
        }
    }
}
