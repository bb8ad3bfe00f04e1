/*
 * Counts how records fall into combinations of ABC and XYZ groups and stores each combination's
 * share of all records. The constructor picks the factors for each analysis type. If records or
 * either factor list is empty, it sets IsEmpty and builds nothing, so callers check IsEmpty before
 * using any other member. Group names carry one character per factor, which GetCellFactorGroups
 * reads back into a factor-to-group map.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common;

namespace Brarovo.UI.SalesAnalysis
{
	internal class AbcXyzMatrixControlModel
	{
		private readonly AnalysisFactor[] abcFactors;
		private readonly AnalysisFactor[] xyzFactors;

		private decimal[][] values;

		public AbcXyzMatrixControlModel(IReadOnlyCollection<AnalysisFactor> factors, IReadOnlyCollection<AnalysisRecord> records,
			SalesAnalysisFactors salesAnalysisFactors)
		{
			if (records.IsEmpty())
			{
				IsEmpty = true;
				return;
			}

			abcFactors = salesAnalysisFactors.GetFactorsForChart(AnalysisType.Abc, factors);
			if (abcFactors.IsEmpty())
			{
				IsEmpty = true;
				return;
			}

			xyzFactors = salesAnalysisFactors.GetFactorsForChart(AnalysisType.Xyz, factors);
			if (xyzFactors.IsEmpty())
			{
				IsEmpty = true;
				return;
			}

			AbcGroups = SalesAnalysisHelper.GetGroupCombinationNames(AnalysisType.Abc, abcFactors.Length).ToArray();
			XyzGroups = SalesAnalysisHelper.GetGroupCombinationNames(AnalysisType.Xyz, xyzFactors.Length).ToArray();

			BuildMatrix(records);
		}

		public string[] AbcGroups { get; private set; }
		public string[] XyzGroups { get; private set; }

		/// <summary>
		/// ABC factors come first, then XYZ, and a new array is built on each read.
		/// </summary>
		public AnalysisFactor[] Factors { get { return abcFactors.Concat(xyzFactors).ToArray(); } }

		public bool IsEmpty { get; private set; }

		public bool HasValue(int row, int col)
		{
			return values[row][col] != 0;
		}

		public string GetCellText(int row, int col)
		{
			if (!HasValue(row, col))
			{
				return string.Empty;
			}

			// P2 shows the fraction as a percentage with two decimals, e.g. 0.125 as 12.50%,
			// formatted for the current culture.
			return values[row][col].ToString("P2");
		}

		public IDictionary<AnalysisFactor, string> GetCellFactorGroups(int row, int col)
		{
			var factors = new Dictionary<AnalysisFactor, string>();

			var abcGroup = AbcGroups[row];
			var xyzGroup = XyzGroups[col];

			for (int i = 0; i < abcGroup.Length; i++)
			{
				factors.Add(abcFactors[i], abcGroup[i].ToString());
			}

			for (int i = 0; i < xyzGroup.Length; i++)
			{
				factors.Add(xyzFactors[i], xyzGroup[i].ToString());
			}

			return factors;
		}

		private void BuildMatrix(IReadOnlyCollection<AnalysisRecord> records)
		{
			values = new decimal[AbcGroups.Length][];
			for (int i = 0; i < AbcGroups.Length; i++)
			{
				values[i] = new decimal[XyzGroups.Length];
			}

			foreach (var record in records)
			{
				var abcFactorGroups = record.GetFactorGroups(abcFactors);
				// Records lacking a group for any factor are skipped but still counted in
				// records.Count below, so the shares can add up to less than one.
				if (abcFactorGroups.Any(group => group == null))
				{
					continue;
				}

				var xyzFactorGroups = record.GetFactorGroups(xyzFactors);
				if (xyzFactorGroups.Any(group => group == null))
				{
					continue;
				}

				int row = AbcGroups.IndexOf(abcFactorGroups.AsString());
				int col = XyzGroups.IndexOf(xyzFactorGroups.AsString());

				values[row][col]++;
			}

			for (int row = 0; row < AbcGroups.Length; row++)
			{
				for (int col = 0; col < XyzGroups.Length; col++)
				{
					// This turns counts into shares of all records, e.g. 3 of 12 records gives
					// 0.25.
					values[row][col] /= records.Count;
				}
			}
		}
	}
}
