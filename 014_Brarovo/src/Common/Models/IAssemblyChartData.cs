using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.Models
{
    /// <summary>
    /// An assembly chart with what its printed card shows: the dish, the legal person's
    /// signatories, the technology, the nutrition values and the lines.
    /// </summary>
    public interface IAssemblyChartData
    {
        DateTime ACStartDate { get; }

        string NomenclatureCode { get; }

        decimal FatPer100Gramm { get; }

        decimal CarbohydratePer100Gramm { get; }

        decimal FiberPer100Gramm { get; }

        decimal CaloriesPer100Gramm { get; }

        string JurPerson { get; }

        string LeaderName { get; }

        string TechnologistName { get; }

        string WorksManager { get; }

        string Departments { get; }

        string CustomOutString { get; }

        ProductSizeKey ProductSizeKey { get; }

        DepartmentEntity Department { get; }

        decimal FullOut { get; }

        decimal AssembledAmount { get; }

        string TechnologyDescription { get; }

        string Appearance { get; }

        string Organoleptic { get; }

        string OutputComment { get; }

        string AllergenGroups { get; }

        string AllergenGroupsFull { get; set; }

        IEnumerable<IAssemblyChartItem> Items { get; }

        /// <summary>
        /// Loads what the chart's card needs (the lines, the prices).
        /// </summary>
        void Init();
    }
}
