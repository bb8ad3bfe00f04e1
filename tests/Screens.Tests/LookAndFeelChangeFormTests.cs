using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.UI.Common.LookAndFeel;
using Xunit;

namespace Screens.Tests
{
	/// <summary>
	/// The theme dialog of the administration menu, opened modally as the menu opens it.
	/// </summary>
	public class LookAndFeelChangeFormTests
	{
		[Fact]
		public void OkKeepsTheChosenThemeInTheSettingsAndShowsIt()
		{
			// Mono takes the user's application data folder from XDG_CONFIG_HOME.
			var home = Path.Combine(Path.GetTempPath(), "theme-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
			// The settings may have been loaded by an earlier test of this process: no theme chosen yet.
			Config.UiThemeNameOverride = null;

			var classic = LookAndFeelManager.Instance.AvailableThemes.Single(theme => theme.Name == "Classic");
			UiTheme shownAtOpen = null;
			DialogResult result;
			using (var form = new LookAndFeelChangeForm())
			{
				form.Shown += (sender, e) =>
				{
					shownAtOpen = form.SelectedTheme;
					form.SelectedTheme = classic;
					form.AcceptButton.PerformClick();
				};
				result = form.ShowDialog();
			}

			Assert.Equal(DialogResult.OK, result);
			Assert.Equal(LookAndFeelManager.Instance.AvailableThemes.First(), shownAtOpen);
			Assert.Same(classic, LookAndFeelManager.Instance.ShownTheme);
			Assert.Equal("Classic", Config.Load().uiThemeNameOverride);
		}
	}
}
