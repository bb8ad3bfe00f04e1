/*
 * Completion model over ProductNumCompletionData wrappers for every non-outer product, ordered by
 * product number. The match text is the number, and the columns show the product's name and
 * localized type. Deleted products are hidden by a soft filter. The list is rebuilt when an update
 * pass finishes after EntityManager has reported a Product change, so Dispose must be called to
 * remove both subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Модель автодополнения по фильтру штриходов в карточке номенклатуры.
    /// </summary>
    public sealed class ProductNumCompletionModel: SimpleCompletionDataModel
    {
        /// <summary>
        /// Starts as true, so the first finished update after construction reloads the list even
        /// without a product event.
        /// </summary>
        private bool dataChanged = true;

        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();

        public ProductNumCompletionModel() : base(GetNumsList())
        {
            // An item that is not a ProductNumCompletionData, or a wrapper with no product, gives
            // an empty string.
            StringHandler = o => GetProductName(o, p => p != null && p.Product != null ? p.Product.Num : String.Empty);
            columns.Add(new CompletionColumn("BarcodeProductCompletionModelColumnName",
                                                   Resources.BarcodeProductCompletionModelColumnName,
                                                   o => GetProductName(o, p => p.Product.NameLocal)));
            columns.Add(new CompletionColumn("BarcodeProductCompletionModelColumnType",
                                                   Resources.BarcodeProductCompletionModelColumnType,
                                                   o => GetProductName(o, p => p.Product.Type.GetLocalName())));

            // Casts without checks, so every item must be a wrapper that holds a product.
            AddSoftFilter(false, "", prod => !((ProductNumCompletionData) prod).Product.Deleted);

            // Both handlers are registered on static singletons, which keep this model reachable
            // until Dispose removes them.
            EntityManager.INSTANCE.AddListener<Product>(OnEntityUpdated);
            UpdateManager.INSTANCE.UpdateFinished += OnEntitiesUpdateFinished;
        }

        public override List<CompletionColumn> Columns
        {
            get { return columns; }
        }

        public override void Dispose()
        {
            EntityManager.INSTANCE.RemoveListener<Product>(OnEntityUpdated);
            UpdateManager.INSTANCE.UpdateFinished -= OnEntitiesUpdateFinished;
        }

        /// <summary>
        /// Only sets the flag, so several product events before one finished update lead to a
        /// single rebuild.
        /// </summary>
        private void OnEntityUpdated(Product entity, EntityEventType eventType)
        {
            dataChanged = true;
        }

        private void OnEntitiesUpdateFinished()
        {
            // The flag is cleared before the reload. Setting Data raises OnDataChanged.
            if (dataChanged)
            {
                dataChanged = false;
                Data = GetNumsList();
            }
        }

        private static string GetProductName(object o, Func<ProductNumCompletionData, string> func)
        {
            if (!(o is ProductNumCompletionData))
                return string.Empty;

            var data = (ProductNumCompletionData) o;
            return func(data);
        }

        private static List<ProductNumCompletionData> GetNumsList()
        {
            // Reads all products from EntityManager on each call, skips outer ones, and orders by
            // Num using the default string comparer.
            return EntityManager.INSTANCE.GetAll<Product>()
                       .Where(p => !p.IsOuter)
                       .Select(p => new ProductNumCompletionData {Product = p})
                       .OrderBy(p => p.Product.Num)
                       .ToList();
        }
    }
}
