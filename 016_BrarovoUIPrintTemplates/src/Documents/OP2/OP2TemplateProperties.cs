/*
 * OP-2 report header built on PrintTemplateCurrencySettings. Number, creation date and a
 * preformatted total are stored, while company, development and signer names are read from the
 * header settings each time they are requested.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.OP2 {
  public class OP2TemplateProperties : PrintTemplateCurrencySettings {
    public OP2TemplateProperties(PrintTemplateHeaderSettings settings, DateTime dateCreated, string number, string fullSum) {
      this.settings = settings;
      this.dateCreated = dateCreated;
      this.number = number;
      this.fullSum = fullSum;
    }
    #region Свойства

    private readonly PrintTemplateHeaderSettings settings;

    public string CompanyName
    {
      get { return settings.CompanyName; }
    }

    public string OrgDevelopment
    {
      get 
      { return settings.OrgDevelopment;}
    }

    private readonly DateTime dateCreated;
    public DateTime DateCreated
    {
      get { return dateCreated; }
    }

    /// <summary>
    /// Reads through settings.JurPersonSettings on each access, so a null settings or
    /// JurPersonSettings throws here rather than at construction.
    /// </summary>
    public string Leader
    {
      get { return settings.JurPersonSettings.Leader; }
    }
    
    public string WorksManager
    {
      get { return settings.JurPersonSettings.WorksManager; }
    }


    private readonly string number;
    public string Number
    {
      get { return number; }
    }


    private readonly string fullSum;
    public string FullSum
    {
      get { return fullSum;}
    }

    #endregion
  }
}
