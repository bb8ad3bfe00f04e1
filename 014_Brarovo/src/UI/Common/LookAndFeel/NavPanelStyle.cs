using System.Drawing;

namespace Brarovo.UI.Common.LookAndFeel
{
	/// <summary>
	/// How a theme draws the navigation panel; a null value keeps the panel's own.
	/// </summary>
	public class NavPanelStyle
	{
		public string NavBarPaintStyleName { get; set; }

		public Color? GroupHeaderForeColor { get; set; }

		public int? NavPanelPadding { get; set; }
	}
}
