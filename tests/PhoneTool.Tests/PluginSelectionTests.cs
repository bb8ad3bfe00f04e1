using App.Views;
using MvvmLight4PhoneTest.ViewModel;
using PTM.Atapi;
using Xunit;

namespace PhoneTool.Tests
{
    public class PluginSelectionTests
    {
        [Fact]
        public void TheFirstAttachedPluginDrivesTheDialerAndADroppedOneLeaves()
        {
            TapiProvider.Clear();
            var vm = new MainViewModel();
            vm.AtapiViewModelInstance = new ATAPIViewModel();
            vm.AttachPlugin(vm.AtapiViewModelInstance);
            vm.SIPViewModelInstance = new SIPViewModel();
            vm.AttachPlugin(vm.SIPViewModelInstance);
            Assert.Same(vm.AtapiViewModelInstance, vm.LinePluginInterface);
            Assert.Equal(2, vm.AttachedPlugins.Count);

            vm.AtapiViewModelInstance = null;

            Assert.Same(vm.SIPViewModelInstance, Assert.Single(vm.AttachedPlugins));
            Assert.Same(vm.SIPViewModelInstance, vm.LinePluginInterface);
        }

        [Fact]
        public void AttachingTwiceKeepsOneEntry()
        {
            var vm = new MainViewModel();
            var sip = new SIPViewModel();

            vm.AttachPlugin(sip);
            vm.AttachPlugin(sip);

            Assert.Single(vm.AttachedPlugins);
        }

        [Fact]
        public void TheLineTestFailsWithoutAReadyPlugin()
        {
            var vm = new SipPageViewModel { DialNumber = "100" };
            vm.AttachPlugin(new SIPViewModel());

            vm.hx();
            vm.EvaluateTesting.Execute(null);

            Assert.Equal(CallResult.Failed, vm.TestResult);
        }
    }
}
