using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;

namespace Brarovo.Configuration
{
	/// <summary>
	/// Unbound column of the cooking place grid for one device account: the point of sale that
	/// overrides the fiscal group on that account.
	/// </summary>
	public class AgentColumn : GridColumn
	{
		public AgentColumn(Agent agent, int visibleIndex, RepositoryItem editor)
		{
			Agent = agent;
			FieldName = "Agent" + agent.Id.ToString("N");
			Name = FieldName;
			Caption = agent.ToString();
			UnboundType = UnboundColumnType.Object;
			ColumnEdit = editor;
			Visible = true;
			VisibleIndex = visibleIndex;
		}

		public Agent Agent { get; private set; }
	}
}
