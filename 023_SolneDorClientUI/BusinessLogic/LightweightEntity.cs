namespace SolneDor.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using SolneDor.Base;

    /// <summary>
    /// An entity of an installation as the tree and the lists show it: id, name, type, logical parent,
    /// status and enabled flags. Children are fetched through the entity agent.
    /// </summary>
    public class LightweightEntity : INotifyPropertyChanged
    {
        public const string StatusPropertyName = "Status";
        public const string InheritedStatusPropertyName = "InheritedStatus";

        private static readonly Dictionary<EntityType, EntityType> BaseTypes = new Dictionary<EntityType, EntityType>
        {
            { EntityType.CameraEntity, EntityType.VideoSource }
        };

        private readonly EntityAgent _agent;
        private int _status;
        private int _inheritedStatus;

        public LightweightEntity(EntityAgent agent, long id, string name, EntityType type, long logicalParentId, long mediaId)
        {
            _agent = agent;
            ID = id;
            Name = name;
            Type = type;
            LogicalParentID = logicalParentId;
            MediaID = mediaId;
            Enabled = true;
            InheritedEnabled = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public long ID { get; private set; }
        public string Name { get; private set; }
        public EntityType Type { get; private set; }
        public long LogicalParentID { get; private set; }
        public long MediaID { get; private set; }

        public Guid InstallationID
        {
            get { return _agent.InstallationID; }
        }

        public bool Enabled { get; set; }

        /// <summary>
        /// All logical parents are enabled.
        /// </summary>
        public bool InheritedEnabled { get; set; }

        /// <summary>
        /// Own status; negative is an error.
        /// </summary>
        public int Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged(StatusPropertyName);
                }
            }
        }

        /// <summary>
        /// Worst status of the children; negative is an error.
        /// </summary>
        public int InheritedStatus
        {
            get { return _inheritedStatus; }
            set
            {
                if (_inheritedStatus != value)
                {
                    _inheritedStatus = value;
                    OnPropertyChanged(InheritedStatusPropertyName);
                }
            }
        }

        public List<LightweightEntity> GetLogicalChildren()
        {
            return _agent.GetLogicalChildren(ID);
        }

        public bool IsEqualOrSubtypeOf(EntityType type)
        {
            EntityType current = Type;
            while (true)
            {
                if (current == type)
                {
                    return true;
                }
                if (!BaseTypes.TryGetValue(current, out current))
                {
                    return false;
                }
            }
        }

        public bool CurrentUserHasRight(RightType right)
        {
            return _agent.CurrentUserHasRight(this, right);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
