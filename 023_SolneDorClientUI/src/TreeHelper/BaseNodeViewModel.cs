/*
 * Holds the state shared by every tree node: an id, name and image fixed at construction, a
 * settable parent link and parent id, and an expansion flag. Subclasses decide how marking for
 * comparison and selection behave. SetMarkInternally lets a parent change a child's mark without
 * going through the child's public setter.
 */
namespace SolneDor.ClientUI.TreeHelper
{
    #region Usings


    using SolneDor.Base;
    using SolneDor.Controls.ViewModels;
    using SolneDor.ImageResources;

    #endregion

    /// <summary>
    /// The base class for every node in the tree
    /// </summary>
    public abstract class BaseNodeViewModel : BaseViewModel, INode
    {
        #region fields

        private readonly long _id;
        private readonly ImageIdentifier _image;
        private readonly string _name;

        #endregion

        #region constructors

        /// <summary>
        /// creates a new base node
        /// </summary>
        protected BaseNodeViewModel(long id, string name, EntityType nodeType, long parentId, ImageIdentifier image)
        {
            _id = id;
            _name = name;
            _image = image;
            NodeType = nodeType;
            ParentId = parentId;
        }
        #endregion

        #region properties

        /// <summary>
        /// The name of the node
        /// </summary>
        public string Name { get { return _name; } }
        public long Id { get { return _id; } }
        public ImageIdentifier Image { get { return _image; } }
        public BaseNodeViewModel Parent { get; set; }
        public abstract bool? IsMarkedToCompare { get; set; }

        /// <summary>
        /// Setting null expands this node and sets the direct parent's IsExpanded to true. Because
        /// the parent receives true rather than null, the base setter reaches only one level up.
        /// Any other value is stored as given.
        /// </summary>
        public virtual bool? IsExpanded
        {
            get
            {
                return IsExpandedWithoutChecks;
            }
            set
            {
                if (value == null)
                {
                    IsExpandedWithoutChecks = true;
                    OnPropertyChanged("IsExpanded");
                    if (Parent != null)
                    {
                        Parent.IsExpanded = true;
                    }
                }
                else
                {
                    IsExpandedWithoutChecks = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }

        /// <summary>
        /// Writing this directly changes the expansion state without raising a change notification
        /// and without touching the parent.
        /// </summary>
        protected bool? IsExpandedWithoutChecks { get; set; }

        public EntityType NodeType { get; protected set; }

        public long ParentId { get; set; }

        public abstract bool IsSelected { get; set; }

        #endregion

        /// <summary>
        /// Changes the mark from code; each override decides whether its children follow.
        /// </summary>
        public abstract void SetMarkInternally(bool value);
    }
}
