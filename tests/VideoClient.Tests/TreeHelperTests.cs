namespace VideoClient.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json.Linq;
    using SolneDor.Base.Configuration;
    using SolneDor.ClientUI.TreeHelper;
    using Xunit;

    /// <summary>
    /// The camera tree of the manual reference image comparison, built from the stand-in server's
    /// shipped site.
    /// </summary>
    public class TreeHelperTests : ServerTest
    {
        private ManualReferenceTreeViewModel CreateTree()
        {
            return new ManualReferenceTreeViewModel(Connect().InstallationID);
        }

        private static BaseNodeViewModel Child(BaseNodeViewModel node, string name)
        {
            return ((PathNodeViewModel)node).Children.Single(c => c.Name == name);
        }

        [Fact]
        public void TreeHoldsTheActiveCamerasUnderTheirFoldersWithFoldersFirst()
        {
            ManualReferenceTreeViewModel tree = CreateTree();

            var root = (PathNodeViewModel)tree.Roots.Single();
            Assert.Equal("Installation", root.Name);
            Assert.Equal(new[] { "Building A", "Lobby" }, root.Children.Select(c => c.Name));
            Assert.Equal(new[] { "Entrance", "Parking" }, ((PathNodeViewModel)root.Children[0]).Children.Select(c => c.Name));
            Assert.Equal(3, tree.CameraList.Count());
        }

        [Fact]
        public void MarkingAFolderMarksItsCamerasAndLeavesTheRootPartlyMarked()
        {
            ManualReferenceTreeViewModel tree = CreateTree();
            BaseNodeViewModel root = tree.Roots[0];
            BaseNodeViewModel folder = Child(root, "Building A");

            folder.IsMarkedToCompare = true;

            Assert.Equal(2, tree.NumberOfMarkedCameras);
            Assert.Null(root.IsMarkedToCompare);

            Child(folder, "Parking").IsMarkedToCompare = false;

            Assert.Equal(1, tree.NumberOfMarkedCameras);
            Assert.Null(folder.IsMarkedToCompare);
            Assert.Equal(new[] { "Entrance" }, tree.MarkedCameras.Select(c => c.Name));
        }

        [Fact]
        public void SavedMarksAndExpandedFoldersComeBackInTheNextTree()
        {
            ManualReferenceTreeViewModel tree = CreateTree();
            Child(tree.Roots[0], "Lobby").IsMarkedToCompare = true;
            Child(tree.Roots[0], "Building A").IsExpanded = true;
            tree.Save();

            var again = new ManualReferenceTreeViewModel((Guid)Site["InstallationID"]);

            Assert.Equal(new[] { "Lobby" }, again.MarkedCameras.Select(c => c.Name));
            Assert.Equal(1, again.NumberOfMarkedCameras);
            Assert.True(Child(again.Roots[0], "Building A").IsExpanded);
            Assert.Contains("Building A", ConfigurationManager.Conf.ManualReferenceImageComparisonLastExpandedTree);
        }

        [Fact]
        public void CamerasInADisabledFolderAreLeftOut()
        {
            Entity("Building A")["Enabled"] = false;

            ManualReferenceTreeViewModel tree = CreateTree();

            Assert.Equal(new[] { "Lobby" }, tree.CameraList.Select(c => c.Name));
        }

        [Fact]
        public void BranchHangsUnderItsBranchGroupBeforeTheFolders()
        {
            var entities = (JArray)Site["Entities"];
            entities.Add(new JObject { ["ID"] = 2000, ["Name"] = "Branch North", ["Type"] = 40, ["ParentID"] = 1000 });
            entities.Add(new JObject { ["ID"] = 2001, ["Name"] = "Gate", ["Type"] = 11, ["ParentID"] = 2000 });
            ((JArray)Site["BranchGroups"]).Add(new JObject { ["GroupID"] = 900, ["Name"] = "North", ["ParentGroupID"] = 1000, ["BranchIDs"] = new JArray(2000) });

            ManualReferenceTreeViewModel tree = CreateTree();

            BaseNodeViewModel groupNode = ((PathNodeViewModel)tree.Roots[0]).Children[0];
            Assert.Equal("North", groupNode.Name);
            Assert.Equal("Gate", Child(Child(groupNode, "Branch North"), "Gate").Name);
        }

        [Fact]
        public void AcceptedAndRejectedExcludeEachOtherAndCountACameraOnce()
        {
            ManualReferenceTreeViewModel tree = CreateTree();
            CameraNodeViewModel camera = tree.CameraList.First();

            camera.IsAccepted = true;
            camera.IsRejected = true;

            Assert.False(camera.IsAccepted);
            Assert.Equal(1, tree.NumberOfProcessedCamerasCameras);
        }
    }
}
