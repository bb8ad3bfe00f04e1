namespace SolneDor.Controls.ViewModels.TreeViews
{
    using System.Collections.Generic;
    using System.Linq;
    using SolneDor.Base;
    using SolneDor.BusinessLogic;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// A tree of the user's entities with its search box: the root of each connected installation
    /// with the entities below it that the user holds a right on and the folders that lead to them.
    /// </summary>
    public class UserEntityTreeViewModel : BaseViewModel
    {
        public UserEntityTreeViewModel()
        {
            InstallationManager manager = InstallationManager.GetInstance();
            Roots = manager.GetInstallationIDs().Select(manager.GetInstallation).Where(i => i != null)
                .Select(i => CreateNode(i.EntityAgent.GetRootEntity())).ToList();
            Roots.ForEach(root => root.IsExpanded = true);
            SearchViewModel = new TreeSearchViewModel(Roots);
        }

        public List<EntityNodeViewModel> Roots { get; private set; }

        public TreeSearchViewModel SearchViewModel { get; private set; }

        private static EntityNodeViewModel CreateNode(LightweightEntity entity)
        {
            var node = new EntityNodeViewModel(entity);
            foreach (LightweightEntity child in entity.GetLogicalChildren())
            {
                EntityNodeViewModel childNode = CreateNode(child);
                if (childNode.Children.Count > 0 || child.CurrentUserHasRight(RightType.Read) || child.CurrentUserHasRight(RightType.Manage))
                {
                    node.Children.Add(childNode);
                }
            }
            return node;
        }
    }
}
