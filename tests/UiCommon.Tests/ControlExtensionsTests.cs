using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Xunit;

namespace UiCommon.Tests
{
    public class ControlExtensionsTests
    {
        private sealed class UnsavedEditor : UserControl, ICheckForClose
        {
            public bool Saved;

            public bool CheckForClose()
            {
                return Saved;
            }
        }

        private sealed class SwitchableTab : Panel, ISwitchableTab
        {
            public bool? LastForward;

            public void SwitchTabPage(bool isForward)
            {
                LastForward = isForward;
            }
        }

        [Fact]
        public void ATabClosesOnlyWhenItsControlAgrees()
        {
            var editor = new UnsavedEditor();

            Assert.False(ControlExtensions.CheckForClose(editor));
            editor.Saved = true;
            Assert.True(ControlExtensions.CheckForClose(editor));
            Assert.True(ControlExtensions.CheckForClose(new UserControl()));
        }

        [Fact]
        public void ControlTabSwitchesTheTabThatHoldsTheControl()
        {
            var tab = new SwitchableTab();
            var grid = new TextBox();
            tab.Controls.Add(grid);

            ControlExtensions.ProcessSwitchShortcut(grid, new PreviewKeyDownEventArgs(Keys.Control | Keys.Shift | Keys.Tab));
            Assert.False(tab.LastForward);

            ControlExtensions.ProcessSwitchShortcut(grid, new PreviewKeyDownEventArgs(Keys.Tab));
            Assert.False(tab.LastForward);

            ControlExtensions.ProcessSwitchShortcut(grid, new PreviewKeyDownEventArgs(Keys.Control | Keys.Tab));
            Assert.True(tab.LastForward);
        }
    }
}
