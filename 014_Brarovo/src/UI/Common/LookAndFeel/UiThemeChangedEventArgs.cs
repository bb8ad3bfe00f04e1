using System;

namespace Brarovo.UI.Common.LookAndFeel
{
	public class UiThemeChangedEventArgs : EventArgs
	{
		public UiThemeChangedEventArgs(UiTheme theme)
		{
			Theme = theme;
		}

		public UiTheme Theme { get; private set; }
	}
}
