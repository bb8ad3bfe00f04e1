using System;
using Brarovo.Configuration.Evotor;
using Brarovo.Data;
using Xunit;

namespace Configuration.Tests
{
    // The rows of the external cash registers tab: the state each register shows.
    public class ExternalCashRegisterTests
    {
        [Fact]
        public void ARegisterWithoutPointOfSaleAsksToBeBoundUntilItIsPaired()
        {
            var register = new CashRegister(Guid.NewGuid()) { Status = CashRegisterConnectingStatus.NotConnected };

            var unbound = new ExternalCashRegisterRecord(register, null, null, false);
            Assert.False(unbound.Enabled);
            Assert.Equal("ExternalCashRegisterNeedBindToPosStatus", unbound.StatusInfo);

            register.Status = CashRegisterConnectingStatus.Connected;
            var paired = new ExternalCashRegisterRecord(register, "123456", DateTime.Today.AddDays(1), false);
            Assert.True(paired.Enabled);
            Assert.True(paired.IsConnected);
            Assert.Equal("ExternalCashRegisterConnectedStatus", paired.StatusInfo);
        }
    }
}
