using Brarovo.Data;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Запись ролей с галкой.
	/// </summary>
	public class RoleCheckedRecord : CheckedRecordBase<Role>
	{
		public RoleCheckedRecord(Role role) : base(role)
		{
		}

		/// <summary>
		/// Bound by the Name column; shows the role's local name.
		/// </summary>
		public string Name
		{
			get { return InnerObject.NameLocal; }
		}
	}
}
