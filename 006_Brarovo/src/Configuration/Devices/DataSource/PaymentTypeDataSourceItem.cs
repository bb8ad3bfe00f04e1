using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.Configuration.Devices.DataSource
{
  /// <summary>
  /// Элемент источника данных представления типа оплаты.
    /// </summary>
    public class PaymentTypeDataSourceItem
  {
    #region Fields

    /// <summary>
    /// Тип оплаты.
    /// </summary>
    PaymentType paymentType;

    /// <summary>
    /// Код внешнего типа оплаты(например, в фискальном регистраторе).
    /// </summary>
    string paymentRegisterId = Properties.Resources.DefaultValue;

    /// <summary>
    /// Коды типов оплат в фискальном регистраторе соответствующих типу оплаты в системе.
    /// </summary>
    readonly List<FiscalRegisterPaymentTypeInfo> fiscalRegisterPaymentTypeInfo;

    #endregion

    #region Properties

    /// <summary>
    /// Тип оплаты.
    /// </summary>
    public PaymentType PaymentType
    {
      get { return paymentType; }
      set { paymentType = value; }
    }

    /// <summary>
    /// Код внешнего типа оплаты(например, в фискальном регистраторе).
    /// </summary>
    public string PaymentRegisterId
    {
      get { return paymentRegisterId; }
      set { paymentRegisterId = value; }
    }

    /// <summary>
    /// Имя кода тип оплаты в регистраторе.
    /// </summary>
    public string RegisterName
    {
      get
      {
        // The default value resource text serves as the unmapped id, and the field starts with it.
        // So after the first constructor the name is null.
        if (paymentRegisterId == Properties.Resources.DefaultValue)
          return null;
        // SingleOrDefault throws if two register entries share an id, and an unknown id gives
        // null. A null list throws here once an id other than the default is set.
        var registerType =
          fiscalRegisterPaymentTypeInfo.SingleOrDefault(o => o.RegisterId == paymentRegisterId);

        return registerType != null ? registerType.RegisterName : null;
      }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Создает новый элемент источника данных представления типа оплаты.
    /// </summary>
    /// <param name="paymentType">Тип оплаты.</param>
    /// <param name="fiscalRegisterPaymentTypeInfo">Коды типов оплат в фискальном регистраторе соответствующих типу оплаты в системе.</param>
    public PaymentTypeDataSourceItem(PaymentType paymentType,
                                     List<FiscalRegisterPaymentTypeInfo> fiscalRegisterPaymentTypeInfo)
    {
      this.paymentType = paymentType;
      // The list is kept by reference, so later changes to it affect RegisterName.
      this.fiscalRegisterPaymentTypeInfo = fiscalRegisterPaymentTypeInfo;
    }

        /// <summary>
        /// Создает новый элемент источника данных представления типа оплаты.
        /// </summary>
        /// <param name="paymentType">Тип оплаты.</param>
        /// <param name="paymentRegisterId">Код внешнего типа оплаты(например, в фискальном регистраторе).</param>
        /// <param name="fiscalRegisterPaymentTypeInfo">Коды типов оплат в фискальном регистраторе соответствующих типу оплаты в системе.</param>
        public PaymentTypeDataSourceItem(PaymentType paymentType, string paymentRegisterId,
                                     List<FiscalRegisterPaymentTypeInfo> fiscalRegisterPaymentTypeInfo)
    {
      this.paymentType = paymentType;
      // The id is not checked. A null id differs from the default text, so RegisterName searches
      // the list for it.
      this.paymentRegisterId = paymentRegisterId;
      this.fiscalRegisterPaymentTypeInfo = fiscalRegisterPaymentTypeInfo;
        }

        #endregion
    }
}
