/*
 * Saves the sales of the given cafe sessions to exportPath through BraviNiaSalesSaver, returning
 * true once saving finishes; any exceptions propagate to the caller.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.StoreHouseInterface
{
  public class ExportToBraviNia
  {
    public static bool ExportSales(string exportPath, bool splitByCashRegister, IEnumerable<ExternalCafeSession> extOperDays)
    {
      var saver = new BraviNiaSalesSaver(exportPath, splitByCashRegister);
      saver.SaveToEndDay(extOperDays);

      return true;
    }
  }
}
