/*
 * Shares the text encoding and rounding.
 */
using System;
using System.Text;

namespace Brarovo.StoreHouseInterface
{
  public abstract class Defines
  {
    public static readonly Encoding Encoding = Encoding.GetEncoding(1251);

    public static decimal RoundHalfUp(double source)
    {
      // For example, 2.346 becomes 234.6 - 0.5 = 234.1, the ceiling gives 235, and the result is
      // 2.35.
      return Math.Round((decimal)(int)Math.Ceiling((decimal)source * 100 - 0.5m) * 0.01m, 2);
    }
  }
}
