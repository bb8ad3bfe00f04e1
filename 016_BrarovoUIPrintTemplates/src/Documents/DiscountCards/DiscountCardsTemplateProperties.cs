/*
 * Immutable header data for the discount-card report: company and date-time arrive as already
 * formatted strings and are returned unchanged.
 */
namespace Brarovo.UI.PrintTemplates.Documents.DiscountCards {
  public class DiscountCardsTemplateProperties {
    public DiscountCardsTemplateProperties(string company, string dateTime) {
      this.company = company;
      this.dateTime = dateTime;
    }
    private readonly string company;
    public string Company {
      get {
        return company;
      }
    }
    private readonly string dateTime;
    public string DateTime {
      get {
        return dateTime;
      }
    }
  }
}
