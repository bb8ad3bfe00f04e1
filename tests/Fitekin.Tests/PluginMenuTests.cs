using System;
using System.Linq;
using Brarovo.Data;
using FitekinImport;
using Screens.Tests;
using Xunit;

namespace Fitekin.Tests
{
	/// <summary>The plug-in's menu group, as the client's PluginManager reads it from the loaded plug-in.</summary>
	public class PluginMenuTests
	{
		[Fact]
		public void MenuGroupListsTheImportAndSettingsPages()
		{
			using (var client = new ConnectedClient())
			{
#pragma warning disable 618 // the server's setup object, as the server sends it
				client.Save(new CafeSetup { Id = Guid.NewGuid(), PeriodStartDate = new DateTime(2026, 3, 1) });
#pragma warning restore 618
				var group = new FitekinPlugin().MenuGroup;

				Assert.Equal(FitekinPlugin.PluginGroupDisplayName, group.Name);
				Assert.Equal(FitekinPlugin.PluginGroupName, group.Id);
				Assert.Equal(new[] { FitekinPlugin.PluginName, FitekinPlugin.PluginSettingsName }, group.Items.Select(i => i.Id));
			}
		}
	}
}
