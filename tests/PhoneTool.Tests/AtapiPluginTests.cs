using System.Linq;
using App.Views;
using MvvmLight4PhoneTest.ViewModel;
using PTM.Atapi;
using Xunit;

namespace PhoneTool.Tests
{
    public class AtapiPluginTests
    {
        public AtapiPluginTests()
        {
            TapiProvider.Clear();
        }

        [Fact]
        public void ListsTheTapiLinesAndOpensOne()
        {
            TapiProvider.AddLine("Modem 1");
            TapiProvider.AddLine("PBX line 2");

            var vm = new ATAPIViewModel();

            Assert.Equal(new[] { "Modem 1", "PBX line 2" }, vm.DetectedTAPILinesObjects.Select(l => l.LineName));
            Assert.All(vm.DetectedTAPILinesObjects, l => Assert.False(l.LineRegisterred));

            vm.CommandRegister.Execute("PBX line 2");
            Assert.True(vm.PluginReady);
            Assert.Equal("[+]Registered - PBX line 2 - Success!", vm.PluginRegistrationStatus);

            vm.Shutdown();
            Assert.False(vm.PluginReady);
            Assert.StartsWith("[I]Unregistered - PBX line 2", vm.PluginRegistrationStatus);
        }

        [Fact]
        public void OpeningAnUnknownLineFails()
        {
            TapiProvider.AddLine("Modem 1");
            var vm = new ATAPIViewModel();

            vm.CommandRegister.Execute("Modem 9");

            Assert.False(vm.PluginReady);
            Assert.Equal("[-]Line Modem 9 - Registration failed", vm.PluginRegistrationStatus);
        }

        [Fact]
        public void NoProviderLinesGiveAnEmptyList()
        {
            var vm = new ATAPIViewModel();

            Assert.Empty(vm.DetectedTAPILinesObjects);
        }

        [Fact]
        public void AnOfferedCallIsAnsweredAndDropped()
        {
            TapiLine line = TapiProvider.AddLine("Modem 1");
            var vm = new ATAPIViewModel();
            vm.CommandRegister.Execute("Modem 1");

            line.Offer("0301234567", "Caller");
            CallItem call = Assert.Single(vm.CurrentCalls);
            Assert.Equal(CallState2.Offering, call.CallItemState);
            Assert.Equal("0301234567", call.CallerID);

            Assert.True(vm.AnswerCall("0"));
            Assert.Equal(CallState2.Connected, call.CallItemState);

            Assert.True(vm.DropCall(call.CallID));
            Assert.Empty(vm.CurrentCalls);
            Assert.Equal(CallState2.Disconnected, call.CallItemState);
        }

        [Fact]
        public void AnsweringAnUnknownCallIsRefused()
        {
            TapiProvider.AddLine("Modem 1");
            var vm = new ATAPIViewModel();
            vm.CommandRegister.Execute("Modem 1");

            Assert.False(vm.AnswerCall("42"));
        }
    }
}
