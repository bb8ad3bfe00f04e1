using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    ///     Модель данных для автозаполнителя штрихкодов продуктов
    /// </summary>
    public sealed class BarcodeProductCompletionModel : SimpleCompletionDataModel
    {
        #region Fields

        /// <summary>
        /// Starts true, so the first UpdateFinished reloads the list even if no product event
        /// arrived.
        /// </summary>
        private bool dataChanged = true;
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();

        #endregion

        /// <summary>
        ///     Конструктор
        /// </summary>
        public BarcodeProductCompletionModel()
            : base(GetBarcodesList())
        {
            // так как для отображения штрихкодов используются объекты BarcodeCompletionData, 
            // то нужный нам штрихкод оказывается доступен только после преобразования в строку
            stringHandler = o => GetProductName(o, p => p.BarcodeContainer != null ? p.BarcodeContainer.Barcode : string.Empty);
            
            // Values come from BarcodeCompletionData rows; any other object gives an empty cell.
            columns.Add(new CompletionColumn("BarcodeProductCompletionModelColumnName", Resources.BarcodeProductCompletionModelColumnName,
                o => GetProductName(o, p => p.Product.NameLocal)));

            columns.Add(new CompletionColumn("BarcodeProductCompletionModelColumnType", Resources.BarcodeProductCompletionModelColumnType,
                o => GetProductName(o, p => p.Product.Type.GetLocalName())));

            // Подписка для актуализации данных в модели (добавляется при создании экземпляра, 
            // удаляется в методе Dispose)
            EntityManager.INSTANCE.AddListener<Product>(OnEntityUpdated);
            // These subscriptions on the shared managers keep this model alive. Dispose must be
            // called to remove both handlers.
            UpdateManager.INSTANCE.UpdateFinished += OnEntitiesUpdateFinished;
        }

        /// <summary>
        ///     Описания колонок
        /// </summary>
        public override List<CompletionColumn> Columns
        {
            get { return columns; }
        }

        /// <summary>
        ///     Освобождение ресурсов
        /// </summary>
        public override void Dispose()
        {
            EntityManager.INSTANCE.RemoveListener<Product>(OnEntityUpdated);
            UpdateManager.INSTANCE.UpdateFinished -= OnEntitiesUpdateFinished;
        }

        /// <summary>
        /// Any product event only marks the list stale. The rebuild waits for UpdateFinished, so
        /// ten product changes in one update cause one reload.
        /// </summary>
        private void OnEntityUpdated(Product entity, EntityEventType eventType)
        {
            dataChanged = true;
        }

        private void OnEntitiesUpdateFinished()
        {
            if (dataChanged)
            {
                // The flag is cleared before the reload, so the next update with no product events
                // skips the rebuild.
                dataChanged = false;

                // ReSharper disable once PossibleNullReferenceException
                this.Data = GetBarcodesList();
            }
        }

        /// <summary>
        ///     Извлечь из данных об автозаполнении строку с результатом
        /// </summary>
        /// <param name="o"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        private static string GetProductName(object o, Func<BarcodeCompletionData, string> func)
        {
            // Non-BarcodeCompletionData values, including null, give an empty string.
            var dataValue = o as BarcodeCompletionData;

            if (dataValue == null)
            {
                return String.Empty;
            }

            return func(dataValue);
        }


        /// <summary>
        ///     Получить перечень данных об автозаполнении 
        /// </summary>
        /// <returns></returns>
        private static List<BarcodeCompletionData> GetBarcodesList()
        {
            // One row per barcode: a product with three barcodes gives three rows. Products whose
            // Barcodes is null are skipped.
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>()
                .Where(p => p.Barcodes != null)
                .SelectMany(p => p.Barcodes.Select(b => new BarcodeCompletionData
                {
                    Product = p,
                    BarcodeContainer = b.Value
                })).ToList();
        }
    }
}
