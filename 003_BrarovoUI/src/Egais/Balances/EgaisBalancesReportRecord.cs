using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Interfaces;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais.Balances
{
	/// <summary>
	/// Запись отчета остатков алкоголя
	/// </summary>
	public class EgaisBalancesReportRecord
	{
		/// <summary>
		/// Immutable row of the alcohol balance report; only EgaisStoreRemains and EgaisShopRemains
		/// can be changed after construction.
		/// </summary>
		public EgaisBalancesReportRecord(Product product, decimal? remains, EgaisProductInfo egaisProductInfo,
			decimal? storeRemains, decimal? shopRemains, string bRegId, string supplier,
			bool matchesLastBalance, bool isReferenceProduct, int? markCount, 
			string mark, int? markVolumeRemained, Guid? markGroupingId)
		{
			Product = product;
			Remains = remains;
			EgaisProductInfo = egaisProductInfo;
			Supplier = supplier;
			EgaisStoreRemains = storeRemains;
			EgaisShopRemains = shopRemains;
			BRegId = bRegId;
			MatchesLastBalance = matchesLastBalance;
			IsReferenceProduct = isReferenceProduct;
			MarkCount = markCount;
			Mark = mark;
			MarkVolumeRemained = markVolumeRemained;
			MarkGropingId = markGroupingId;
		}

		public string ProductCode => Product != null ? Product.Num : string.Empty;

		public Product Product { get; private set; }

		/// <summary>
		/// Empty when the record was built without product info.
		/// </summary>
		public string AlcoholClassCode => (EgaisProductInfo != null) ? EgaisProductInfo.ProductVCode : String.Empty;

		/// <summary>
		/// Loads every AlcoholClass on each read; SingleOrDefault throws if two classes share the
		/// code, and a missing class yields null; empty without product info.
		/// </summary>
		public string AlcoholClassName => (EgaisProductInfo != null) ? EntityManager.INSTANCE.GetAll<AlcoholClass>().SingleOrDefault(alcClass => alcClass.Code == EgaisProductInfo.ProductVCode)?.NameLocal : String.Empty;

		public MeasureUnit MeasureUnit => Product != null ? Product.MainUnit : null;

        /// <summary>
        /// Остаток
        /// </summary>
        public decimal? Remains { get; private set; }

        public EgaisProductInfo EgaisProductInfo { get; private set; }
        public string EgaisAlcCode => (EgaisProductInfo != null) ? EgaisProductInfo.AlcCode : String.Empty;

        public string EgaisProduct => (EgaisProductInfo != null) ?  EgaisProductInfo.FullName : String.Empty;

        /// <summary>
        /// Capacity is shown when Packed is true or unknown (null), and is hidden only when the
        /// product is explicitly not packed.
        /// </summary>
        public decimal? EgaisCapacity => (EgaisProductInfo != null && (EgaisProductInfo.Packed ?? true)) ? EgaisProductInfo.Capacity : null;

        public bool? Packed => EgaisProductInfo?.Packed;

        public decimal? EgaisStoreRemains { get; set; }
        public decimal? EgaisShopRemains { get; set; }
        public string BRegId { get; private set; }
        public string Supplier { get; }
        public bool MatchesLastBalance { get; private set; }
        /// <summary>
        /// Используется, если в документе сопоставления встречается 2 и более товаров с одинаковым кодом аквзиза тары
        /// </summary>
	    public bool IsReferenceProduct { get; private set; }

        /// <summary>
        /// Алкокод
        /// </summary>
        public string Mark { get; private set; }

        /// <summary>
        /// Остаток объема ед.хр. в литрах (умноженный*1000)
        /// </summary>
        public int? MarkVolumeRemained { get; private set; }

        /// <summary>
        /// Empty for rows without a mark; a marked row with no remaining volume shows the
        /// full-balance text instead of a number.
        /// </summary>
        public string MarkVolumeRemainedText => !this.Mark.IsNullOrWhiteSpace() 
                                                    ? this.MarkVolumeRemained?.ToString() ?? Resources.EgaisFullBalance
                                                    : null;
        /// <summary>
        /// Количество
        /// </summary>
        public int? MarkCount { get; private set; }

        /// <summary>
        /// Set only by the constructor, from markGroupingId.
        /// </summary>
        public Guid? MarkGropingId { get; }
    }
}
