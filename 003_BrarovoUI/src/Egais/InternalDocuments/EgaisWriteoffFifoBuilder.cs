/*
 * Turns internal write-offs in liters into numbered write-off lines that are matched first-in,
 * first-out against EGAIS income remains. Build first sums write-offs and start balances per
 * product for the chosen stores and alcohol kinds. It then consumes each product's liters against
 * the oldest matching shop remains, and against store remains only when the shop pass matched
 * nothing. Products that cannot be matched become plain lines carrying only liters. The builder
 * instance keeps lists of unknown alcohol codes and of products lacking an alcohol class across
 * calls, and never clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Annotations;
// using Brarovo.UI.Data.Providers; -- names no namespace of the client, and nothing of it is used

namespace Brarovo.UI.Egais.InternalDocuments
{
  public class EgaisWriteoffFifoBuilder
  {
    /// <summary>
    /// Filled during matching with every remain's alcohol code absent from the nomenclature; it can
    /// hold duplicates.
    /// </summary>
    private readonly List< string > missingAlcCodes = new List< string >() ;

    /// <summary>
    /// Filled while turnovers are gathered with products whose AlcoholClass is null.
    /// </summary>
    private readonly HashSet< Product > productsWithoutAlcClass = new HashSet< Product >() ;

    /// <summary>
    /// Returns one line per product that cannot be matched, or one line per matched EGAIS product,
    /// numbered from 1 in list order. The includeLiquor argument is the flag for every non-beer
    /// product.
    /// </summary>
    [NotNull, ItemNotNull]
    public List< EgaisShopWriteoffItem > Build(
      [NotNull] EgaisInventoryReport report , 
      [NotNull] string fsRarId , 
      [NotNull] ISet< Store > stores , 
      bool includeBeer ,
      bool includeLiquor)
    {
      var egaisWriteoffItems = new List< EgaisShopWriteoffItem >() ;
      EgaisDocumentHelper.UpdateEgaisEntities() ;
      var egaisNomenclature = EgaisDocumentHelper.GetEgaisNomenclatureV2().ToArray() ;
      var writeoffByProductsMap = GetProductTurnoversMap(
        report.InternalWriteoffs ,
        report.InternalStartBalanceInLiters ,
        stores ,
        includeBeer ,
        includeLiquor) ;

      foreach( var kvp in writeoffByProductsMap )
      {
        var product = kvp.Key ;
        var productTurnover = kvp.Value ;

        var remainsAmount = productTurnover.Remains ;
        // Summed write-offs can be negative, so the magnitude is used as the liters to consume.
        var writeoffAmount = Math.Abs( productTurnover.Writeof ) ;
        HashSet< string > egaisAlcCodesForBraratroProduct ;
        // ReSharper disable once JoinNullCheckWithUsage
        if( !report.AlcCodeByProduct.TryGetValue( product.Id, out egaisAlcCodesForBraratroProduct ) )
        {
          // NOTE: 38160 В товаре не указана алкогольная продукция.
          egaisWriteoffItems.Add( GetWriteoffItem( product, writeoffAmount ) ) ;

          continue ;
        }

        // NOTE: Остатки на магазине и остатки на складе списываются эгаисными приходами FIFO. Остатки на складе только когда на магазине закончилось.
        var usedEgaisProduct = GetBuiltEgaisWriteoffMap(
          fsRarId , 
          report.EgaisIncomesShopRemain , 
          egaisNomenclature , 
          egaisAlcCodesForBraratroProduct , ref remainsAmount ,
          ref writeoffAmount ) ;

        // The shop pass leaves liters unconsumed only when it built no entries, because any shop
        // entry absorbs the leftover. So store remains are used only when no shop remain matched,
        // and remainsAmount is then still untouched for this pass.
        if( writeoffAmount != decimal.Zero )
        {
          var usedEgaisProductFromStore = GetBuiltEgaisWriteoffMap(
            fsRarId , 
            report.EgaisIncomesStoreRemain , 
            egaisNomenclature , 
            egaisAlcCodesForBraratroProduct , ref remainsAmount ,
            ref writeoffAmount , writeoffFromStore : true) ;

          // Combines the store entries into the shop result; in practice the shop result is empty
          // whenever this runs.
          usedEgaisProduct.Set( usedEgaisProductFromStore ) ;
        }

        // Empty here means no remain matched the product's alcohol codes in either registry, so
        // the line gets the full liters without EGAIS data.
        if( usedEgaisProduct.IsEmpty() )
        {
          // NOTE: 38160 В товаре не указана алкогольная продукция.
          egaisWriteoffItems.Add( GetWriteoffItem( product, writeoffAmount ) ) ;

          continue ;
        }

        foreach( var usedKvp in usedEgaisProduct )
        {
          var egaisProductInfo = usedKvp.Key ;
          var used = usedKvp.Value ;

          // Each line carries the liters attributed to one EGAIS product and its unit count; the
          // registry flag marks lines that were taken from store remains.
          var writeoffItem = GetWriteoffItem( product , used.WriteofAmount ) ;
          writeoffItem.ProductInfo = egaisProductInfo ;
          writeoffItem.Amount = used.WriteofQuantity;
          writeoffItem.IsShopWriteofFromStore = ( used.Registry == EgaisIncome.RegistryType.Store ) ;

          decimal minimumRetailPrice ;
          // The sale sum is set only when a minimum retail price is known for the alcohol code;
          // otherwise both fields keep their defaults.
          if( EgaisDocumentHelper.TryGetEgaisProductEntityMinimumRetailPrice( writeoffItem.EgaisAlcCode , out minimumRetailPrice ) )
          {
            writeoffItem.MinimumRetailPrice = minimumRetailPrice;
            writeoffItem.SumSale = writeoffItem.CalculateSumSale() ;
          }

          egaisWriteoffItems.Add( writeoffItem ) ;
        }
      }

      var num = 1 ; // NOTE: Нумерация позиций строкам в документе.
      egaisWriteoffItems.ForEach( ( EgaisShopWriteoffItem item ) => item.Num = num++ );

      return egaisWriteoffItems ;
    }

    /// <summary>
    /// Consumes writeoffAmount in liters against the remains listed for fsRarId, oldest income
    /// first, and returns units and liters per EGAIS product. Returns an empty map and leaves both
    /// ref values untouched when fsRarId has no remains.
    /// </summary>
    [NotNull]
    private IDictionary< EgaisProductInfo , EgaisIncome > GetBuiltEgaisWriteoffMap(
      [NotNull] string fsRarId ,
      [NotNull] IDictionary< string , List< EgaisTransactionPart > > egaisIncomesRemains , 
      [NotNull] ICollection< EgaisProductInfo > egaisNomenclature , 
      [NotNull] ISet< string > egaisAlcCodesForBraratroProduct , 
      ref decimal remainsAmount ,
      ref decimal writeoffAmount , 
      bool writeoffFromStore = false)
    {
      var egaisWriteoffMap = new Dictionary< EgaisProductInfo , EgaisIncome >() ;

      List< EgaisTransactionPart > remains ;
      if( !egaisIncomesRemains.TryGetValue( fsRarId , out remains ) )
      {
        return egaisWriteoffMap ;
      }

      var egaisRemains = remains
        .Where( tr => egaisAlcCodesForBraratroProduct.Contains( tr.Key.AlcCode ) )
        .OrderBy( tr => tr.DateIncoming ) ;

      foreach( var egaisTransactionPart in egaisRemains )
      {
        if( writeoffAmount <= decimal.Zero )
        {
          break ;
        }

        var alcCode = egaisTransactionPart.Key.AlcCode ;
        // SingleOrDefault throws if the nomenclature holds the same alcohol code more than once.
        var egaisProductInfo = egaisNomenclature.SingleOrDefault( egaisProd => egaisProd.AlcCode == alcCode ) ;
        if( egaisProductInfo == null )
        {
          this.missingAlcCodes.Add( alcCode ) ;

          continue ;
        }

        var egaisCapacity = this.GetActualCapacityV2( egaisProductInfo ) ;
        var usedWriteoffByThisTransaction = writeoffAmount ;
        // The start balance is applied only once, at the first matched remain: only its part
        // beyond whole units counts as an opened unit and reduces the liters to take. Example:
        // remains 2.3, capacity 0.5, 2.3 % 0.5 = 0.3, so a write-off of 1.7 becomes 1.4 and
        // remains become 0.
        if( remainsAmount > decimal.Zero )
        {
          remainsAmount = remainsAmount % egaisCapacity ;
          writeoffAmount = Math.Max( decimal.Zero , writeoffAmount - remainsAmount ) ;
          remainsAmount = decimal.Zero ;
        }

        var quantityUnits = decimal.Zero ;
        // Whole units are capped by what this income still holds; amounts up to one capacity take
        // a single unit. Example: 1.4 / 0.5 gives Floor 2, so 1.0 liter is used and 0.4 passes to
        // the next, newer income, which takes 1 unit.
        if( writeoffAmount > egaisCapacity )
        {
          quantityUnits = Math.Min( Math.Floor( writeoffAmount / egaisCapacity ) , egaisTransactionPart.QuantityRemain ) ;
        }
        else if( writeoffAmount > decimal.Zero )
        {
          quantityUnits = decimal.One ;
        }

        if( writeoffAmount > decimal.Zero )
        {
          // IDEA 24432 03.08.15 Если в кол-ве остались десятые, остальное впихнем в капасити.
          usedWriteoffByThisTransaction = Math.Min( writeoffAmount , quantityUnits * egaisCapacity ) ;
        }

        var registry = writeoffFromStore ? EgaisIncome.RegistryType.Store : EgaisIncome.RegistryType.Shop ;
        // Several incomes with the same alcohol code add into one entry; the registry is the same
        // for every entry within one call.
        if( !egaisWriteoffMap.ContainsKey( egaisProductInfo ) )
        {
          egaisWriteoffMap.Add( 
            egaisProductInfo ,
            new EgaisIncome( quantityUnits , usedWriteoffByThisTransaction , registry))  ;
        }
        else
        {
          egaisWriteoffMap[ egaisProductInfo ].WriteofQuantity += quantityUnits ;
          egaisWriteoffMap[ egaisProductInfo ].WriteofAmount += usedWriteoffByThisTransaction ;
          egaisWriteoffMap[ egaisProductInfo ].Registry = registry ;
        }

        writeoffAmount = Math.Max( decimal.Zero , writeoffAmount - usedWriteoffByThisTransaction ) ;
      }

      // Liters still left after all matching remains go onto the entry enumerated last, rounded up
      // to whole units. Example: 1.2 liters at capacity 0.5 add 3 units. Zeroing writeoffAmount is
      // what stops Build from starting the store pass.
      if( writeoffAmount > decimal.Zero && egaisWriteoffMap.Any() )
      {
        var lastEgaisWriteoff = egaisWriteoffMap.LastOrDefault() ;
        var egaisCapacity = this.GetActualCapacityV2( lastEgaisWriteoff.Key );

        lastEgaisWriteoff.Value.WriteofAmount += writeoffAmount ;
        lastEgaisWriteoff.Value.WriteofQuantity += Math.Ceiling( writeoffAmount / egaisCapacity );

        writeoffAmount = decimal.Zero ;
      }

      return egaisWriteoffMap;
    }

    /// <summary>
    /// Returns the live list, so callers see codes added by later calls.
    /// </summary>
    public List< string > MissingAlcCodes
    {
      get
      {
        return this.missingAlcCodes ;
      }
    }

    public HashSet< Product > ProductsWithoutAlcClass
    {
      get
      {
        return this.productsWithoutAlcClass ;
      }
    }

    /// <summary>
    /// Sums write-off liters per product over the stores in the set, then adds start balances from
    /// those stores. Only products that have write-offs get a balance; start balances of other
    /// products are ignored.
    /// </summary>
    [NotNull]
    private Dictionary< Product , ProductTurnover> GetProductTurnoversMap(
      IEnumerable< KeyValuePair< Store , List< EgaisInventoryReportInternalItem > > > writeoffs , 
      IEnumerable< KeyValuePair< Store , Dictionary< Product , decimal > > > startBalance , 
      ISet< Store > stores ,
      bool includeBeer ,
      bool includeLiquor)
    {
      var productsMap = new Dictionary< Product , ProductTurnover > () ;
      foreach( var storeWriteoffs in writeoffs )
      {
        // Stores are matched by set membership, so this relies on the equality of Store.
        if( !stores.Contains( storeWriteoffs.Key ) )
        {
          continue ;
        }

        foreach( var writeoff in storeWriteoffs.Value )
        {
          var product = writeoff.Product ;
          if( product.AlcoholClass == null )
          {
            ProductsWithoutAlcClass.Add( product ) ;
          }

          if( SkipProduct( product , includeBeer , includeLiquor ) )
          {
            continue ;
          }

          var writeoffAmount = writeoff.AmountInLiters ;
          var productTurnover = productsMap.GetOrAdd( product , _ => new ProductTurnover() ) ;
          // NOTE: Для одного продукта может быть несколько списаний.
          productTurnover.Writeof += writeoffAmount ;
        }
      }

      foreach( var storeStartBalance in startBalance )
      {
        if( !stores.Contains( storeStartBalance.Key ) )
        {
          continue ;
        }

        foreach( var prodSbPair in productsMap )
        {
          var product = prodSbPair.Key ;
          if( product.AlcoholClass == null )
          {
            ProductsWithoutAlcClass.Add( product ) ;
          }

          if( SkipProduct( product , includeBeer , includeLiquor ) )
          {
            continue ;
          }

          decimal remainsAmount ;
          if( storeStartBalance.Value.TryGetValue( product , out remainsAmount ) )
          {
            // NOTE: Для одного продукта может быть несколько стартовых остатков на складах.
            prodSbPair.Value.Remains += remainsAmount ;
          }
        }
      }

      return productsMap ;
    }

    [NotNull]
    private EgaisShopWriteoffItem GetWriteoffItem(
      [NotNull] Product product , 
      decimal internalWriteoffLiters)
    {
      return new EgaisShopWriteoffItem
      {
        Product = product ,
        InternalWriteoffLiters = internalWriteoffLiters ,
      } ;
    }

    /// <summary>
    /// Returns true for products without an alcohol class or class group, for beer when includeBeer
    /// is false, and for every other type when includeStrong is false.
    /// </summary>
    private static bool SkipProduct( [NotNull] Product product , bool includeBeer , bool includeStrong )
    {
      if( product.AlcoholClass == null || 
        product.AlcoholClass.AlcoholClassGroup == null )
      {
        return true ;
      }

      var isBeer = 
        AlcoholType.BEER.Equals( product.AlcoholClass.AlcoholClassGroup.Type ) ;
      if( isBeer && !includeBeer )
      {
        return true ;
      }
    
      if( !isBeer && !includeStrong )
      {
        return true ;
      }

      return false ;
    }

    /// <summary>
    /// Draft products, and products whose Packed is null, always count as 10 liters per unit;
    /// packed ones use Capacity, which counts as 0 when it is null.
    /// </summary>
    private decimal GetActualCapacityV2( EgaisProductInfo productInfo )
    {
      if( !productInfo.Packed.GetValueOrDefault() )
      {
        // IDEA 22344 29.06.15 NOTE для разливных указывать объём всегда 10л.
        return 10m ;
      }

      return productInfo.Capacity.GetValueOrDefault() ;
    }

    /// <summary>
    /// Remains are start-balance liters and Writeof is summed write-off liters, both per product.
    /// </summary>
    private class ProductTurnover
    {
      public decimal Remains { get ; set ; }

      public decimal Writeof { get ; set ; }
    }

    /// <summary>
    /// Holds the result of matching one EGAIS product: WriteofQuantity in whole units,
    /// WriteofAmount in liters, and the registry the units came from.
    /// </summary>
    private class EgaisIncome
    {
      public EgaisIncome( decimal writeofQuantity , decimal writeofAmount , RegistryType registry )
      {
        WriteofQuantity = writeofQuantity;
        WriteofAmount = writeofAmount;
        Registry = registry ;
      }

      public decimal WriteofQuantity { get ; set ; }

      public decimal WriteofAmount { get ; set ; }

      public RegistryType Registry { get ; set ; }

      public enum RegistryType
      {
        Store = 0 ,
        Shop = 1 ,
      }
    }
  }
}
