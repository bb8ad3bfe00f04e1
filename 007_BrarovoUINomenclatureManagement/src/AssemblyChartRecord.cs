/*
 * Holds an editable in-memory form of an assembly chart for the nomenclature UI. It is built
 * either from a stored AssemblyChart or from explicit values. The first constructor reads its
 * fields from the source chart and keeps that chart in SourceChart. The second constructor takes
 * values directly and leaves SourceChart, Version and Warning unset. Copy and CopyWithNewDate
 * build a new record with a fresh id, the current user as creator, and a copy of each item. The
 * picture is held as a Base64 string that GetBitmap decodes and SavePicture uploads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.NomenclatureManagement.Query;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartRecord
    {
        public bool ModifiedByUser { get; set; }

        private string appearance;

        private readonly User creator;

        private string description;

        private DateTime from;

        private Guid id;

        private bool isNew;

        private bool isNewPicture;

        private readonly User modifier;

        private string organoleptic;

        /// <summary>
        /// Base64 image text; an empty string means the record has no picture.
        /// </summary>
        private string picture = "";

        private bool overwrite;

        /// <summary>
        /// Returned by PictureGuid only while Picture is non-empty.
        /// </summary>
        private Guid pictureGuid;

        private readonly Product product;

        private readonly List<AssemblyChartItem> products;

        private DateTime to;

        private ProductWriteoffStrategy woffStrategy;

        private string outputComment = "";

        private StoreSpecification directWriteoffStoreSpecification;

        /// <summary>
        /// Static, so subscribers hear from every instance; it fires only through the From setter,
        /// never from the constructors or the To setter.
        /// </summary>
        public static event Action AssemblyChartStartChanged;

        /// <summary>
        /// Defaults to 1 and is the divisor in GetFullOut, which returns zero when it is zero.
        /// </summary>
        private decimal amount = 1;

        public AssemblyChartRecord(AssemblyChart sourceChart, bool modifiedByUser)
        {
            amount = sourceChart.AssembledAmount;
            appearance = sourceChart.Appearance;
            // Creator may end up null; Modifier then falls back to it.
            creator = sourceChart.CreatedInfo?.User;
            description = sourceChart.TechnologyDescription;
            directWriteoffStoreSpecification = sourceChart.DirectWriteoffStoreSpecification;
            // A missing DateFrom or DateTo becomes DateTime.MinValue, so such a record never shows
            // as active because Now is later than its To.
            from = sourceChart.DateFrom.GetValueOrDefault();
            id = sourceChart.Id;
            modifier = sourceChart.ModifiedInfo?.User;
            organoleptic = sourceChart.Organoleptic;
            outputComment = sourceChart.OutputComment;
            // This constructor leaves picture as "", so PictureGuid still reports Guid.Empty until
            // Picture is assigned.
            pictureGuid = sourceChart.Picture?.ImageId ?? Guid.Empty;
            product = sourceChart.Product;
            // The same list object as the source chart's Items, so adding or removing through
            // Products also changes the source chart.
            products = sourceChart.Items;
            to = sourceChart.DateTo.GetValueOrDefault();
            woffStrategy = sourceChart.WriteoffStrategy;
            // isNew, overwrite, isNewPicture and SpecificProductSizeStrategy keep their default
            // false here.
            SourceChart = sourceChart;
            ModifiedByUser = modifiedByUser;
            Version = sourceChart.VersionCompatibility;
        }

        public AssemblyChartRecord(List<AssemblyChartItem> products, Guid id, DateTime from, DateTime to, User creator,
            User modifier, string description, Product product, decimal amount, ProductWriteoffStrategy woffStrategy, bool isNew,
            string appearance, string organoleptic, string picture, Guid pictureGuid, string outputComment,
            StoreSpecification directWriteoffStoreSpecification, bool modifiedByUser, bool specificProductSizeStrategy)
        {
            this.products = products;
            this.id = id;
            this.from = from;
            this.to = to;
            this.creator = creator;
            this.modifier = modifier;
            this.description = description;
            this.product = product;
            this.amount = amount;
            this.isNew = isNew;
            this.appearance = appearance;
            this.organoleptic = organoleptic;
            this.picture = picture;
            PictureGuid = pictureGuid;
            this.woffStrategy = woffStrategy;
            this.outputComment = outputComment;
            this.directWriteoffStoreSpecification = directWriteoffStoreSpecification;
            overwrite = false;
            ModifiedByUser = modifiedByUser;
            SpecificProductSizeStrategy = specificProductSizeStrategy;
        }

        public DateTime From
        {
            get { return from; }
            set
            {
                from = value;
                AssemblyChartStartChanged?.Invoke();
            }
        }

        public Guid PictureGuid
        {
            get
            {
                // A record with a stored image id but an empty Picture string reports Guid.Empty,
                // so the id is meaningful only alongside the image data.
                if (!string.IsNullOrEmpty(Picture))
                {
                    return pictureGuid;
                }
                return Guid.Empty;
            }
            set { pictureGuid = value; }
        }

        public DateTime To
        {
            get { return to; }
            set { to = value; }
        }

        public User Creator
        {
            get { return creator; }
        }

        public User Modifier
        {
            // A record never modified reports its creator as the modifier.
            get { return modifier ?? creator; }
        }

        public List<AssemblyChartItem> Products
        {
            get { return products; }
        }

        public IEnumerable<AssemblyChartItem> GetFilteredProducts(Func<AssemblyChartItem, bool> predicate)
        {
            // Returns a lazy query, so the predicate runs only when the result is enumerated and
            // sees the list as it is at that moment.
            return products.Where(predicate);
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool Overwrite
        {
            get { return overwrite; }
            set { overwrite = value; }
        }

        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public Product Product
        {
            get { return product; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        #region Active

        public string Active
        {
            // Both bounds are inclusive and compared with the current time; for example, a chart
            // valid from yesterday to today at midnight is no longer active at 09:00 today.
            get { return from <= DateTime.Now && DateTime.Now <= to ? Resources.AssemblyChartActiveNowText : ""; }
        }

        #endregion

        #region Appearance

        public string Appearance
        {
            get { return appearance; }
            set { appearance = value; }
        }

        #endregion

        #region Organoleptic

        public string Organoleptic
        {
            get { return organoleptic; }
            set { organoleptic = value; }
        }

        #endregion

        #region Picture

        public string Picture
        {
            get { return picture; }
            set { picture = value; }
        }

        #endregion

        public bool IsNewPicture
        {
            get { return isNewPicture; }
            set { isNewPicture = value; }
        }

        public ProductWriteoffStrategy WoffStrategy
        {
            get { return woffStrategy; }
            set { woffStrategy = value; }
        }

        public AssemblyChartVersionWarning Warning { get; set; }

        public AssemblyChartVersionCompatibility Version { get; set; }

        public string OutputComment
        {
            get { return outputComment; }
            set { outputComment = value; }
        }

        public decimal Output { get; set; }

        public StoreSpecification DirectWriteoffStoreSpecification
        {
            get { return directWriteoffStoreSpecification; }
            set { directWriteoffStoreSpecification = value; }
        }

        public AssemblyChart SourceChart { get; set; }

        public bool SpecificProductSizeStrategy { get; set; }

        public Guid SavePicture(Control parent)
        {
            // Every call uploads under a new image id rather than reusing pictureGuid, so callers
            // must store the returned id.
            Guid newImageId = Guid.NewGuid();
            // Produces text such as "AssemblyChart[<chart id>].Picture for Product[<product id>]"
            // to label the stored image.
            var description = string.Format("{0}[{1}].{2} for {3}[{4}]",
                typeof (AssemblyChart).Name,
                id,
                "Picture",
                typeof (Product).Name, product.Id);
            // A null result from the helper is reported as Guid.Empty.
            return ImageServiceHelper.SaveImageToServer(Picture, parent, newImageId, description) ?? Guid.Empty;
        }

        public Bitmap GetBitmap()
        {
            if (!string.IsNullOrEmpty(Picture))
            {
                // Picture must be valid Base64 image data; Convert.FromBase64String throws
                // FormatException otherwise.
                return new Bitmap(new MemoryStream(Convert.FromBase64String(Picture)));
            }
            return null;
        }

        internal AssemblyChartRecord CopyWithNewDate()
        {
            AssemblyChartRecord copy = Copy();
            // A start later than midnight today moves one day on; otherwise the copy starts
            // tomorrow. For example, a start of today at 10:00 is after Today, so the copy starts
            // tomorrow at 10:00. A start of last week gives tomorrow at 00:00.
            var copyFrom = from > DateTime.Today ? from.AddDays(1) : DateTime.Today.AddDays(1);
            // Assigned through the property, so this raises AssemblyChartStartChanged.
            copy.From = copyFrom;
            // The copy stays open until the shared last chart date.
            copy.To = DataController.LastAssemblyChartDateTime;
            return copy;
        }

        internal AssemblyChartRecord Copy()
        {
            // The copy keeps the original period, marks itself new, and passes a null modifier, so
            // Modifier reports the current user who became its creator.
            var result = new AssemblyChartRecord(
                new List<AssemblyChartItem>(),
                Guid.NewGuid(),
                from,
                to,
                ServerSession.CurrentSession.GetCurrentUser(),
                null,
                description,
                product,
                amount,
                woffStrategy,
                true,
                appearance,
                organoleptic,
                picture,
                pictureGuid,
                outputComment,
                directWriteoffStoreSpecification?.Copy(),
                ModifiedByUser,
                SpecificProductSizeStrategy)
                {
                    SourceChart = SourceChart,
                    Warning = Warning,
                    Version = Version
                };
            // Items are added after construction because the constructor was given an empty list;
            // each is copied so the two records do not share item objects.
            result.Products.AddRange(products.Select(p => p.Copy()));
            return result;
        }

        public decimal GetFullOut(decimal yield)
        {
            // Scales the yield by Output per unit of Amount. For example, yield 10, Output 3 and
            // Amount 2 give 10 × 1.5 = 15 before rounding to four digits.
            decimal fullOutput = Amount != decimal.Zero ? yield * (Output / Amount) : decimal.Zero;
            return fullOutput.RoundToFourDigits();
        }
    }
}
