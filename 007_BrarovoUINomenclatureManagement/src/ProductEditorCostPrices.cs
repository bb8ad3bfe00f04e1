/*
 * Caches product cost prices per date for the assembly charts already requested, and runs the
 * service calls that fill the cache one at a time in request order. UpdateCostPricesByDate records
 * a chart id for a date and queues a fetch. The fetch's handlers merge results into that date's
 * entry, or on error drop the chart id again, and then start the next queued call.
 * TryGetOperatingCost reads the cached data for a date and otherwise falls back to CostPrices. The
 * whole cache is cleared when the product window manager raises CloseAllWindows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.NomenclatureManagement.Managers;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Кэширует данные о себестоимости на дату и узле
    /// </summary>
    public class ProductEditorCostPrices
    {
        #region singleton
        private static ProductEditorCostPrices instance;
        /// <summary>
        /// True while the call at the head of callsQueue is running; read and written only under
        /// QueueMutex.
        /// </summary>
        private bool isCallBeingExecuted;
        /// <summary>
        /// The head of this queue is the call in flight, and it stays queued until its handler runs
        /// callNext, so both queues always have the same length.
        /// </summary>
        private readonly Queue <IServiceMethodCall <Dictionary<Product, ProductCostAndOutput>>> callsQueue =
            new Queue<IServiceMethodCall<Dictionary<Product, ProductCostAndOutput>>>();
        /// <summary>
        /// Start actions matching callsQueue item for item; each starts its call with its own handlers.
        /// </summary>
        private readonly Queue<Action> callStarters = new Queue<Action>();
        /// <summary>
        /// Keyed by the exact DateTime passed in, so two dates that differ only in time get
        /// separate entries.
        /// </summary>
        private readonly Dictionary<DateTime, AssemblyChartCostPrices> map =
            new Dictionary<DateTime, AssemblyChartCostPrices>();

        protected ProductEditorCostPrices()
        {
            // Closing all product windows empties the cache, so later requests fetch fresh data.
            var bm = ChildWindowsHelper.Instance.GetManager<ChildWindowsProductManager>();
            bm.CloseAllWindows += ManagerOnCloseAllWindows;
        }

        /// <summary>
        /// Mutex guards map, while QueueMutex guards both queues and isCallBeingExecuted.
        /// </summary>
        private static readonly object Mutex = new object();
        private static readonly object QueueMutex = new object();

        public static ProductEditorCostPrices INSTANCE
        {
            get
            {
                if (instance == null)
                    instance = new ProductEditorCostPrices();
                return instance;
            }
        }
        #endregion
        #region Методы

        private void ManagerOnCloseAllWindows(object sender, EventArgs eventArgs)
        {
            lock (Mutex)
            {
                map.Clear();
            }

        }
        
        /// <summary>
        /// Обновление списка себестоимостей в кэше
        /// </summary>
        public void UpdateCurrentCostPrices()
        {
            // An empty id list refreshes the nomenclature cache without removing any chart ids.
            UpdateCurrentCostPrices(new List<Guid>());
        }

        /// <summary>
        /// Обновление кэша с учетом дополнительных сборочных схем
        /// </summary>
        public void UpdateCurrentCostPrices(IEnumerable<Guid> guids)
        {
            BackofficeNomenclatureCache.Instance.UpdateNow();
            ClearOldCostPrices(guids);
        }

        private void ClearOldCostPrices(IEnumerable<Guid> assemblyChartIds)
        {
            lock (Mutex)
            {
                // Removes the given chart ids from every date's set, not just one date's, so later
                // requests for those charts call the service again.
                map.ForEach(d => d.Value.AssemblyChartIds.Remove(assemblyChartIds));
            }
        }

        /// <summary>
        /// Обновляет данные на дату в соответствии со сборочной схемой.
        /// </summary>
        /// <param name="dt">Выбранная в UI дата</param>
        /// <param name="assemblyChart">Сборочная схема</param>
        public void UpdateCostPricesByDate(DateTime dt, AssemblyChart assemblyChart)
        {
            if (assemblyChart == null)
                throw new ArgumentNullException("assemblyChart");
            var capturedId = assemblyChart.Id;
            var capturedDateTime = dt;
            lock (Mutex)
            {
                // A date and chart pair that has already been requested returns at once, without a
                // second service call.
                if (map.ContainsKey(dt) && map[dt].AssemblyChartIds.Contains(assemblyChart.Id))
                {
                    return;
                }
                if(!map.ContainsKey(dt))
                    map[dt] = new AssemblyChartCostPrices();
                // The id is recorded before the call finishes, so a repeated request made while it
                // is pending is skipped too.
                map[dt].AssemblyChartIds.UnionWith(assemblyChart.Id.AsSequence());
            }
            // This only builds the call object; the call is started below or later by callNext.
            var ifsmc = ServiceClientFactory.StoreService.GetProductCostPricesByAssemblyChartsAndDate(BackofficeNomenclatureCache.Department, assemblyChart, dt, true);

            AsyncResultHandler<Dictionary<Product, ProductCostAndOutput>> onResult = null;
            AsyncErrorHandler onError = null;
            // Runs on completion: it removes the finished head from both queues, then either
            // clears the busy flag or starts the next queued call.
            Action callNext = () =>
            {
                lock (QueueMutex)
                {
                    callsQueue.Dequeue();
                    callStarters.Dequeue();
                    if (callsQueue.Count == 0)
                    {
                        isCallBeingExecuted = false;
                        return;
                    }
                    var queuedStart = callStarters.Peek();
                    queuedStart();
                }
            };
            onResult = serviceResult =>
            {
                lock (Mutex)
                {
                    AssemblyChartCostPrices cost;
                    if (map.TryGetValue(capturedDateTime, out cost))
                        map[capturedDateTime].CostPrices = cost.CostPrices.Union(serviceResult).GroupBy(o => o.Key).ToDictionary(o => o.Key,
                            o =>
                            {
                                ProductCostAndOutput tmp;
                                return !serviceResult.TryGetValue(o.Key, out tmp) 
                                    ? o.Select(kvp => kvp.Value).FirstOrDefault() 
                                    : tmp;
                            });
                }
                callNext();
            };
            onError = (error, exception) =>
            {
                if (error)
                {
                    // Removing the chart id lets a later request for this chart fetch it again
                    // instead of being skipped.
                    ClearOldCostPrices(capturedId.AsSequence());
                    GuiExceptionHandler.ShowExceptionForm(
                        exception, MainFormInstance.MainForm);
                    callNext();
                }
            };

            lock (QueueMutex)
            {
                callsQueue.Enqueue(ifsmc);
                // The starter is queued even when the call starts right away, so the queues stay
                // aligned when callNext dequeues.
                callStarters.Enqueue(() => ifsmc.CallAsync(onResult, onError));
                if (!isCallBeingExecuted)
                {
                    isCallBeingExecuted = true;
                    // A call starts here only when nothing is running; otherwise it waits for
                    // callNext.
                    ifsmc.CallAsync(onResult, onError);
                }
            }
        }

        /// <summary>
        /// Извлекает операционную себестоимость из кэша
        /// </summary>
        /// <param name="p">Продукт из номенклатуры</param>
        /// <param name="dt">Дата</param>
        /// <param name="value">Результат извлечения из кэша</param>
        /// <returns>Истинно, если операционная себестоимость была найдена; иначе ложно</returns>
        public bool TryGetOperatingCost(Product p, DateTime dt, out EvaluableDecimalValue value)
        {
            lock (Mutex)
            {
                // Cached data is used only when this date's entry already holds the product;
                // otherwise the general CostPrices lookup answers.
                if (map.ContainsKey(dt) && map[dt].CostPrices.ContainsKey(p))
                {
                    return CostPrices.TryGetOperatingCostByData(map[dt].CostPrices, p, out value);
                }
                return CostPrices.TryGetOperatingCost(p, out value);
            }
        }
        #endregion

        public void SubcribeOnUpdate(CacheDataUpdated<IDictionary<Product, ProductCostAndOutput>> action)
        {
            // Null handlers are ignored rather than subscribed.
            if (action != null) BackofficeNomenclatureCache.Instance.CostPricesUpdated += action;
        }

        public void UnSubcribeOnUpdate(CacheDataUpdated<IDictionary<Product, ProductCostAndOutput>> action)
        {
            if (action != null) BackofficeNomenclatureCache.Instance.CostPricesUpdated -= action;
        }
    }

    /// <summary>
    /// Данные на дату для сборочных схем
    /// </summary>
    class AssemblyChartCostPrices
    {
        /// <summary>
        /// Uses the given set itself as AssemblyChartIds, replacing the empty set made by the
        /// parameterless constructor.
        /// </summary>
        public AssemblyChartCostPrices(HashSet<Guid> ids)
            :this()
        {
            AssemblyChartIds = ids;
        }

        public AssemblyChartCostPrices()
        {
            AssemblyChartIds = new HashSet<Guid>();
            CostPrices = new Dictionary<Product, ProductCostAndOutput>();
        }
        /// <summary>
        /// Текущий список id сборочных схем
        /// </summary>
        public HashSet<Guid> AssemblyChartIds { get; set; }
        /// <summary>
        /// Данные
        /// </summary>
        public Dictionary<Product, ProductCostAndOutput> CostPrices { get; set; }
    }
}
