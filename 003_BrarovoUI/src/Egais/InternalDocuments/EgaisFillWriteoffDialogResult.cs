/*
 * Holds a set of write-off parameters read only through properties: an FSRAR identifier, a date
 * range, a store set, linked write-off documents, departments, and flags for beer and strong
 * alcohol. All values are fixed at construction because every setter is private.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Egais.InternalDocuments
{
  public class EgaisFillWriteoffDialogResult
  {
    /// <summary>
    /// Stores each argument as given, with no null checks, no copies of the collections and no
    /// check that dateFrom precedes dateTo, so changes the caller makes to the collections show
    /// through the properties.
    /// </summary>
    public EgaisFillWriteoffDialogResult(
      string fsRarId ,
      DateTime dateFrom ,
      DateTime dateTo ,
      ISet< Store > stores ,
      ICollection< EgaisShopWriteoffLink > internalDocuments ,
      bool includeBeer ,
      bool includeStrong ,
      ICollection< DepartmentEntity > departments)
    {
      FsRarId = fsRarId;
      DateFrom = dateFrom;
      DateTo = dateTo ;
      Stores = stores;
      InternalDocuments = internalDocuments ;
      IncludeBeer = includeBeer;
      IncludeStrong = includeStrong ;
      Departments = departments ;
    }

    public string FsRarId { get ; private set ; }

    public DateTime DateFrom { get ; private set ; }

    public DateTime DateTo { get ; private set ; }

    public ISet< Store > Stores { get ; private set ; } 
    
    public ICollection< EgaisShopWriteoffLink > InternalDocuments { get ; private set ; } 
    
    public ICollection< DepartmentEntity > Departments { get ; private set ; } 

    public bool IncludeBeer { get ; private set ; }

    public bool IncludeStrong { get ; private set ; }
  }
}
