/*
 * Shows a wrapping row of buttons: a plain all button first, then one toggle per tag, each
 * initially checked. Clicking a tag or the all button raises SelectionChanged, and CheckedTags and
 * AreAllTagsChecked read the current state. SetCheckedTags changes the checks from code without
 * raising the event. Layout is recomputed on every resize, and the control's height follows the
 * number of rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.GuiCommon.Properties;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.OLAP
{
    public class OlapTagsPanel : XtraUserControl
    {
        private EventSuppressor suppressor = new EventSuppressor();

        public event EventHandler SelectionChanged;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AreAllTagsChecked
        {
            // Also true when there are no tag buttons, since All on an empty sequence returns
            // true.
            get { return Controls.OfType<CheckButton>().All(checkButton => checkButton.Checked); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<string> CheckedTags { get { return Controls.OfType<CheckButton>().Where(checkButton => checkButton.Checked).Select(checkButton => checkButton.Text); }}

        public void Init(IEnumerable<string> tags)
        {
            Graphics g = CreateGraphics();
            Control allButton = new SimpleButton
            {
                Text = Resources.OLAPAllTagName,
                Size = CalcButtonSize(Resources.OLAPAllTagName, g)
            };
            allButton.Click += checkAllButton_Click;
            Controls.Add(allButton);

            foreach (string tag in tags)
            {
                CheckButton checkButton = new CheckButton
                {
                    Text = tag,
                    Checked = true,
                    Size = CalcButtonSize(tag, g)
                };
                checkButton.CheckedChanged += tagButton_Click;
                Controls.Add(checkButton);
            }

            AdjustButtons();
        }

        public void SetCheckedTags(IReadOnlyCollection<string> checkedTags)
        {
            suppressor.Exec(() =>
            {
                foreach (CheckButton checkButton in Controls.OfType<CheckButton>())
                {
                    // A null collection checks every tag; otherwise a tag stays checked only if
                    // its text is in the collection. The loop runs through suppressor.Exec, and
                    // tagButton_Click raises nothing while suppressor.Suppress is true.
                    checkButton.Checked = checkedTags == null || checkedTags.Contains(checkButton.Text);
                }
            });
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AdjustButtons();
        }

        private Size CalcButtonSize(string text, Graphics graphics)
        {
            var size = graphics.MeasureString(text, Font).ToSize();
            return new Size(size.Width + 12, size.Height + 6);
        }

        private void RaiseSelectionChangedEvent()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        private void AdjustButtons()
        {
            if (VsHelper.IsDesigntime)
                return;
            int x = 4;
            int y = 4;
            var controls = this.Controls.Cast<Control>().ToList();
            foreach (var c in controls)
            {
                // A button wraps when it would pass the right edge. Example: Width 200 and every
                // button 60 wide give positions 4, then 76 (after the extra 8-pixel gap behind the
                // first button), then 140. The fourth button wraps to x 4 on the next row, with y
                // moved down by its height plus 4.
                if (x + c.Width > this.Width)
                {
                    x = 4;
                    y += c.Height + 4;
                }
                c.Location = new Point(x, y);
                x += c.Width + 4;
                //отступ между кнопкой "все" и пользовательскими
                if (c == controls.First())
                    x += 8;
            }
            // The height is taken from the last control, which sits in the bottom row because
            // controls are placed in order.
            this.Height = (controls.Any() ? controls.Last().Bottom + 4 : 0);
        }

        private void tagButton_Click(object sender, EventArgs e)
        {
            if (suppressor.Suppress)
                return;
            RaiseSelectionChangedEvent();
        }

        private void checkAllButton_Click(object sender, EventArgs e)
        {
            var buttons = Controls.OfType<CheckButton>().ToList();
            // If any tag is unchecked the button checks them all; only when every tag is already
            // checked does it uncheck them all.
            bool checkAll = buttons.Any(checkButton => !checkButton.Checked);
            foreach (var button in buttons)
            {
                // The handler is detached while each button changes, so SelectionChanged fires
                // once after the loop instead of once per tag.
                button.CheckedChanged -= tagButton_Click;
                button.Checked = checkAll;
                button.CheckedChanged += tagButton_Click;
            }
            RaiseSelectionChangedEvent();
        }
    }
}
