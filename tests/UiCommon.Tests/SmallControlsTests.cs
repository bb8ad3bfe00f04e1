using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoSchedulerControl.Interfaces;
using Brarovo.UI.Common.Controls.BrarovoSchedulerControl.Services;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.ListBox;
using DevExpress.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// The small shared controls of part 014: the scheduler's Delete key, the search look-up
    /// popup's display filter, the hot-image button and the checked list box with select-all.
    /// </summary>
    public class SmallControlsTests
    {
        private sealed class Schedule : IScheduleWithDeletableAppointments
        {
            public int Deletions;

            public void DeleteSelectedAppointments() => Deletions++;
        }

        private sealed class KeyRecorder : IKeyboardHandlerService
        {
            public readonly List<Keys> Keys = new List<Keys>();

            public void OnKeyDown(KeyEventArgs e) => Keys.Add(e.KeyCode);
        }

        [Fact]
        public void SchedulerDeleteKeyDeletesTheSelectedAppointmentsAndOtherKeysPassOn()
        {
            var schedule = new Schedule();
            var inner = new KeyRecorder();
            var service = new ScheduleKeyboardHandlerService(schedule, inner);

            var delete = new KeyEventArgs(Keys.Delete);
            service.OnKeyDown(delete);
            service.OnKeyDown(new KeyEventArgs(Keys.Enter));

            Assert.Equal(1, schedule.Deletions);
            Assert.True(delete.Handled);
            Assert.Equal(new List<Keys> { Keys.Enter }, inner.Keys);
        }

        /// <summary>A search look-up editor carrying the client's repository item, as its designer would.</summary>
        private sealed class SearchEdit : SearchLookUpEdit
        {
            protected override RepositoryItem CreateRepositoryItem() => new BrarovoRepositoryItemSearchLookUpEdit();
        }

        [Fact]
        public void SearchPopupShowsTheDisplayFilterTheHandlerReplaced()
        {
            var edit = new SearchEdit();
            ((BrarovoRepositoryItemSearchLookUpEdit)edit.Properties).UpdateDisplayFilter += (s, e) => e.FilterText = "Name contains 'milk'";
            var form = new BrarovoPopupSearchLookUpEditForm(edit);

            typeof(BrarovoPopupSearchLookUpEditForm).GetMethod("UpdateDisplayFilter", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { "[Name] like '%milk%'" });

            Assert.Same(edit.Properties, form.Properties);
            Assert.Equal("Name contains 'milk'", form.DisplayFilterText);
        }

        private static void Raise(Control control, string handler, EventArgs e)
        {
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        [Fact]
        public void HotImageButtonShowsHotAndPressedImagesAndRestoresTheNormalOne()
        {
            Image normal = new Bitmap(1, 1), hot = new Bitmap(1, 1), pressed = new Bitmap(1, 1);
            var button = new HotImageSimpleButton { Image = normal, HotImage = hot, PressedImage = pressed };
            var click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

            Raise(button, "OnMouseEnter", EventArgs.Empty);
            Assert.Same(hot, button.Image);
            Raise(button, "OnMouseDown", click);
            Assert.Same(pressed, button.Image);
            // Leaving while pressed keeps the pressed image; releasing outside restores the normal one.
            Raise(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Same(pressed, button.Image);
            Raise(button, "OnMouseUp", click);
            Assert.Same(normal, button.Image);
        }

        [Fact]
        public void CheckedListSelectAllChecksEveryItemAndOneUncheckedItemMakesItIndeterminate()
        {
            var list = new BrarovoCheckedListBoxControl { Source = new List<string> { "Bar", "Hall", "Terrace" } };

            // The select-all entry comes first.
            Assert.Equal(4, ((ListBox)list).Items.Count);
            list.SetItemChecked(0, true);
            Assert.Equal(new object[] { "Bar", "Hall", "Terrace" }, list.CheckedItems.Cast<object>());

            list.SetItemChecked(2, false);
            Assert.Equal(new object[] { "Bar", "Terrace" }, list.CheckedItems.Cast<object>());
            Assert.Equal(CheckState.Indeterminate, list.GetItemCheckState(0));
        }

        [Fact]
        public void CheckedListGrayItemTurnsIndeterminateInsteadOfChecked()
        {
            var gray = new CheckedListBoxItem("Kitchen", CheckState.Indeterminate);
            var list = new BrarovoCheckedListBoxControl { Source = new List<object> { gray, "Bar" } };

            gray.CheckState = CheckState.Unchecked;
            list.SetItemChecked(1, true);

            Assert.Equal(CheckState.Indeterminate, gray.CheckState);
            Assert.Empty(list.CheckedItems);
        }
    }
}
