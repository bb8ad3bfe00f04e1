namespace Brarovo.Configuration
{
  public partial class GroupPropertyPage : RmsPropertyPage, IValidatableUI
  {
  }
}
