/*
 * Two contracts for editing assembly charts. One exposes the current chart items, the record
 * chosen for editing and copies of that record's original items. The other applies an operation to
 * a chart on behalf of a source product, flagging whether it is the first chart.
 */
using System.Collections;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.NomenclatureManagement.ACRecalculations;
using Brarovo.UI.NomenclatureManagement.ACRecalculations.Algorithm;
using Brarovo.UI.NomenclatureManagement.AssemblyChartManagement;
using Brarovo.UI.NomenclatureManagement.AssemblyChartManagement.Mode;

namespace Brarovo.UI.NomenclatureManagement
{
    public interface IAssemblyChartEditData
    {
        List<AssemblyChartItem> CurrentAssemblyChartItems { get; }
        AssemblyChartRecord SelectedForEditAssemblyChartRecord { get;}
        ICollection<AssemblyChartItem> CopiedItemsOfOriginalEditedChartRecord { get;}
    }

    public interface IAssembyChartOperation
    {
        Product SourceProduct { get; }
        void MakeOperation(AssemblyChart assemblyChart, bool isFirstChart);
    }
}
