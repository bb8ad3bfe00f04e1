/*
 * Immutable intake-form header: number and date are stored as given, while the company name is
 * read from the header settings on every access.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.IntakeForm {
  public class IntakeFormTemplateProperties {
    public IntakeFormTemplateProperties(PrintTemplateHeaderSettings settings, string number, DateTime date) {
      this.number = number;
      this.settings = settings;
      this.date = date;
    }


    #region Свойства

    private readonly string number;
    public string Number {
      get { return number; }
    }


    /// <summary>
    /// Returns the settings' OrgDevelopment value, so a null settings argument surfaces here as a
    /// NullReferenceException, not in the constructor.
    /// </summary>
    public string CompanyName {
      get { return settings.OrgDevelopment; }
    }


    private readonly PrintTemplateHeaderSettings settings;
    public DateTime Date {
      get { return date; }
    }


    private readonly DateTime date;

    #endregion
  }
}
