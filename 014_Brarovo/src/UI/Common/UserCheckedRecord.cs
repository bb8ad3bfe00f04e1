/*
 * A grid record whose Name and Role properties feed the user grid's columns.
 */
using Brarovo.Data;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Запись пользователя с галкой.
	/// </summary>
	public class UserCheckedRecord : CheckedRecordBase<User>
	{
		public UserCheckedRecord(User user) : base(user)
		{
		}

		public string Name
		{
			get { return InnerObject.NameLocal; }
		}

		public string Role
		{
			get { return InnerObject.Role; }
		}
	}
}
