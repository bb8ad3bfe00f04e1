namespace VideoClient.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Newtonsoft.Json.Linq;
    using SolneDor.Base;
    using SolneDor.BusinessLogic;
    using SolneDor.BusinessLogic.HeavyweightEvents;
    using SolneDor.Controls;
    using SolneDor.Controls.ViewModels;
    using SolneDor.Controls.ViewModels.TreeViews;
    using Xunit;

    /// <summary>
    /// Commands of the client's windows and the calls they make, behind the licence gate.
    /// </summary>
    public class CommandTests : ServerTest
    {
        [Fact]
        public void ProfileDialogGivesTheLoginTheProfileTheUserPicks()
        {
            ((JArray)Site["Users"][0]["Profiles"]).Add(new JObject { ["Name"] = "Night shift", ["InactivityLogoff"] = true });
            Func<ProfileViewModel, bool?> window = MenuCommands.ShowProfileWindow;
            // The user picks the second profile in the window and confirms with OK.
            MenuCommands.ShowProfileWindow = viewModel =>
            {
                viewModel.SelectedProfile = viewModel.Profiles.Single(p => p.Name == "Night shift");
                return true;
            };
            try
            {
                var info = LoginInfo("admin", "admin");
                info.GetProfile = MenuCommands.ShowProfileDialog;
                InstallationManager.GetInstance().Init(info);
            }
            finally
            {
                MenuCommands.ShowProfileWindow = window;
            }

            Profile profile = InstallationManager.GetInstance().InstallationsWithLicenseProblems[0].Item1.EventAgent.GetCurrentUserProfile();
            Assert.Equal("Night shift", profile.Name);
            Assert.True(profile.InactivityLogoff);
        }

        [Fact]
        public void UserEntityTreeHoldsTheCamerasTheUserMayRead()
        {
            Site["Users"][0]["ReadableEntities"] = new JArray(1002, 1004);
            Connect();

            UserEntityTreeViewModel tree = new VmsMainWindowViewModel().SurveillenceTree;

            EntityNodeViewModel root = tree.Roots.Single();
            Assert.Equal("Installation", root.Name);
            Assert.Equal(new[] { "Building A", "Lobby" }, root.Children.Select(c => c.Name));
            Assert.Equal(new[] { "Entrance" }, root.Children[0].Children.Select(c => c.Name));
        }

        [Fact]
        public void TreeSearchShowsTheMatchingCamerasUnderTheirExpandedFolders()
        {
            Connect();
            UserEntityTreeViewModel tree = new VmsMainWindowViewModel().ArchiveTree;

            tree.SearchViewModel.SearchText = "park";
            tree.SearchViewModel.SearchCommand.Execute(null);

            Assert.Equal(new[] { "Installation", "Building A", "Parking" }, Visible(tree.Roots));
            Assert.True(tree.Roots[0].Children[0].IsExpanded);

            tree.SearchViewModel.SearchText = string.Empty;
            tree.SearchViewModel.SearchCommand.Execute(null);

            Assert.Equal(5, Visible(tree.Roots).Count());
        }

        [Fact]
        public void HelpCommandOpensTheTopicsHelpPage()
        {
            // The page is a script here, so the system runs it when it opens the page.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help");
            string page = Path.Combine(folder, "0071000.html");
            Directory.CreateDirectory(folder);
            File.WriteAllText(page, "#!/bin/sh\ntouch \"$0.opened\"\n");
            Process.Start("chmod", "+x \"" + page + "\"").WaitForExit();
            try
            {
                new ApplicationViewModel().ShowHelpCommand.Execute("0071000");

                Assert.True(SpinWait.SpinUntil(() => File.Exists(page + ".opened"), 10000));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AnnouncedArchiveOperationIsKeptByTheServer()
        {
            InstallationFacade installation = Connect();
            LightweightEntity lobby = InstallationManager.GetLightweightEntity(installation.InstallationID, 1004);

            installation.EventAgent.Announce(new VideoSourceArchiveOperation
            {
                InstallationID = installation.InstallationID,
                EventID = InstallationManager.GetNextId(installation.InstallationID),
                Time = DateTime.Now,
                CauseID = installation.AuthAgent.CurrentUserID,
                SolneDorUser = installation.AuthAgent.GetCurrentUserName(),
                SourceID = lobby.ID,
                VideoSourceName = lobby.Name
            });

            JToken kept = KeptEvents().Single();
            Assert.Equal("VideoSourceArchiveOperation", (string)kept["Type"]);
            Assert.Equal("Lobby", (string)kept["Event"]["VideoSourceName"]);
            Assert.Equal("admin", (string)kept["Event"]["SolneDorUser"]);
        }

        [Fact]
        public void LprEventIsSentToTheServerWhichKeepsIt()
        {
            InstallationFacade installation = Connect();
            var lprEvent = new LPREventData("", -1L, "", 999L, -1L, 12345L, "HD-GS 700H", "MyTestList", 23456L, TimeConversion.NowAsLong,
                "MyLPRModule", "MyLPRCamera", 50, false, -1, CountryCode.Germany) { LaneName = "MyLPRLaneName" };

            Assert.True(installation.RecognitionAgent.TrySendLPREventData(lprEvent));

            JToken kept = KeptEvents().Single();
            Assert.Equal("LPREventData", (string)kept["Type"]);
            Assert.Equal("HD-GS 700H", (string)kept["Event"]["Plate"]);
        }

        private static IEnumerable<string> Visible(IEnumerable<EntityNodeViewModel> nodes)
        {
            return nodes.Where(n => n.IsVisible).SelectMany(n => new[] { n.Name }.Concat(Visible(n.Children)));
        }

        private JArray KeptEvents()
        {
            return (JArray)JObject.Parse(File.ReadAllText(SiteFile))["Events"];
        }
    }
}
