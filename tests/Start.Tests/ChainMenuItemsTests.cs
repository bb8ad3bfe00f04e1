using System;
using System.Collections.Generic;
using Brarovo.UI.Editions;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// The chain's head office edition (another build of the client registers its factory): every
    /// item of its panel opens, shown or hidden by the licence and the permissions.
    /// </summary>
    [Collection("Menu sweep")]
    public class ChainMenuItemsTests : StartTest, IClassFixture<ChainMenuItemsTests.ProgramEdition>
    {
        public static IEnumerable<object[]> ShownItems() => MenuItemsTests.Rows<ChainEditionFactory>(shown: true);

        public static IEnumerable<object[]> HiddenItems() => MenuItemsTests.Rows<ChainEditionFactory>(shown: false);

        [Theory]
        [MemberData(nameof(ShownItems))]
        public void ShownMenuItemOpensWithoutError(string groupId, string itemId, int occurrence)
        {
            MenuItemsTests.Open<ChainEditionFactory>(groupId, itemId, occurrence, shown: true);
        }

        [Theory]
        [MemberData(nameof(HiddenItems))]
        public void HiddenMenuItemOpensWithoutError(string groupId, string itemId, int occurrence)
        {
            MenuItemsTests.Open<ChainEditionFactory>(groupId, itemId, occurrence, shown: false);
        }

        /// <summary>The tests of the other classes log in with the program's edition again.</summary>
        public sealed class ProgramEdition : IDisposable
        {
            public void Dispose()
            {
                MenuItemsTests.UseProgramEdition();
            }
        }
    }
}
