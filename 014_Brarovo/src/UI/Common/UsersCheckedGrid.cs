/*
 * A checked grid of users. After the base check-box column come read-only Name and Role columns,
 * each filtered by substring. CreateCheckedRecord wraps each user in a UserCheckedRecord, which
 * supplies both fields.
 */
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Грид пользователей с галками.
	/// </summary>
	public class UsersCheckedGrid : PersistedEntityCheckedGridBase<User, UserCheckedRecord>
	{
		public UsersCheckedGrid()
		{
			var nameColumn = new BrarovoGridColumn
				{
					Caption = Resources.CheckedGridUserNameColumnCaption,
					FieldName = "Name",
					Width = 200,
					Visible = true
				};
			nameColumn.OptionsColumn.AllowEdit = false;
			nameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			DefaultColumns.Add(nameColumn);
			
			// The FieldName must match a UserCheckedRecord property, because grid columns bind by
			// property name.
			var roleColumn = new BrarovoGridColumn
				{
					Caption = Resources.CheckedGridColumnRoleNameCaption,
					FieldName = "Role",
					Width = 200,
					Visible = true
				};
			roleColumn.OptionsColumn.AllowEdit = false;
			roleColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// Adding this after nameColumn fixes the column order as check box, Name, Role.
			DefaultColumns.Add(roleColumn);
		}

		protected override UserCheckedRecord CreateCheckedRecord(User item)
		{
			return new UserCheckedRecord(item);
		}
	}
}
