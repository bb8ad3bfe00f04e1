/*
 * Classifies sales analysis records into ABC or XYZ groups and supplies the display helpers for
 * those groups. AnalysisType exposes two singletons, each with three groups indexed 0 to 2.
 * ValidateGroupBounds returns an error message per offending group. DefineGroups assigns each
 * record a group for every factor that belongs to that type. ABC ranks records by a factor's value
 * and groups them by cumulative share, while XYZ compares each value against two thresholds.
 * SalesAnalysisUi maps a group's Index to colours and its type to descriptions, and it formats
 * bounds text.
 */
namespace Brarovo.UI.SalesAnalysis
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;

	#region AnalysisGroupsComparer

	/// <summary>
	/// Orders group combinations first by the sum of their indexes, then element by element. For
	/// example, [A,C] and [B,B] both sum to 2, and the first elements give 0 - 1 = -1, so [A,C]
	/// sorts first.
	/// </summary>
	internal class AnalysisGroupsComparer : IComparer<AnalysisGroup[]>
	{
		public int Compare(AnalysisGroup[] groups1, AnalysisGroup[] groups2)
		{
			if (groups1 == null)
			{
				throw new ArgumentNullException(nameof(groups1));
			}

			if (groups2 == null)
			{
				throw new ArgumentNullException(nameof(groups2));
			}

			// Arrays of different lengths cannot be compared and raise an exception instead of
			// being ordered.
			if (groups1.Length != groups2.Length)
			{
                throw new ArgumentException("Different groups sizes");
			}

			var sum1 = groups1.Sum(g => g.Index);
			var sum2 = groups2.Sum(g => g.Index);

			var result = sum1 - sum2;
			if (result != 0)
			{
				return result;
			}

			for (var i = 0; i < groups1.Length; i++)
			{
				result = groups1[i].Index - groups2[i].Index;
				if (result != 0)
				{
					return result;
				}
			}

			return 0;
		}
	}

	#endregion

	#region AnalysisType

	internal abstract class AnalysisType
	{
		public static readonly AnalysisType Abc = new AbcAnalysisType();

		public static readonly AnalysisType Xyz = new XyzAnalysisType();

		public abstract int Limit { get; }

		public string Name { get; protected set; }

		public AnalysisGroup[] Groups { get; protected set; }

		public int MaxGroupSize
		{
			get
			{
				// A Limit of 0 marks an open-ended type (XYZ), where a maximum size has no
				// meaning.
				if (Limit == 0)
				{
					throw new Framework.Common.BrarovoException($"{nameof(MaxGroupSize)} is not supported if {nameof(Limit)} == 0");
				}

				// Leaves at least one unit for each of the other groups; with Limit 100 and three
				// groups this gives 98.
				return Limit - (Groups.Length - 1);
			}
		}

		public abstract IDictionary<AnalysisGroup, string> ValidateGroupBounds(AnalysisGroupBounds groupBounds);

		public abstract void DefineGroups(IEnumerable<AnalysisFactor> factorsToDefine, AnalysisGroupBounds groupBounds, IEnumerable<AnalysisRecord> records);

		public override string ToString()
		{
			return Name;
		}
	}

	#endregion

	#region AbcAnalysisType

	internal class AbcAnalysisType : AnalysisType
	{
		public AbcAnalysisType()
		{
			Name = "ABC";
			Groups = new[]
			{
				new AnalysisGroup(this, "A", 0),
				new AnalysisGroup(this, "B", 1),
				new AnalysisGroup(this, "C", 2),
			};
		}

		public override int Limit => 100;

		public override IDictionary<AnalysisGroup, string> ValidateGroupBounds(AnalysisGroupBounds groupBounds)
		{
			var result = new Dictionary<AnalysisGroup, string>();

			ValidateGroupSize(groupBounds.Group1Size, 0, result);
			ValidateGroupSize(groupBounds.Group2Size, 1, result);
			// The third group's size is the remainder; for example, 80 and 15 leave 5, and 90 and
			// 15 leave -5, which fails the check.
			ValidateGroupSize(Limit - groupBounds.Group1Size - groupBounds.Group2Size, 2, result);

			return result;
		}

		public override void DefineGroups(IEnumerable<AnalysisFactor> factorsToDefine, AnalysisGroupBounds groupBounds, IEnumerable<AnalysisRecord> records)
		{
			var recordsArray = records.ToArray();

			foreach (var factor in factorsToDefine.Where(factor => factor.AnalysisType == this))
			{
				DefineGroup(factor, groupBounds, recordsArray);
			}
		}

		private void ValidateGroupSize(int groupSize, int groupIndex, IDictionary<AnalysisGroup, string> result)
		{
			// Each ABC group must span between 1 and MaxGroupSize inclusive.
			if (groupSize >= 1 && groupSize <= MaxGroupSize)
			{
				return;
			}

			var group = Groups[groupIndex];
			result.Add(
				group,
				string.Format(
					Properties.Resources.InvalidAbcGroupSize,
					group.Name,
					MaxGroupSize));
		}

		private void DefineGroup(AnalysisFactor factor, AnalysisGroupBounds groupBounds, IReadOnlyCollection<AnalysisRecord> records)
		{
			var groupA = Groups[0];
			var groupB = Groups[1];
			var groupC = Groups[2];

			// GetValue is nullable, so records without a value add nothing. A zero total returns
			// early, leaving every record's group for this factor untouched.
			var sum = records.Sum(record => record.GetValue(factor.Factor));
			if (sum == 0)
			{
				return;
			}

            decimal percentsRunningTotal = 0;
			// The current group carries over between records and only changes when the running
			// share crosses a bound.
			AnalysisGroup lastGroup = groupA;

			var orderedRecords = records.OrderByDescending(record => record.GetValue(factor.Factor));
			foreach (var record in orderedRecords)
			{
                // Shares are fractions of the total, and null values add 0. With values 50, 30 and
                // 20, the running totals are 0.5, 0.8 and 1.0; with bounds 0.8 and 0.95 these fall
                // into A, A and C, because the comparisons are strict.
                percentsRunningTotal += record.GetValue(factor.Factor) / sum ?? 0;
				if (percentsRunningTotal > groupBounds.Group2Bound)
				{
					lastGroup = groupC;
				}
				else if (percentsRunningTotal > groupBounds.Group1Bound)
				{
					lastGroup = groupB;
				}

				record.SetGroup(factor.Factor, lastGroup);
            }

			// The top record is forced into A even when its own share already exceeds the first
			// bound, so A is never empty. First re-runs the ordering query.
			var firstRecord = orderedRecords.First();
			if (firstRecord.GetGroup(factor.Factor) != groupA)
			{
				firstRecord.SetGroup(factor.Factor, groupA);
			}
		}
	}

	#endregion

	#region XyzAnalysisType

	internal class XyzAnalysisType : AnalysisType
	{
		public XyzAnalysisType()
		{
			Name = "XYZ";
			Groups = new[]
			{
				new AnalysisGroup(this, "X", 0),
				new AnalysisGroup(this, "Y", 1),
				new AnalysisGroup(this, "Z", 2),
			};
		}

		/// <summary>
		/// Zero makes XYZ open-ended: MaxGroupSize throws, and the text helpers print the last
		/// group as "&gt; n%".
		/// </summary>
		public override int Limit => 0;

		public override IDictionary<AnalysisGroup, string> ValidateGroupBounds(AnalysisGroupBounds groupBounds)
		{
			var result = new Dictionary<AnalysisGroup, string>();

			ValidateGroupSize(groupBounds.Group1Size, 0, result);
			ValidateGroupSize(groupBounds.Group2Size, 1, result);

			return result;
		}

		public override void DefineGroups(IEnumerable<AnalysisFactor> factorsToDefine, AnalysisGroupBounds groupBounds, IEnumerable<AnalysisRecord> records)
		{
			// Filtered once into an array, so the inner loop does not re-run the Where for each
			// record.
			var analysisFactors = factorsToDefine.Where(factor => factor.AnalysisType == this).ToArray();

			if (analysisFactors.IsEmpty())
			{
				return;
			}

			foreach (var record in records)
			{
				foreach (var factor in analysisFactors)
				{
					DefineGroup(factor, groupBounds, record);
				}
			}
		}

		private void ValidateGroupSize(int groupSize, int groupIndex, IDictionary<AnalysisGroup, string> result)
		{
			// XYZ only rejects negative sizes and has no upper limit.
			if (groupSize >= 0)
			{
				return;
			}

			var group = Groups[groupIndex];
			result.Add(
				group,
				Properties.Resources.InvalidXyzGroupSize);
		}

		private void DefineGroup(AnalysisFactor factor, AnalysisGroupBounds groupBounds, AnalysisRecord record)
		{
			var value = record.GetValue(factor.Factor);
			// Missing or negative values clear the record's group for this factor instead of
			// leaving a stale one.
			if (value == null || value < 0)
			{
				record.SetGroup(factor.Factor, null);
				return;
			}

			var groupX = Groups[0];
			var groupY = Groups[1];
			var groupZ = Groups[2];

			var group = groupZ;
			// Comparisons are strict. With bounds 10 and 25, a value of 5 is X, exactly 10 is Y,
			// and 30 is Z.
			if (value < groupBounds.Group1Bound)
			{
				group = groupX;
			}
			else if (value < groupBounds.Group2Bound)
			{
				group = groupY;
			}

			record.SetGroup(factor.Factor, group);
		}
	}

	#endregion

	#region SalesAnalysisUi

	internal static class SalesAnalysisUi
	{
		#region Static Properties

		/// <summary>
		/// Indexed by AnalysisGroup.Index, so each colour array needs an entry for every index from
		/// 0 to 2.
		/// </summary>
		private static readonly Color[] GroupBackColors =
		{
			Color.FromArgb(198, 239, 206), // Light Green
			Color.FromArgb(255, 235, 156), // Light Yellow
			Color.FromArgb(255, 199, 206), // Light Red
		};

		private static readonly Color[] GroupDarkBackColors =
		{
			Color.FromArgb(000, 255, 102), // Light Green
			Color.FromArgb(255, 255, 051), // Light Yellow
			Color.FromArgb(252, 152, 141), // Light Red
		};

		private static readonly Color[] GroupForeColors =
		{
			Color.FromArgb(000, 097, 000), // Dark Green
			Color.FromArgb(207, 125, 000), // Dark Yellow
			Color.FromArgb(156, 000, 006), // Dark Red
		};

		/// <summary>
		/// Keyed by the two singleton instances; any other AnalysisType object would throw
		/// KeyNotFoundException on lookup.
		/// </summary>
		private static readonly IDictionary<AnalysisType, string[]> GroupDishDescriptions = new Dictionary<AnalysisType, string[]>()
		{
			{
				AnalysisType.Abc,
				new[]
				{
					Properties.Resources.AbcAnalysisGroupADishDescription,
					Properties.Resources.AbcAnalysisGroupBDishDescription,
					Properties.Resources.AbcAnalysisGroupCDishDescription
				}
			},
			{
				AnalysisType.Xyz,
				new[]
				{
					Properties.Resources.XyzAnalysisGroupXDishDescription,
					Properties.Resources.XyzAnalysisGroupYDishDescription,
					Properties.Resources.XyzAnalysisGroupZDishDescription
				}
			}
		};

		private static readonly IDictionary<AnalysisType, string[]> GroupFoodcostDescriptions = new Dictionary<AnalysisType, string[]>()
		{
			{
				AnalysisType.Abc,
				new[]
				{
					Properties.Resources.AbcAnalysisGroupAFoodcostDescription,
					Properties.Resources.AbcAnalysisGroupBFoodcostDescription,
					Properties.Resources.AbcAnalysisGroupCFoodcostDescription
				}
			},
			{
				AnalysisType.Xyz,
				new[]
				{
					Properties.Resources.XyzAnalysisGroupXFoodcostDescription,
					Properties.Resources.XyzAnalysisGroupYFoodcostDescription,
					Properties.Resources.XyzAnalysisGroupZFoodcostDescription
				}
			}
		};

		private static readonly IDictionary<AnalysisType, string> GroupBoundsDialogTitles = new Dictionary<AnalysisType, string>()
		{
			{ AnalysisType.Abc, Properties.Resources.AbcGroupBoundsTitle },
			{ AnalysisType.Xyz, Properties.Resources.XyzGroupBoundsTitle },
		};

		#endregion

		#region Public Methods

		public static Color ForeColor(this AnalysisGroup group) => GroupForeColors[group.Index];

		/// <summary>
		/// The darker set is used when the caller passes selected as true.
		/// </summary>
		public static Color BackColor(this AnalysisGroup group, bool selected = false) =>
			selected
				? GroupDarkBackColors[group.Index]
				: GroupBackColors[group.Index];

		public static string DishDescription(this AnalysisGroup group) =>
			GroupDishDescriptions[group.AnalysisType][group.Index];

		public static string FoodcostDescription(this AnalysisGroup group) =>
			GroupFoodcostDescriptions[group.AnalysisType][group.Index];

		public static string DialogTitle(this AnalysisType analysisType) => GroupBoundsDialogTitles[analysisType];

		/// <summary>
		/// Builds the cumulative range for a group. ABC sizes of 70 and 20 give "0 - 70%", "70 -
		/// 90%" and "90 - 100%"; for XYZ, the third group reads "&gt; 90%".
		/// </summary>
		public static string GroupBoundsText(this AnalysisGroupBounds groupBounds, int groupIndex)
		{
			switch (groupIndex)
			{
				case 0:
					{
						return $"0 - {groupBounds.Group1Size}%";
					}

				case 1:
					{
						return $"{groupBounds.Group1Size} - {groupBounds.Group1Size + groupBounds.Group2Size}%";
					}

				case 2:
					{
						return groupBounds.AnalysisType.Limit == 0
							? $"> {groupBounds.Group1Size + groupBounds.Group2Size}%"
							: $"{groupBounds.Group1Size + groupBounds.Group2Size} - 100%";
					}

				default:
					{
						throw new ArgumentException(nameof(groupIndex));
					}
			}
		}

		/// <summary>
		/// Joins the group name, its size and its range, for example "B 20% (70 - 90%)".
		/// </summary>
		public static string Info(this AnalysisGroupBounds groupBounds, int groupIndex) => $"{groupBounds.AnalysisType.Groups[groupIndex].Name} {groupBounds.GroupSizeText(groupIndex)} ({groupBounds.GroupBoundsText(groupIndex)})";

		#endregion

		#region Non-Public Methods

		private static string GroupSizeText(this AnalysisGroupBounds groupBounds, int groupIndex)
		{
			switch (groupIndex)
			{
				case 0:
					{
						return $"{groupBounds.Group1Size}%";
					}

				case 1:
					{
						return $"{groupBounds.Group2Size}%";
					}

				case 2:
					{
						// The ABC third size is the remainder of Limit; XYZ has no fixed total, so
						// its third group shows no size.
						return groupBounds.AnalysisType.Limit != 0 ? $"{groupBounds.AnalysisType.Limit - groupBounds.Group1Size - groupBounds.Group2Size}%" : string.Empty;
					}

				default:
					{
						throw new ArgumentException(nameof(groupIndex));
					}
			}
		}

		#endregion
	}

	#endregion
}
