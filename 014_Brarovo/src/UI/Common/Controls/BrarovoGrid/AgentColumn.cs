using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    /// <summary>
    /// Колонка с свойствами агента
    /// </summary>
    public sealed class AgentColumn : BrarovoGridColumn
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="agent">Агент, который отображается/редактируетяс</param>
        /// <param name="visibleIndex">Порядковый номер колонки в таблице</param>
        /// <param name="columnEdit">Репозиторий, который предоставляет функциональность отображения и редактирования ячейки таблицы</param>
        public AgentColumn(Agent agent, int visibleIndex, RepositoryItem columnEdit)
        {
            Agent = agent;

            // The same UI name serves as caption, name, field name and bound data id, so two
            // agents that share a UI name would clash.
            var agentUiName = AgentNameHelper.GetUiName(agent.Id);
            Caption = agentUiName;
            Name = agentUiName;
            FieldName = agentUiName;
            Visible = true;
            VisibleIndex = visibleIndex;
            // This is a fixed starting width in pixels, which a best fit or a saved layout can
            // change later.
            Width = 165;
            // The column is unbound, so its values must be supplied by the grid's unbound data
            // handling and not by a data source property.
            UnboundType = UnboundColumnType.Object;
            ColumnEdit = columnEdit;
            BoundedDataId = agentUiName;
        }

        /// <summary>
        /// Агент, который отображается
        /// </summary>
        public Agent Agent { get; private set; }
    }
}
