using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration
{
  /// <summary>
  /// Синглтон для загрузки общих всем формам множеств
  /// </summary>
  class SharedProperties
  {
    /// <summary>
    /// Keyed by register, so each register keeps one number, but values can repeat. Callers find
    /// clashes through ContainsValue.
    /// </summary>
    private readonly Dictionary<CashRegister, int> usedCashRegisterNumbersMap = new Dictionary<CashRegister, int>();
    public Dictionary<CashRegister, int> UsedCashRegisterNumbersMap
    {
      get { return usedCashRegisterNumbersMap; }
    }

    /// <summary>
    /// Загрузка из сущностей всех номеров кассовых аппаратов.
    /// </summary>
    public void LoadCashRegisterNumbers()
    {
      // Clearing first drops registers deleted since the last load, so their numbers no longer
      // count as used.
      usedCashRegisterNumbersMap.Clear();
      foreach (var cashRegister in EntityManager.INSTANCE.GetAllNotDeleted<CashRegister>())
      {
        usedCashRegisterNumbersMap[cashRegister] = cashRegister.Number;
      }
    }
    
    public static readonly SharedProperties INSTANCE = new SharedProperties();
  }
}
