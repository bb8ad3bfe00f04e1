/*
 * Immutable row of the discount-card report: number, user and discount type are fixed in the
 * constructor and exposed as read-only string properties that the report binds to by name.
 */
namespace Brarovo.UI.PrintTemplates.Documents.DiscountCards {
  public class DiscountCardsTemplateItem {
    public DiscountCardsTemplateItem(string number, string user, string discountType) {
      this.number = number;
      this.user = user;
      this.discountType = discountType;
    }
    private readonly string number;
    public string Number {
      get {
        return number;
      }
    }

    private readonly string user;
    public string User {
      get {
        return user;
      }
    }

    private readonly string discountType;
    public string DiscountType {
      get {
        return discountType;
      }
    }
  }
}
