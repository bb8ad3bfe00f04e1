/*
 * Wraps one user control as a closable tab page. The page stores its tab id in Tag, which
 * BaseTabManager reads back as the key into its maps. By default the control sits inside a group
 * whose large caption repeats the tab name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;

using Brarovo.Framework.Common;
using Brarovo.UI.Common;

using StringExtensions = Brarovo.Framework.Common.StringExtensions;

namespace Brarovo.Framework.UI.Common {
    public sealed class BrarovoTabPage : XtraTabPage, Brarovo.UI.Common.ISwitchableTab {
        private static readonly Font captionFont = new Font("Tahoma", 16);

        private readonly GroupControl group;
        private readonly Control userControl;

        /// <summary>
        /// The page adds itself to the parent during construction, so callers must not add it
        /// again; a null control throws before anything is attached.
        /// </summary>
        internal BrarovoTabPage(XtraTabControl parent, string id, string name, Control userControl) {
            if (userControl == null) {
                throw new BrarovoException("User control must be defined");
            }

            this.userControl = userControl;

            Tag = id;
            // Inserting at index 0 puts every new tab at the front of the page collection rather
            // than after the existing tabs.
            parent.TabPages.Insert(0, this);

            // Controls implementing IExtendedBrarovoTabPageControl can opt out of the caption
            // group.
            var withGroup = true;
            var extendedControl = userControl as IExtendedBrarovoTabPageControl;
            if (extendedControl != null) {
                withGroup = ! extendedControl.TabWithoutGroup;
            }
            // Fill docking is set before the branch, so the control fills either the group or the
            // page directly.
            userControl.Dock = DockStyle.Fill;

            
            // The group gets a 16-point caption trimmed at word boundaries, and ampersands are
            // shown as text rather than taken as hotkey prefixes.
            if (withGroup) {
                group = new GroupControl {Dock = DockStyle.Fill};

                group.AppearanceCaption.Font = captionFont;
                group.AppearanceCaption.TextOptions.Trimming = Trimming.EllipsisWord;
                group.AppearanceCaption.TextOptions.HotkeyPrefix = HKeyPrefix.None;
                group.ShowCaption = true;

                
                Controls.Add(group);

                group.Controls.Add(userControl);
            } else {
                Controls.Add(userControl);
            }

            Text = name;

            ShowCloseButton = DefaultBoolean.True;
        }

        [Localizable(true)]
        public override string Text {
            get { return base.Text;  }
            set {
                // Null or whitespace names become an empty header, and longer names are cut by
                // TrimWithEllipsis(50). The group caption gets the untrimmed value, so a
                // 70-character name is shortened only in the header.
                base.Text = StringExtensions.IsNullOrWhiteSpace(value)
                    ? string.Empty
                    : value.TrimWithEllipsis(50);
                
                // The group is null when the control opted out of the caption group.
                if (group != null)
                    group.Text = value;
            }
        }

        public Control UserControl {
            get { return userControl; }
        }

        /// <summary>
        /// Goes through the global TabManager, which throws if no instance has been set; selection
        /// wraps from the last page to the first and back.
        /// </summary>
        public void SwitchTabPage(bool isForward) {
            TabManager.INSTANCE.SelectTabPage(isForward);
        }

        public override string ToString() {
            return Text;
        }
    }
}
