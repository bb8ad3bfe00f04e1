/*
 * A fixed set of chart series view types, each pairing a display name from resources with a
 * DevExpress ViewType. The private constructor stops other code from creating instances, and
 * ToString returns the name so that lists and combo boxes show it.
 */
using DevExpress.XtraCharts;
using Brarovo.GuiCommon.Properties;


namespace Brarovo.UI.Common
{
	public class ViewTypeInfo
	{
		public static ViewTypeInfo Line = new ViewTypeInfo(Resources.SeriesViewTypeInfoLine, ViewType.Line);
		public static ViewTypeInfo Spline = new ViewTypeInfo(Resources.SeriesViewTypeInfoSpline, ViewType.Spline);
		public static ViewTypeInfo SplineArea = new ViewTypeInfo(Resources.SeriesViewTypeInfoSplineArea, ViewType.SplineArea);
		public static ViewTypeInfo Bar = new ViewTypeInfo(Resources.SeriesViewTypeInfoBar, ViewType.Bar);
		public static ViewTypeInfo Pie = new ViewTypeInfo(Resources.SeriesViewTypeInfoPie, ViewType.Pie);

		private ViewTypeInfo(string name, ViewType type)
		{
			Name = name;
			Type = type;
		}

		public string Name { get; private set; }

		public ViewType Type { get; private set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
