/*
 * Holds the fields shared by live and deleted menu rows; the protected setters let each subclass's
 * loader fill them.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface.Menu
{
	public class MenuItemBase : BaseRkItem
	{
		public string Code { get; protected set; }
		public int Categ { get; protected set; }
		public int Parent { get; protected set; }
		public bool Deleted { get; protected set; }
	}
}
