using System.Collections.Generic;
using App.Views;
using MvvmLight4PhoneTest.ViewModel;
using MvvmLight4PhoneTest.ViewModel.configuration;
using Ozeki.VoIP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhoneTool.Tests
{
    public class SipPluginTests
    {
        private static SIPConfigClass Account(string user)
        {
            return new SIPConfigClass { Username = user, AuthorizationName = user, Password = "pw", Domain = "pbx.sip.test", SIPPort = 5060 };
        }

        /// <summary>A second phone on the same registrar that answers every call.</summary>
        private static ISoftPhone AnsweringPhone(string user)
        {
            ISoftPhone phone = SoftPhoneFactory.CreateSoftPhone(20000, 20100);
            IPhoneLine line = phone.CreatePhoneLine(new SIPAccount(true, user, user, user, "pw", "pbx.sip.test", 5060));
            phone.IncomingCall += (s, e) => e.Item.Answer();
            phone.RegisterPhoneLine(line);
            return phone;
        }

        [Fact]
        public void RegisterCallAndDropThroughTheSipPlugin()
        {
            var vm = new SIPViewModel();
            var readiness = new List<bool>();
            vm.OnPluginReadinesEventChanged += (ok, code, reason) => readiness.Add(ok);
            var ended = new List<CallItem>();
            vm.OnCallItemEndedEvent += ended.Add;
            ISoftPhone bob = AnsweringPhone("bob");

            vm.CommandRegister.Execute(Account("alice"));
            Assert.True(vm.PluginReady);
            Assert.Equal(new[] { true }, readiness);
            Assert.StartsWith("[+]Registered to SIP Server:200", vm.PluginRegistrationStatus);

            Assert.True(vm.MakeCall("bob"));
            CallItem call = Assert.Single(vm.CurrentCalls);
            Assert.Equal(CallDirection.Outgoing, call.CallDirection);
            Assert.Equal(CallState2.Connected, call.CallItemState);
            Assert.Equal("bob", call.CalleeID);

            Assert.True(vm.DropCall(call.CallID));
            Assert.Empty(vm.CurrentCalls);
            Assert.Same(call, Assert.Single(ended));
            Assert.Equal(CallState2.Disconnected, call.CallItemState);
            Assert.Contains("Call Ended", vm.Report);

            vm.CommandUnregister.Execute(null);
            bob.Close();
        }

        [Fact]
        public void AnIncomingCallIsListedAndAnswered()
        {
            var vm = new SIPViewModel();
            vm.OnPluginReadinesEventChanged += (ok, code, reason) => { };
            vm.CommandRegister.Execute(Account("carol"));
            ISoftPhone dave = SoftPhoneFactory.CreateSoftPhone(20000, 20100);
            IPhoneLine line = dave.CreatePhoneLine(new SIPAccount(true, "Dave", "dave", "dave", "pw", "pbx.sip.test", 5060));
            dave.RegisterPhoneLine(line);

            IPhoneCall outgoing = dave.CreateCallObject(line, "carol");
            outgoing.Start();
            CallItem call = Assert.Single(vm.CurrentCalls);
            Assert.Equal(CallDirection.Incoming, call.CallDirection);
            Assert.True(call.CanAnswer);

            Assert.True(vm.AnswerCall(call.CallID));
            Assert.Equal(CallState.InCall, outgoing.CallState);
            Assert.Equal(CallState2.Connected, call.CallItemState);
            Assert.Equal("dave", call.CallerID);

            outgoing.HangUp();
            Assert.Empty(vm.CurrentCalls);
            vm.CommandUnregister.Execute(null);
            dave.Close();
        }

        [Fact]
        public void RegistrationWithoutUserNameFails()
        {
            var vm = new SIPViewModel();
            vm.OnPluginReadinesEventChanged += (ok, code, reason) => { };

            vm.CommandRegister.Execute(Account(""));

            Assert.False(vm.PluginReady);
            Assert.Equal("[-]Registration failed, reason given:400 = Bad Request", vm.PluginRegistrationStatus);
            Assert.Contains("[-]Registration to Sip Server has failed:400", vm.Report);
        }

        [Fact]
        public void CallingAnUnregisteredNumberEndsTheCall()
        {
            var vm = new SIPViewModel();
            vm.OnPluginReadinesEventChanged += (ok, code, reason) => { };
            var ended = new List<CallItem>();
            vm.OnCallItemEndedEvent += ended.Add;
            vm.CommandRegister.Execute(Account("erin"));

            vm.MakeCall("nobody");

            Assert.Empty(vm.CurrentCalls);
            Assert.Equal(CallState2.Disconnected, Assert.Single(ended).CallItemState);
            vm.CommandUnregister.Execute(null);
        }
    }
}
