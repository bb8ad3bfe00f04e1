/*
 * Holds an analysis type, a group name and an index, fixed at construction; ToString returns the
 * name for display.
 */
namespace Brarovo.UI.SalesAnalysis
{
	internal class AnalysisGroup
	{
		public AnalysisGroup(AnalysisType analysisType, string name, int index)
		{
			AnalysisType = analysisType;
			Name = name;
			Index = index;
		}

		public AnalysisType AnalysisType { get; private set; }

		public string Name { get; private set; }

		public int Index { get; private set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
