namespace SolneDor.Controls.ViewModels.TreeViews
{
    using System.Collections.Generic;
    using SolneDor.BusinessLogic;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// An entity of a user's entity tree with the child nodes the user may see. A search hides the
    /// node when it finds neither the node nor a node below it.
    /// </summary>
    public class EntityNodeViewModel : BaseViewModel, INode
    {
        private bool? _isExpanded = false;
        private bool _isVisible = true;

        public EntityNodeViewModel(LightweightEntity entity)
        {
            Entity = entity;
            Children = new List<EntityNodeViewModel>();
        }

        public LightweightEntity Entity { get; private set; }

        public string Name
        {
            get { return Entity.Name; }
        }

        public List<EntityNodeViewModel> Children { get; private set; }

        public bool? IsExpanded
        {
            get { return _isExpanded; }
            set { SetProperty(ref _isExpanded, value, "IsExpanded"); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { SetProperty(ref _isVisible, value, "IsVisible"); }
        }
    }
}
