using Brarovo.Data;
using Brarovo.StoreHouseInterface.Sales;
using Xunit;

namespace Exchange.Tests
{
    /// <summary>
    /// The keys the RK sales import matches cash sessions with the profit-taking documents the
    /// server already holds: a session of a restaurant by number, cash register and conception,
    /// a chain's session also by its department.
    /// </summary>
    public class RkSessionKeyTests
    {
        private static ExternalProfitTaking Document(string conceptionCode)
        {
            return new ExternalProfitTaking { SessionNumber = 5, CashRegisterNumber = 2, ConceptionCode = conceptionCode };
        }

        [Fact]
        public void SessionsWithoutConceptionMatchWhetherTheCodeIsEmptyOrMissing()
        {
            var empty = new RmsSessionKey(Document(""));
            var missing = new RmsSessionKey(Document(null));

            Assert.Equal(empty, missing);
            Assert.Equal(empty.GetHashCode(), missing.GetHashCode());
            Assert.NotEqual(empty, new RmsSessionKey(Document("BAR")));
        }

        [Fact]
        public void ChainSessionsOfTwoDepartmentsDiffer()
        {
            Assert.Equal(new ChainSessionKey(5, 2, "BAR", "D1"), new ChainSessionKey(5, 2, "BAR", "D1"));
            Assert.NotEqual(new ChainSessionKey(5, 2, "BAR", "D1"), new ChainSessionKey(5, 2, "BAR", "D2"));
        }
    }
}
