/*
 * A picker tree node that holds either an event group or a single event type. The group
 * constructor takes explicit ids. The event-type constructor gets a fresh Guid and its parent's
 * Id.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using TreeNode = Brarovo.UI.Common.Controls.DropDownTreeControl.TreeNode;

namespace Brarovo.UI.Common
{
	public class EventTypeNode : TreeNode
	{
		private readonly EventTypeMetadata eventType;
		private readonly EventGroupMetadata groupType;

		public EventTypeNode(Guid? thisId, Guid? parentGuid, EventGroupMetadata groupType, CheckState inMenu)
			: base(thisId, parentGuid, inMenu, groupType.Name)
		{
			this.groupType = groupType;
		}

		public EventTypeNode(TreeNode parentNode, EventTypeMetadata eventType, CheckState inMenu)
			: base(Guid.NewGuid(), parentNode.Id, inMenu, eventType.Name)
		{
			this.eventType = eventType;
		}

		/// <summary>
		/// Only nodes built through the group constructor have a non-null groupType.
		/// </summary>
		public override bool IsGroupNode()
		{
			return groupType != null;
		}

		public EventTypeMetadata EventType
		{
			get { return eventType; }
		}

		public EventGroupMetadata GroupType
		{
			get { return groupType; }
		}
	}
}
