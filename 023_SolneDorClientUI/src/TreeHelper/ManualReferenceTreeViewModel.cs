namespace SolneDor.ClientUI.TreeHelper
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using SolneDor.Base;
    using SolneDor.Base.Configuration;
    using SolneDor.BusinessLogic;
    using SolneDor.BusinessLogic.HeavyweightEntities;
    using SolneDor.Controls.ViewModels;
    using SolneDor.ImageResources;

    #endregion

    /// <summary>
    /// Viewmodel for a tree
    /// </summary>
    public class ManualReferenceTreeViewModel : BaseViewModel, IDisposable
    {
        #region staticfields

        /// <summary>
        /// Only Info messages are logged, and only for a missing branch-group relation or parent
        /// group.
        /// </summary>
        private static readonly ILogger Log = LoggerFactory.GetLogger(typeof (ManualReferenceTreeViewModel));

        /// <summary>
        /// The size of the picture that should be used in the tree
        /// </summary>
        private static readonly int ImageSize = 16;

        #endregion

        #region fields

        private readonly List<CameraNodeViewModel> _cameraListProperty;
        private readonly IEntityAgent _entityAgent;
        private HashSet<string> _expandedNodeCollection;
        private HashSet<long> _markedNodeCollection;
        private int _numberOfMarkedCamerasProperty;
        private int _numberOfProcessedCamerasProperty;

        #endregion

        #region constructors

        /// <summary>
        /// initialize the ManualReferenceTreeViewModel
        /// </summary>
        public ManualReferenceTreeViewModel(Guid installationID)
        {
            // The entity agent must be set first, because GetCameras and GetNodeRoot both query
            // it.
            _entityAgent = InstallationManager.GetInstance().GetInstallation(installationID).EntityAgent;

            // The camera list must exist before GetNodeRoot, which builds the tree upward from
            // these nodes. Its breadth-first order is also the order of CameraList.
            _cameraListProperty = GetCameras();

            // This must run before GetNodeRoot, which applies the loaded marks and expanded names
            // to the finished tree.
            LoadUserConfiguration();

            BaseNodeViewModel root = GetNodeRoot();
            Roots = new List<BaseNodeViewModel> { root };
        }

        #endregion

        #region properties

        /// <summary>
        /// The root element of the tree
        /// </summary>
        public List<BaseNodeViewModel> Roots { get; private set; }

        /// <summary>
        /// Number of cameras that are marked for comparison
        /// </summary>
        public int NumberOfMarkedCameras
        {
            get { return _numberOfMarkedCamerasProperty; }
            // The marked count follows change notifications and is never recomputed. It stays
            // right only while each notification reports a real flip of the flag.
            set { SetProperty(ref _numberOfMarkedCamerasProperty, value, "NumberOfMarkedCameras"); }
        }

        public int NumberOfProcessedCamerasCameras
        {
            get { return _numberOfProcessedCamerasProperty; }
            // The name string must match the property name exactly, or bindings never see the
            // update.
            set { SetProperty(ref _numberOfProcessedCamerasProperty, value, "NumberOfProcessedCamerasCameras"); }
        }

        /// <summary>
        ///     The list all marked cameras.
        /// </summary>
        public IEnumerable<CameraNodeViewModel> MarkedCameras
        {
            get
            {
                // A null (partial) state counts as unmarked.
                return
                    CameraList.Where(
                        camera => camera.IsMarkedToCompare != null && (bool)camera.IsMarkedToCompare);
            }
        }

        /// <summary>
        /// The list of all marked cameras in reverse order
        /// </summary>
        public IEnumerable<CameraNodeViewModel> ReverseMarkedCameras
        {
            get
            {
                return
                    CameraListBackwards.Where(
                        camera => camera.IsMarkedToCompare != null && (bool)camera.IsMarkedToCompare);
            }
        }

        /// <summary>
        /// All visible and active cameras.
        /// </summary>
        public IEnumerable<CameraNodeViewModel> CameraList
        {
            get { return _cameraListProperty; }
        }

        /// <summary>
        /// List of all visible and active cameras in reverse order.
        /// </summary>
        public IEnumerable<CameraNodeViewModel> CameraListBackwards
        {
            // This is a lazy iterator over the live list, so each enumeration reflects the current
            // contents.
            get
            {
                for (int i = _cameraListProperty.Count - 1; i >= 0; i--)
                {
                    yield return _cameraListProperty[i];
                }
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// When disposed, the entity agent will be disposed.
        /// </summary>
        public void Dispose()
        {
            _entityAgent.Dispose();
        }

        /// <summary>
        /// Returns the number of branches at the start of the child list. A new branch group goes
        /// right after them. Example: [Branch, Branch, Folder, Camera] gives 2.
        /// </summary>
        private static int GetIndexForBranchGroup(PathNodeViewModel parentNode)
        {
            return parentNode.Children.TakeWhile(childNode => childNode.NodeType == EntityType.BG_BRANCH).Count();
        }

        /// <summary>
        /// Returns the index of the first camera, or Count if there is none. Example: [Folder,
        /// Camera, Camera] gives 1, so a new folder lands before the cameras.
        /// </summary>
        private static int GetInsertionIndexForFolders(PathNodeViewModel parent)
        {
            return parent.Children.TakeWhile(childNode => !(childNode is CameraNodeViewModel)).Count();
        }

        /// <summary>
        /// Expands all path nodes whose names are in the expanded node collection.
        /// </summary>
        private void SetExpandedMarksForPathNodes(Dictionary<long, PathNodeViewModel> pathsDictionary)
        {
            // Nodes are matched by name, not by id, so every folder sharing a remembered name is
            // expanded.
            foreach (
                PathNodeViewModel node in
                    pathsDictionary.Values.Where(node => _expandedNodeCollection.Contains(node.Name)))
            {
                node.IsExpanded = true;
            }
        }

        /// <summary>
        /// Sets the marked flags of all ids in the marked id collection.
        /// </summary>
        private void SetMarkedFlagsForCameraNodes()
        {
            // This relies on each camera's Parent already being linked, because the camera setter
            // passes the change to its parent. Each new mark also raises NumberOfMarkedCameras.
            foreach (CameraNodeViewModel camera in CameraList.Where(camera => _markedNodeCollection.Contains(camera.Id)))
            {
                camera.IsMarkedToCompare = true;
            }
        }

        /// <summary>
        /// Loads the last expanded nodes and the last marked cameras from the configuration
        /// </summary>
        private void LoadUserConfiguration()
        {
            Configuration conf = ConfigurationManager.Conf;
            // HashSet drops duplicates. A null configuration list throws ArgumentNullException
            // here.
            _expandedNodeCollection = new HashSet<string>(conf.ManualReferenceImageComparisonLastExpandedTree);
            _markedNodeCollection = new HashSet<long>(conf.ManualReferenceImageComparisonLastCheckedCameras);
        }

        /// <summary>
        /// calculates the path to home
        /// </summary>
        private BaseNodeViewModel GetNodeRoot()
        {
            // Builds the tree bottom-up. Each queued node looks up its logical parent, and any
            // parent not yet known is created and queued so its own parent is resolved later.
            // Branch groups are seeded up front from the relation.
            var queue = new Queue<BaseNodeViewModel>(_cameraListProperty);

            BranchGroupRelation branchRelations = GetBranchRelations();

            Dictionary<long, PathNodeViewModel> pathsDictionary = GetAllBranchGroups(branchRelations);
            // Group ids share this dictionary with entity ids, so a coinciding id would make an
            // entity look already resolved.
            long homeID = _entityAgent.GetRootEntity().ID;

            while (queue.Count > 0)
            {
                long parentID = queue.Peek().ParentId;

                // if we have already found the parent
                if (pathsDictionary.ContainsKey(parentID))
                {
                    BaseNodeViewModel taskChild = queue.Dequeue();
                    PathNodeViewModel parentNode = pathsDictionary[parentID];

                    // if it is a branch, link it to its branch group
                    if (taskChild.NodeType == EntityType.BG_BRANCH)
                    {
                        // A branch hangs under its branch group, never under its logical parent.
                        LinkBranchParentToRoot(pathsDictionary, branchRelations, taskChild);
                    }
                    else
                    {
                        var pathChild = taskChild as PathNodeViewModel;
                        if (pathChild != null)
                        {
                            // Folders should always be on top of the cameras
                            // danger, this functions assume that folders and cameras never get other types
                            int insertionIndex = GetInsertionIndexForFolders(parentNode);
                            // Folders are inserted before the first camera, and cameras are
                            // appended, so folders stay above cameras.
                            parentNode.Children.Insert(insertionIndex, pathChild);
                        }
                        else
                        {
                            parentNode.Children.Add(taskChild);
                        }
                        taskChild.Parent = parentNode;
                    }
                }
                else
                {
                    // otherwise create parent node and put to queue
                    // that means processing parent node next time
                    LightweightEntity parent = _entityAgent.GetLightweightEntity(parentID);
                    var pathParent = new PathNodeViewModel(parent.ID, parent.Name, parent.Type,
                        parent.LogicalParentID, new ImageIdentifier(parent.InstallationID, parent.MediaID,
                            ImageSize));

                    // Each id is created once, so each path node is queued at most once and the
                    // loop ends.
                    pathsDictionary.Add(pathParent.Id, pathParent);

                    // to prevent wrong linked branches
                    if (queue.Peek().NodeType == EntityType.BG_BRANCH)
                    {
                        // The branch is not dequeued here. On the next pass its parent id is
                        // known, so the first branch dequeues it, and LinkBranchParentToRoot
                        // returns at once if a parent is already set.
                        LinkBranchParentToRoot(pathsDictionary, branchRelations, queue.Peek());
                    }
                    // Link child directly to parent
                    else
                    {
                        queue.Peek().Parent = pathParent;
                        pathParent.Children.Add(queue.Dequeue());
                    }

                    // The home node has no parent, but also doesn't need to be traversed anyway
                    if (parentID != homeID)
                    {
                        // enqueue new "child" to allow processing it's parents
                        queue.Enqueue(pathParent);
                    }
                }
            }

            // Hooks are attached before expanded marks are applied. The resulting notifications
            // only re-add names that are already in the set.
            HookExpandedChangeForPathNodes(pathsDictionary);

            // mark the white list camera nodes
            SetMarkedFlagsForCameraNodes();

            // mark the expanded white list folder nodes
            SetExpandedMarksForPathNodes(pathsDictionary);

            if (pathsDictionary.ContainsKey(homeID))
            {
                return pathsDictionary[homeID];
            }

            // This is reached when no camera path led to home, for example when no active
            // permitted camera exists. An empty, unhooked home node is returned.
            LightweightEntity entity = _entityAgent.GetLightweightEntity(homeID);
            return new PathNodeViewModel(entity.ID, entity.Name, entity.Type, entity.LogicalParentID,
                new ImageIdentifier(entity.InstallationID, entity.MediaID, ImageSize));
        }

        private void HookExpandedChangeForPathNodes(Dictionary<long, PathNodeViewModel> pathsDictionary)
        {
            foreach (PathNodeViewModel node in pathsDictionary.Values)
            {
                node.PropertyChanged += OnExpandedChanged;
            }
        }

        /// <summary>
        /// Updates the expanded collection by the newly changed expand state.
        /// </summary>
        private void OnExpandedChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or false state removes the name, so it counts as collapsed.
            if (e.PropertyName == "IsExpanded")
            {
                var node = (PathNodeViewModel)sender;
                if (node.IsExpanded != null && (bool)node.IsExpanded)
                {
                    if (!_expandedNodeCollection.Contains(node.Name))
                    {
                        _expandedNodeCollection.Add(node.Name);
                    }
                }
                else
                {
                    if (_expandedNodeCollection.Contains(node.Name))
                    {
                        _expandedNodeCollection.Remove(node.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Walks up from a branch through its parent groups, attaching each node, until it reaches
        /// a node that already has a parent or the home node. A branch whose chain is broken stays
        /// unattached and does not appear under the root.
        /// </summary>
        private void LinkBranchParentToRoot(Dictionary<long, PathNodeViewModel> pathsDictionary,
            BranchGroupRelation branchRelations, BaseNodeViewModel currnetNode)
        {
            const string methodName = "LinkBranchParentToRoot";

            // Check if root node is already set at branch node
            if (currnetNode.Parent != null)
            {
                return;
            }

            BaseNodeViewModel currentNode = currnetNode;

            long homeID = _entityAgent.GetRootEntity().ID;
            while (currentNode.Parent == null && currentNode.Id != homeID)
            {
                // get parent group to the current branch
                var parentGroupID = currentNode.NodeType == EntityType.BG_BRANCH
                    ? branchRelations.GetParentGroupIDForBranch(currentNode.Id)
                    : branchRelations.GetParentGroupIDForGroup(currentNode.Id);

                PathNodeViewModel firstParentGroupNode;
                if (!pathsDictionary.TryGetValue(parentGroupID, out firstParentGroupNode))
                {
                    Log.Info(methodName, "couldn't find parent branch group");
                    return;
                }

                currentNode.Parent = firstParentGroupNode;

                if (currentNode.NodeType == EntityType.BG_BRANCHGROUP)
                {
                    // Within a parent, branches come first, with the newest at index 0, and branch
                    // groups follow directly after them.
                    int insertionPosition = GetIndexForBranchGroup(firstParentGroupNode);
                    firstParentGroupNode.Children.Insert(insertionPosition, currentNode);
                }
                else
                {
                    // insert the current Node first to keep cameras and folder order.
                    firstParentGroupNode.Children.Insert(0, currentNode);
                }

                currentNode = firstParentGroupNode;
            }
        }

        private BranchGroupRelation GetBranchRelations()
        {
            const string methodName = "GetBranchRelations";

            MethodResult<BranchGroupRelation> branchRelationsResult =
                BranchGroupManager.LoadBranchGroupRelation(_entityAgent.InstallationID);
            // Both a failed load and an empty result give null.
            if (branchRelationsResult.Result != Error.OK)
            {
                Log.Info(methodName, "couldn't get the BranchGroupRelation-Entity from the server.");
                return null;
            }

            BranchGroupRelation branchRelations = branchRelationsResult.ReturnValue;
            if (branchRelations == null)
            {
                Log.Info(methodName, "no BranchGroupRelation-Entity retrieved from the server.");
                return null;
            }

            return branchRelations;
        }

        private Dictionary<long, PathNodeViewModel> GetAllBranchGroups(BranchGroupRelation branchRelations)
        {
            var branchGroupDictionary = new Dictionary<long, PathNodeViewModel>();

            foreach (BranchGroupRelationGroupEntry parent in branchRelations.GroupEntries)
            {
                // Add throws on a duplicate GroupID. Every group gets the folder image instead of
                // its own media.
                branchGroupDictionary.Add(parent.GroupID,
                    new PathNodeViewModel(parent.GroupID, parent.Name, EntityType.BG_BRANCHGROUP,
                        parent.ParentGroupID, new ImageIdentifier(branchRelations.InstallationID,
                            (long)EntityType.Folder, ImageSize)));
            }
            return branchGroupDictionary;
        }

        /// <summary>
        /// Get the list of cameras with their path to home
        /// </summary>
        private List<CameraNodeViewModel> GetCameras()
        {
            // preprocessing
            LightweightEntity root = _entityAgent.GetRootEntity();
            // Breadth-first walk of logical children from the root. Only folders and branches are
            // descended into, so cameras below any other entity type are never found.
            var queue = new Queue<LightweightEntity>();
            queue.Enqueue(root);

            var cameraList = new List<CameraNodeViewModel>();
            while (queue.Count > 0)
            {
                LightweightEntity current = queue.Dequeue();
                foreach (LightweightEntity child in current.GetLogicalChildren())
                {
                    // A camera needs its own and its inherited enabled flag, plus read or manage
                    // right.
                    if (child.IsEqualOrSubtypeOf(EntityType.VideoSource) &&
                        IsActive(child)
                        )
                    {
                        if (child.CurrentUserHasRight(RightType.Read) || child.CurrentUserHasRight(RightType.Manage))
                        {
                            CameraNodeViewModel viewModel = CreateCameraNode(child);
                            cameraList.Add(viewModel);
                        }
                    }
                    // Add only folder and branch
                    else if (child.Type == EntityType.Folder || child.Type == EntityType.BG_BRANCH)
                    {
                        queue.Enqueue(child);
                    }
                }
            }
            return cameraList;
        }

        /// <summary>
        /// creates a new camera node
        /// </summary>
        private CameraNodeViewModel CreateCameraNode(LightweightEntity child)
        {
            var pathChild = new CameraNodeViewModel(child.ID, child.Name, child.Type,
                child.LogicalParentID,
                new ImageIdentifier(child.InstallationID, child.MediaID, ImageSize), child);

            // Only camera nodes feed the two counters. Path nodes are not hooked here.
            pathChild.PropertyChanged += OnMarkedChanged;
            pathChild.PropertyChanged += OnComparisonChanged;

            return pathChild;
        }

        /// <summary>
        /// update numberOfProcessedCameras, if a camera has just entered the accepted or revoked state
        /// and if it hasn't been in this state yet
        /// </summary>
        private void OnComparisonChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsAccepted" || e.PropertyName == "IsRejected")
            {
                CameraNodeViewModel child = (CameraNodeViewModel)sender;
                // The flag lives on the node, so switching between accepted and rejected counts a
                // camera only once.
                if (child.IsFirstTimeComparison)
                {
                    NumberOfProcessedCamerasCameras++;
                    child.IsFirstTimeComparison = false;
                }
            }
        }

        /// <summary>
        /// Updates the number of checked cameras if a camera becomes marked to compare or not
        /// </summary>
        private void OnMarkedChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsMarkedToCompare")
            {
                CameraNodeViewModel child = (CameraNodeViewModel)sender;
                // A null state changes neither count.
                if (child.IsMarkedToCompare != null && (bool)child.IsMarkedToCompare)
                {
                    NumberOfMarkedCameras++;
                }
                else if (child.IsMarkedToCompare != null && !(bool)child.IsMarkedToCompare)
                {
                    NumberOfMarkedCameras--;
                }
            }
        }

        /// <summary>
        /// checks if a camera is active
        /// </summary>
        private bool IsActive(LightweightEntity cameraEntity)
        {
            return cameraEntity.Enabled && cameraEntity.InheritedEnabled;
        }

        /// <summary>
        /// Saves the expanded nodes and the marked cameras
        /// </summary>
        public void Save()
        {
            Configuration conf = ConfigurationManager.Conf;
            // Names that were loaded but are not in the tree stay in the set and are written back
            // again.
            conf.ManualReferenceImageComparisonLastExpandedTree = _expandedNodeCollection.ToList();
            // Marks are taken from the current node state, not from the loaded set.
            conf.ManualReferenceImageComparisonLastCheckedCameras =
                CameraList.Where(camera => camera.IsMarkedToCompare != null && (bool)camera.IsMarkedToCompare).Select(
                    camera => camera.Id).ToList();
        }

        #endregion
    }
}
