using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.Common.LookAndFeel
{
	/// <summary>
	/// A look of the back office: the background of its pages and the style of its navigation
	/// panel.
	/// </summary>
	public class UiTheme
	{
		public UiTheme(string name, bool isOldBackOffice, Color backColor, NavPanelStyle navPanelStyle)
		{
			Name = name;
			IsOldBackOffice = isOldBackOffice;
			BackColor = backColor;
			NavPanelStyle = navPanelStyle;
		}

		public string Name { get; private set; }

		/// <summary>
		/// True for the look of the earlier back office.
		/// </summary>
		public bool IsOldBackOffice { get; private set; }

		public Color BackColor { get; private set; }

		public NavPanelStyle NavPanelStyle { get; private set; }

		public void ApplyToControl(Control control)
		{
			control.BackColor = BackColor;
		}

		/// <summary>
		/// Makes this the theme shown by the whole application.
		/// </summary>
		public void GeneralApply()
		{
			LookAndFeelManager.Instance.Show(this);
		}
	}
}
