using System;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Xunit;

namespace StartParts.Tests
{
    /// <summary>
    /// The menu's rules that hide entries: settings limited to administrators in the Lite edition,
    /// and entries tied to a regional feature of the licence (the refused licence allows none).
    /// </summary>
    public class MenuVisibleConditionTests
    {
        [Fact]
        public void LiteEditionShowsSettingsOnlyToAnAdministrator()
        {
            var wasLite = CompanySetup.IsBraratroLite;
            var wasUser = Permission.CurrentUser;
            try
            {
                var user = new User(Guid.NewGuid()) { IsAdministrator = false };
                Permission.CurrentUser = () => user;
                var condition = new LimitUserSettingsAccessVisibileCondition();

                CompanySetup.IsBraratroLite = false;
                Assert.True(condition.IsVisible());

                CompanySetup.IsBraratroLite = true;
                Assert.False(condition.IsVisible());

                user.IsAdministrator = true;
                Assert.True(condition.IsVisible());

                Permission.CurrentUser = null;
                Assert.False(condition.IsVisible());
            }
            finally
            {
                CompanySetup.IsBraratroLite = wasLite;
                Permission.CurrentUser = wasUser;
            }
        }

        [Fact]
        public void RefusedLicenceHidesRegionalEntriesAndShowsTheirAlternatives()
        {
            Assert.False(new RegionalFeatureVisibleCondition(RegionalFeatureId.EGAIS, show: true).IsVisible());
            Assert.False(new RegionalFeatureVisibleCondition(RegionalFeatureId.IT_EINVOICE).IsVisible());
            Assert.True(new RegionalFeatureVisibleCondition(RegionalFeatureId.MERCURY, show: false).IsVisible());
        }
    }
}
