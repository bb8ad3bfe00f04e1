/*
 * Caches prices per product size and department, asking the price-list update service only for
 * pairs not requested before. Update sets the date and schedule and must be called first; any
 * change to either clears the cache. LoadPricesForProducts forms every product-department pair,
 * fetches the missing ones and merges the answer in, while GetPricesForProducts loads and then
 * returns one map per key. A repository marked as previous asks for the day before, and with a
 * schedule set it refetches gaps for the date itself. OptimizedReader exposes the same cache for
 * lookups without loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
  /// <summary>
  /// Репозиторий цен блюд. Инкапсулирует запрос цен с сервера
  /// и обрабатывает ответ.
  /// </summary>
  public class PriceListRepository
  {
    /// <summary>
    /// Wraps the live cache rather than a copy, so later loads, and clears made by Update, show
    /// through it.
    /// </summary>
    public class OptimizedReader
    {
      private readonly Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>> innerDict;

      public OptimizedReader(Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>> priceList)
      {
        this.innerDict = priceList;
      }

      public Dictionary<DepartmentEntity, PriceListItemDto> GetPricesForProduct(ProductSizeKey productSizeKey)
      {
        Dictionary<DepartmentEntity, PriceListItemDto> result;
        // A missing key yields a new empty dictionary, so callers can always iterate; writing into
        // it does not reach the cache.
        return this.innerDict.TryGetValue(productSizeKey, out result) ? result : new Dictionary<DepartmentEntity, PriceListItemDto>();
      }
    }

    /// <summary>
    /// Цены, полученные с сервера.
    /// </summary>
    private readonly Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>> currentPriceList =
      new Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>>();

    /// <summary>
    /// Пары блюдо-подразделение, для которых мы уже запрашивали данные с сервера. 
    /// Нужно, чтобы не делать лишних запросов.
    /// </summary>
    private readonly HashSet<Tuple<ProductSizeKey, DepartmentEntity>> productsDepsAlreadyRequested = new HashSet<Tuple<ProductSizeKey, DepartmentEntity>>();

    /// <summary>
    /// Создает репозиторий цен блюд.
    /// </summary>
    /// <param name="isPreviousRepository">
    /// Флаг указывает, является ли этот репозиторий репозиторием "предыдущего" (относительно даты составления) акта. 
    /// Нужно для отложенного запроса "завтрашних" цен.
    /// </param>
    public PriceListRepository(bool isPreviousRepository)
    {
      IsPreviousRepository = isPreviousRepository;
    }

    /// <summary>
    /// Set once in the constructor; when true, loads ask for the previous day and may refetch gaps
    /// for the actual date.
    /// </summary>
    public bool IsPreviousRepository { get; private set; }

    /// <summary>
    /// Используется для того, чтобы обновить информацию. Если переданные <code>date</code> и/или <code>schedule</code> не равны
    /// соответственно переданным таковым в предыдущем вызове, то предыдущая информация не будет использована.
    /// </summary>
    public void Update(DateTime newDate, PeriodScheduleInfo newSchedule)
    {
      // Static Equals accepts a null schedule on either side. With the same date and an equal
      // schedule the cache is kept; moving the date by one day drops all prices and requested
      // pairs, so the next load asks the server again.
      if (newDate != this.date || !Equals(newSchedule, this.schedule))
      {
        this.currentPriceList.Clear();
        this.productsDepsAlreadyRequested.Clear();
      }
      this.date = newDate;
      this.schedule = newSchedule;
    }

    /// <summary>
    /// Возвращает информацию о ценах для конкретных блюд в конкретных подразделениях. Получает данные с сервера, если не были получены ранее.
    /// </summary>
    public IDictionary<ProductSizeKey, IDictionary<DepartmentEntity, PriceListItemDto>> GetPricesForProducts(ICollection<ProductSizeKey> productSizeKeys, List<DepartmentEntity> departments)
    {
      if (this.date == null)
      {
        throw new BrarovoException("Call Update() method first.");
      }

      if (!LoadPricesForProducts(productSizeKeys, departments))
      {
        // Null means a server call failed; prices already cached from earlier loads are not
        // returned in that case.
        return null;
      }
      
      var result = new Dictionary<ProductSizeKey, IDictionary<DepartmentEntity, PriceListItemDto>>();
      // Keys follow the requested collection, so a duplicate key would make Add throw. Found inner
      // dictionaries are the cache's own objects and hold every cached department for the key, not
      // only the requested ones.
      foreach (ProductSizeKey sizeKey in productSizeKeys)
      {
        Dictionary<DepartmentEntity, PriceListItemDto> dict;
        if (!this.currentPriceList.TryGetValue(sizeKey, out dict))
        {
            // если цен не нашлось для блюда - создаем пустой словарь
            dict = new Dictionary<DepartmentEntity, PriceListItemDto>(0);
        }
        result.Add(sizeKey, dict);
      }
      return result;
    }

    public bool LoadPricesForProducts(IEnumerable<ProductSizeKey> products, List<DepartmentEntity> deps)
    {
      if (this.date == null)
      {
        throw new BrarovoException("Call Update() method first.");
      }
      var productDepartmentPairs = GetProductDepartmentPairs(products, deps);
      ICollection<Tuple<ProductSizeKey, DepartmentEntity>> pairsToRequestServer = GetNotRequestedOnServerPairs(productDepartmentPairs);
      if (pairsToRequestServer.IsEmpty())
      {
        return true; // Everything is already loaded...
      }
      
      DateTime dateToRequest = date.Value;
      if (this.IsPreviousRepository)
      {
        // For example, a document dated the 10th makes the previous repository ask for prices of
        // the 9th.
        dateToRequest = dateToRequest.AddDays(-1);
      }

      var prices = GetPriceListFromServer(dateToRequest, pairsToRequestServer, schedule);

      if (prices == null)
      {
        return false;
      }

      // Pairs missing from the previous-day answer, with no entry for the product or none for its
      // department, are fetched for the document date without a schedule. Those prices are then
      // merged over the first answer.
      if (IsPreviousRepository && schedule != null)
      {
        //загружаем информацию о ценах после наступления периода
        Tuple<ProductSizeKey, DepartmentEntity>[] pairsToUpdatePriceList = pairsToRequestServer
          .Where(pair =>
          {
            Dictionary<DepartmentEntity, PriceListItemDto> productPricesForDepartments;
            return !prices.TryGetValue(pair.Item1, out productPricesForDepartments) || !productPricesForDepartments.ContainsKey(pair.Item2);
          })
          .ToArray();

        if (pairsToUpdatePriceList.Any())
        {
          Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>> newPricesAfterPeriodStart = GetPriceListFromServer(date.Value, pairsToUpdatePriceList, null);
          if (newPricesAfterPeriodStart == null)
            return false;
          AppendPriceList(prices, newPricesAfterPeriodStart);
        }
      }

      // Merging overwrites any cached price for the same size key and department.
      AppendPriceList(this.currentPriceList, prices);
      // Pairs are recorded even when the server sent no price for them, so they are not asked
      // again until Update clears the cache. An earlier failure returns before this point, so
      // those pairs are retried on the next load.
      AppendRequestedPairs(pairsToRequestServer);
      return true;
    }

    public OptimizedReader GetOptimizedReader()
    {
      return new OptimizedReader(this.currentPriceList);
    }

    /// <summary>
    /// Возвращает пары из переданных, которые ещо не были запрошены с сервера.
    /// </summary>
    private ICollection<Tuple<ProductSizeKey, DepartmentEntity>> GetNotRequestedOnServerPairs(
      IEnumerable<Tuple<ProductSizeKey, DepartmentEntity>> pairs)
    {
      // Tuple equality compares both items, so a freshly built tuple with the same key and
      // department counts as already requested.
      return pairs.Where(pair => !this.productsDepsAlreadyRequested.Contains(pair)).ToArray();
    }

    private void AppendRequestedPairs(IEnumerable<Tuple<ProductSizeKey, DepartmentEntity>> pairsToRequestServer)
    {
      this.productsDepsAlreadyRequested.AddRange(pairsToRequestServer);
    }

    private static Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>> GetPriceListFromServer
      (DateTime date, ICollection<Tuple<ProductSizeKey, DepartmentEntity>> pairs, PeriodScheduleInfo schedule)
    {
      // The server receives distinct departments and plain products separately, not the pairs, so
      // its answer can cover more combinations than were asked; all of them are kept.
      var productDepartmentsMapForServer = new HashSet<DepartmentEntity>(
        pairs.Select(pair => pair.Item2).Distinct());
      var productsForServer = new HashSet<Product>(
        pairs.Select(pair => pair.Item1.Product).Distinct());
      var priceListIds = new HashSet<Guid> { schedule?.Id ?? Guid.Empty };

      var asyncHelper = new AsyncCallHelper<PriceListUpdateDto>();
      IServiceMethodCall<PriceListUpdateDto> scall = ServiceClientFactory.PriceListUpdateService.GetPriceListUpdate(-1, null,
        date, false, productDepartmentsMapForServer, productsForServer, priceListIds);

      // A failed call becomes null, which callers treat differently from an empty answer.
      if (!asyncHelper.Call(scall))
      {
        return null;
      }

      var result = new Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>>();
      foreach (var priceItemPair in asyncHelper.Value.CurrentPrices)
      {
        DepartmentEntity department = priceItemPair.Key.Department;
        ProductSizeKey productSizeKey = priceItemPair.Key.ProductSizeKey;
        // If the answer lists several prices for the same size key and department, the first one
        // is kept.
        if (!result.ContainsKey(productSizeKey))
        {
          result.Add(productSizeKey, new Dictionary<DepartmentEntity, PriceListItemDto>
          {
            {department, priceItemPair.Value}
          });
        }
        else if (!result[productSizeKey].ContainsKey(department))
        {
          result[productSizeKey].Add(department, priceItemPair.Value);
        }
      }
      return result;
    }

    private static void AppendPriceList(Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>> targetPriceList,
                                              Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, PriceListItemDto>> pricesToAppend)
    {
      foreach (var pair in pricesToAppend)
      {
        ProductSizeKey sizeKey = pair.Key;
        Dictionary<DepartmentEntity, PriceListItemDto> dict;
        // TryGetValue leaves dict null for a missing key, which selects the branch that stores the
        // whole inner map.
        targetPriceList.TryGetValue(sizeKey, out dict);
        if (dict == null)
        {
          // Stores the appended inner dictionary itself, so target and source share it afterwards.
          targetPriceList[sizeKey] = pair.Value;
        }
        else
        {
          foreach (var pair2 in pair.Value)
          {
            // Entries already present for a department are replaced by the appended ones.
            dict[pair2.Key] = pair2.Value;
          }
        }
      }
    }

    private static IEnumerable<Tuple<ProductSizeKey, DepartmentEntity>> GetProductDepartmentPairs(IEnumerable<ProductSizeKey> products, IEnumerable<DepartmentEntity> departments)
    {
      // Departments are materialized once so that the inner loop does not re-enumerate the input
      // for every product.
      DepartmentEntity[] deps = departments.ToArray();
      // The set drops repeated combinations; for example, 2 size keys and 3 departments give 6
      // pairs.
      var productDepartmentPairs = new HashSet<Tuple<ProductSizeKey, DepartmentEntity>>();
      foreach (ProductSizeKey product in products)
      {
        foreach (DepartmentEntity dep in deps)
        {
          productDepartmentPairs.Add(Tuple.Create(product, dep));
        }
      }
      return productDepartmentPairs;
    }

    private DateTime? date;
    /// <summary>
    /// Null means no schedule, and then the previous-day gap refetch is skipped.
    /// </summary>
    private PeriodScheduleInfo schedule;
  }
}
