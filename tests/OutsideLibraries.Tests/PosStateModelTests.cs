using Brarovo.UI.MidaRex;
using Quarimex.Pos.Contracts.Data;
using Xunit;

namespace OutsideLibraries.Tests
{
    /// <summary>
    /// The loyalty POS diagnostics turn the POS server's ping answer into the shown state.
    /// </summary>
    public class PosStateModelTests
    {
        [Fact]
        public void PingAnswerIsShownAsTheState()
        {
            var ping = new PingResult { IsOffline = true, IsRabbitMqAvailable = true, IsLatestVersion = false, LastSyncError = "timeout" };

            var state = new PosStateModel(ping, "https://127.0.0.1:9010/pos/");

            Assert.True(state.Available);
            Assert.False(state.IsOnline);
            Assert.True(state.RabbitMqAvailable);
            Assert.False(state.IsLastVersion);
            Assert.Equal("timeout", state.LastSyncError);
            Assert.Equal("https://127.0.0.1:9010/pos/About/LastPosVersionDownloadLink", state.LastVersionDownloadLink);
        }

        [Fact]
        public void NoAnswerMeansNotAvailable()
        {
            var state = new PosStateModel(null, "http://127.0.0.1/");

            Assert.False(state.Available);
            Assert.Null(state.IsOnline);
        }
    }
}
