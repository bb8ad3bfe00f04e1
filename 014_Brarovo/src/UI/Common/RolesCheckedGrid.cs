/*
 * A checked grid of roles. The base constructor has already added the check-box column, so the
 * read-only Name column added here comes second. CreateCheckedRecord wraps each role so that Name
 * binds to its local name.
 */
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Грид ролей с галками.
	/// </summary>
	public class RolesCheckedGrid : PersistedEntityCheckedGridBase<Role, RoleCheckedRecord>
	{
        /// <summary>
        /// Конструирует грид ролей.
        /// </summary>
		public RolesCheckedGrid()
		{
			var nameColumn = new BrarovoGridColumn
			    {
                    Caption = Resources.CheckedGridColumnRoleNameCaption,
                    FieldName = "Name",
                    Width = 200,
                    Visible = true
				};
			nameColumn.OptionsColumn.AllowEdit = false;
            nameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// Default columns are used only if the grid view has no columns at load.
			DefaultColumns.Add(nameColumn);
		}

		protected override RoleCheckedRecord CreateCheckedRecord(Role item)
		{
			return new RoleCheckedRecord(item);
		}
	}
}
