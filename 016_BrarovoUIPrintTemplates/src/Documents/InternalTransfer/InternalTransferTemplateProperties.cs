/*
 * Immutable header for the internal-transfer report, built on PrintTemplateCurrencySettings. All
 * constructor values are stored unchanged, and only the document date is turned into text when
 * read.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.InternalTransfer {
  public class InternalTransferTemplateProperties : PrintTemplateCurrencySettings {
    /// <summary>
    /// Arguments are not checked, so null strings reach the report as null.
    /// </summary>
    public InternalTransferTemplateProperties(string documentNum, DateTime documentDate, string storeFrom, string storeTo, string companyName, string currencyName,
      string comment) {
      this.documentNum = documentNum;
      this.documentDate = documentDate;
      this.storeFrom = storeFrom;
      this.storeTo = storeTo;
      this.companyName = companyName;
      this.currencyName = currencyName;
      this.comment = comment;
    }

    #region Свойства

    private readonly string documentNum;
    public string DocumentNum
    {
      get { return documentNum; }
    }


    private readonly DateTime documentDate;
    public string DocumentDate
    {
      // The DateTime is kept but exposed as a short date string. The time of day is dropped, and
      // the day, month and year order and separators follow the current culture at the moment of
      // reading.
      get { return documentDate.ToShortDateString(); }
    }


    private readonly string storeFrom;
    public string StoreFrom
    {
      get { return storeFrom; }
    }


    private readonly string storeTo;
    public string StoreTo
    {
      get { return storeTo; }
    }


    private readonly string companyName;
    public string CompanyName
    {
      get { return companyName; }
    }


    private readonly string currencyName;
    /// <summary>
    /// Название валюты.
    /// </summary>
    public string CurrencyName
    {
      get { return currencyName; }
    }


    private readonly string comment;
    /// <summary>
    /// Коментарии к документу. 
    /// </summary>
    public string Comment
    {
      get { return comment; }
    }

    #endregion
  }
}
