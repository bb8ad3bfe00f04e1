/*
 * Lets the user pick a pair of events by dragging. An event dropped on the first box becomes
 * Event1, and the second box is then refilled with the events that the drag-drop provider returns
 * as following it. Event2 is then chosen from that list or by a further drop. The provider must be
 * assigned through EventsDragDrop before any drop, because both drop handlers call it directly.
 * Visibility changes are passed on to the provider so it can turn dragging on or off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoSpyControl.Common;
using Guard = Brarovo.Framework.Common.Guard;
// ReSharper disable once CheckNamespace
namespace Brarovo.UI.VideoSpyControl
{
    public partial class PanelVideoBy2Events : XtraUserControl
    {
        private IEventsGrigDragDrop eventsDragDrop;
        /// <summary>
        /// Set only by a drop on the first box and returned unchanged by Event1.
        /// </summary>
        private VideoSpyEventHelper event1;
        /// <summary>
        /// Candidates for the second event, and also the list that a drop on the second box is
        /// checked against.
        /// </summary>
        private readonly List<VideoSpyEventHelper> events2 = new List<VideoSpyEventHelper>();

        public PanelVideoBy2Events()
        {
            InitializeComponent();
            comboBoxEvent1.ToolTip = Resources.DropEventString;
        }

        public IEventsGrigDragDrop EventsDragDrop
        {
            get { return eventsDragDrop; }
            set { eventsDragDrop = value; }
        }

        public VideoSpyEventHelper Event1
        {
            [DebuggerStepThrough]
            get { return event1; }
        }

        /// <summary>
        /// Read straight from the second box, so it reflects a choice made in the list as well as
        /// one made by a drop.
        /// </summary>
        public VideoSpyEventHelper Event2
        {
            [DebuggerStepThrough]
            get { return comboBoxEvent2.EditValue as VideoSpyEventHelper; }
        }

        private void comboBoxEvent1_DragDrop(object sender, DragEventArgs e)
        {
            event1 = eventsDragDrop.GetDragEvent(e);
            comboBoxEvent1.EditValue = event1;
            comboBoxEvent2.Enabled = true;
            comboBoxEvent2.AllowDrop = true;
            // The list is rebuilt on every drop so that the second box offers only events after
            // the new first one.
            events2.Clear();
            events2.AddRange(eventsDragDrop.GetEventsAfter(event1, null));
            comboBoxEvent2.Properties.Items.Clear();
            comboBoxEvent2.Properties.Items.AddRange(events2);
            var selected = comboBoxEvent2.EditValue as VideoSpyEventHelper;
            // A previous second choice that still follows the new first event is kept. Otherwise
            // the first candidate is taken, or the box is cleared when there are none.
            if (selected == null || !events2.Contains(selected))
            {
                if (events2.Count > 0)
                {
                    comboBoxEvent2.EditValue = events2[0];
                    return;
                }
            
                comboBoxEvent2.EditValue = null;
                comboBoxEvent2.ToolTip = Resources.DropEventString;
            }
        }

        private void comboBoxEvent1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void PanelVideoBy2Events_VisibleChanged(object sender, EventArgs e)
        {
            // While no provider is set, visibility changes are ignored.
            eventsDragDrop?.SetDradDropAllow(Visible);
        }

        private void comboBoxEvent2_DragDrop(object sender, DragEventArgs e)
        {
            var dropVideoEvent = eventsDragDrop.GetDragEvent(e);
            // A dropped event that is not among the candidates leaves the current second choice
            // unchanged.
            if (dropVideoEvent != null && events2.Contains(dropVideoEvent))
                comboBoxEvent2.EditValue = dropVideoEvent;
        }

        private void comboBoxEvent2_DragOver(object sender, DragEventArgs e)
        {
            // The move effect is offered only while the box is enabled.
            if (comboBoxEvent2.Enabled)
                e.Effect = DragDropEffects.Move;
        }

        private void comboBoxEvent1_EditValueChanged(object sender, EventArgs e)
        {
            comboBoxEvent1.ToolTip = comboBoxEvent1.EditValue is VideoSpyEventHelper videoSpyEvent
                                       ? videoSpyEvent.ToString()
                                       : Resources.DropEventString;
        }

        private void comboBoxEvent2_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxEvent2.ToolTip = comboBoxEvent2.EditValue is VideoSpyEventHelper videoSpyEvent
                                       ? videoSpyEvent.ToString()
                                       : Resources.DropEventString;
        }
    }
}
