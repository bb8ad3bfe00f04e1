using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Brarovo.Common;

namespace Brarovo.UI.Common.LookAndFeel
{
	/// <summary>
	/// Knows the themes, the one configured (Config.UiThemeNameOverride, else the first) and the
	/// one shown, and tells controls when the shown theme changes.
	/// </summary>
	public class LookAndFeelManager
	{
		private static LookAndFeelManager instance;

		private readonly Action<NavPanelStyle> applyNavPanelStyle;

		private static readonly UiTheme[] Themes =
		{
			new UiTheme("Default", false, Color.White, new NavPanelStyle()),
			new UiTheme("Classic", true, SystemColors.Control, new NavPanelStyle { NavBarPaintStyleName = "ExplorerBarView", GroupHeaderForeColor = Color.Black, NavPanelPadding = 0 })
		};

		private LookAndFeelManager(Action<NavPanelStyle> applyNavPanelStyle)
		{
			this.applyNavPanelStyle = applyNavPanelStyle;
			ShownTheme = ConfiguredTheme;
		}

		/// <summary>
		/// Creates the manager; the action draws the navigation panel in a theme's style.
		/// </summary>
		public static void CreateInstance(Action<NavPanelStyle> applyNavPanelStyle)
		{
			instance = new LookAndFeelManager(applyNavPanelStyle);
		}

		public static LookAndFeelManager Instance
		{
			get { return instance ?? (instance = new LookAndFeelManager(null)); }
		}

		public UiTheme ConfiguredTheme
		{
			get { return Themes.FirstOrDefault(theme => theme.Name == Config.UiThemeNameOverride) ?? Themes[0]; }
		}

		public UiTheme ShownTheme { get; private set; }

		public event EventHandler<UiThemeChangedEventArgs> ShownThemeChanged;

		public static void UpdateBackColorByShownTheme(Control control)
		{
			control.BackColor = Instance.ShownTheme.BackColor;
		}

		public static void UpdateBackColorByShownTheme(IEnumerable<AppearanceObject> appearances)
		{
			foreach (var appearance in appearances)
			{
				appearance.BackColor = Instance.ShownTheme.BackColor;
				appearance.Options.UseBackColor = true;
			}
		}

		internal void Show(UiTheme theme)
		{
			if (applyNavPanelStyle != null)
				applyNavPanelStyle(theme.NavPanelStyle);
			var changed = ShownTheme != theme;
			ShownTheme = theme;
			var handler = ShownThemeChanged;
			if (changed && handler != null)
				handler(this, new UiThemeChangedEventArgs(theme));
		}

		public IEnumerable<UiTheme> AvailableThemes
		{
			get { return Themes; }
		}
	}
}
