/*
 * A designer-editable panel holding eight standard buttons (Close, Apply, Cancel, Ok, Save and
 * Close, Exit Without Save, Save, Refresh). Each designer button is wrapped in a ButtonOnPanel
 * tagged with its ButtonType and kept in one list. The ButtonX properties and ClickX events all
 * reach their button through GetButtonByType. Horizontal and Vertical place the whole group by
 * changing the flow direction and docking of the inner FlowLayoutPanel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Common.Properties;

#pragma warning disable 1591 // XML comments

namespace Brarovo.UI.Common.Controls.Buttons
{
    public partial class ButtonsPanelControl : XtraUserControl
    {
        public enum GroupAlignX
        {
            Left,
            Right
        }

        public enum GroupAlignY
        {
            Top,
            Bottom
        }

        /// <summary>
        /// One value per designer button; the constructor list pairs each value with exactly one
        /// button.
        /// </summary>
        public enum ButtonType
        {
            Close,
            Apply,
            Cancel,
            Ok,
            SaveAndClose,
            ExitWithoutSave,
            Save,
            Refresh
        }

        /// <summary>
        /// A property-grid wrapper around one designer button; ExpandableObjectConverter lets the
        /// grid expand it so Visible and Enabled can be set per button. Every property reads and
        /// writes the wrapped SimpleButton directly and keeps no copy.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ButtonOnPanel
        {
            [Browsable(false)]
            public readonly SimpleButton button;

            public ButtonOnPanel(SimpleButton button, ButtonType type)
            {
                Type = type;
                this.button = button;
            }

            /// <summary>
            /// The key GetButtonByType searches on; lookups assume no two wrappers carry the same
            /// value.
            /// </summary>
            [Browsable(false)]
            public ButtonType Type { get; set; }

            /// <summary>
            /// Видимость кнопки
            /// </summary>
            [Browsable(true)]
            [Category("Torvibex")]
            [Description("Видимость кнопки на панели.")]
            public bool Visible
            {
                get { return button.Visible; }
                set { button.Visible = value; }
            }

#pragma warning disable 1591
            /// <summary>
            /// Hidden from the grid and from designer serialization, so a host form never writes a
            /// caption and the text stays whatever the resources gave the button.
            /// </summary>
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public string Caption
            {
                get { return button.Text; }
                set { button.Text = value; }
            }
#pragma warning restore 1591

#pragma warning disable 1591
            /// <summary>
            /// Доступность кнопки
            /// </summary>
            [Browsable(true)]
            [Category("Torvibex")]
            [Description("Доступность кнопки для пользователя.")]
            public bool Enabled
            {
                get { return button.Enabled; }
                set { button.Enabled = value; }
            }
#pragma warning restore 1591

            /// <summary>
            /// Names the wrapper by its button type, for example "SaveAndClose", which is the text
            /// the grid shows for the collapsed property.
            /// </summary>
            public override string ToString() {
                return Type.ToString();
            }
        }

        /// <summary>
        /// One wrapper per ButtonType, filled once in the constructor and not changed afterwards.
        /// </summary>
        private readonly List<ButtonOnPanel> buttons;
        /// <summary>
        /// Backing fields for the alignment properties; the constructor writes them directly,
        /// bypassing the setters, so it touches neither FlowDirection nor Dock.
        /// </summary>
        private GroupAlignX horizontal;
        private GroupAlignY vertical;

        public ButtonsPanelControl()
        {
            // Must run first: it creates the buttons that the lines below hide and wrap, which are
            // null until then.
            InitializeComponent();

            horizontal = GroupAlignX.Right;
            vertical = GroupAlignY.Bottom;

            // Only Cancel and Ok stay visible by default; a host form turns the others on through
            // ButtonX.Visible.
            buttonClose.Visible =
            buttonApply.Visible =
            buttonExitWithoutSave.Visible =
            buttonRefresh.Visible =
            buttonSave.Visible =
            buttonSaveAndClose.Visible =
                false;

            Width = 320;

            // The order here only affects lookup. The on-screen order comes from the Controls.Add
            // sequence in InitializeComponent.
            buttons = new List<ButtonOnPanel>
            {
                new ButtonOnPanel(buttonClose, ButtonType.Close),
                new ButtonOnPanel(buttonApply, ButtonType.Apply),
                new ButtonOnPanel(buttonCancel, ButtonType.Cancel),
                new ButtonOnPanel(buttonExitWithoutSave, ButtonType.ExitWithoutSave),
                new ButtonOnPanel(buttonOk, ButtonType.Ok),
                new ButtonOnPanel(buttonRefresh, ButtonType.Refresh),
                new ButtonOnPanel(buttonSave, ButtonType.Save),
                new ButtonOnPanel(buttonSaveAndClose, ButtonType.SaveAndClose)
            };
        }

        /// <summary>
        /// Выравнивание группы кнопок по горизонтали
        /// </summary>
        [Browsable(true)]
        [Category("Torvibex")]
        [DefaultValue(GroupAlignX.Right)]
        [Description("Выравнивание группы кнопок по горизонтали")]
        public GroupAlignX Horizontal
        {
            get { return horizontal; }
            set
            {
                // Buttons flow in the order they were added: Close, Apply, Cancel, Ok, and so on.
                // With RightToLeft, Close sits at the right edge and Apply, Cancel and Ok follow
                // leftwards; with LeftToRight, Close starts at the left edge.
                switch (value)
                {
                    case GroupAlignX.Left:
                        buttonsLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
                        break;

                    case GroupAlignX.Right:
                        buttonsLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
                        break;

                    // A value outside the enum, such as (GroupAlignX)5, leaves the field, the
                    // layout and the display unchanged.
                    default:
                        return;
                }

                horizontal = value;
                Refresh();
            }
        }

        /// <summary>
        /// Выравнивание группы кнопок по вертикали
        /// </summary>
        [Browsable(true)]
        [Category("Torvibex")]
        [DefaultValue(GroupAlignY.Bottom)]
        [Description("Выравнивание группы кнопок по вертикали")]
        public GroupAlignY Vertical
        {
            get { return vertical; }
            set
            {
                // Docks the whole button row to the top or bottom edge of the control.
                switch (value)
                {
                    case GroupAlignY.Top:
                        buttonsLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
                        break;

                    case GroupAlignY.Bottom:
                        buttonsLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
                        break;

                    default:
                        return;
                }

                vertical = value;
                Refresh();
            }
        }

        /// <summary>
        /// Content serialization makes the designer save the wrapper's serializable properties
        /// (Visible, Enabled) into the host form's code rather than the wrapper object itself. The
        /// same holds for each ButtonX property below.
        /// </summary>
        [Browsable(true)]
        [Category("Torvibex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonOnPanel ButtonClose
        {
            get { return GetButtonByType(ButtonType.Close); }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonOnPanel ButtonApply
        {
            get { return GetButtonByType(ButtonType.Apply); }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonOnPanel ButtonCancel
        {
            get { return GetButtonByType(ButtonType.Cancel); }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonOnPanel ButtonOk
        {
            get { return GetButtonByType(ButtonType.Ok); }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonOnPanel ButtonSaveAndClose
        {
            get { return GetButtonByType(ButtonType.SaveAndClose); }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonOnPanel ButtonExitWithoutSave
        {
            get { return GetButtonByType(ButtonType.ExitWithoutSave); }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonOnPanel ButtonSave
        {
            get { return GetButtonByType(ButtonType.Save); }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonOnPanel ButtonRefresh
        {
            get { return GetButtonByType(ButtonType.Refresh); }
        }

#region Events

        /// <summary>
        /// Handlers are attached straight to the inner button's Click, so the panel stores no
        /// delegates and each handler receives the SimpleButton, not the panel, as sender. All
        /// eight events work this way.
        /// </summary>
        [Browsable(true)]
        [Category("Torvibex")]
        public event EventHandler ClickApply
        {
            add { GetButtonByType(ButtonType.Apply).button.Click += value; }
            remove { GetButtonByType(ButtonType.Apply).button.Click -= value; }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        public event EventHandler ClickCancel
        {
            add { GetButtonByType(ButtonType.Cancel).button.Click += value; }
            remove { GetButtonByType(ButtonType.Cancel).button.Click -= value; }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        public event EventHandler ClickClose
        {
            add { GetButtonByType(ButtonType.Close).button.Click += value; }
            remove { GetButtonByType(ButtonType.Close).button.Click -= value; }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        public event EventHandler ClickExitWithoutSave
        {
            add { GetButtonByType(ButtonType.ExitWithoutSave).button.Click += value; }
            remove { GetButtonByType(ButtonType.ExitWithoutSave).button.Click -= value; }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        public event EventHandler ClickOk
        {
            add { GetButtonByType(ButtonType.Ok).button.Click += value; }
            remove { GetButtonByType(ButtonType.Ok).button.Click -= value; }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        public event EventHandler ClickRefresh
        {
            add { GetButtonByType(ButtonType.Refresh).button.Click += value; }
            remove { GetButtonByType(ButtonType.Refresh).button.Click -= value; }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        public event EventHandler ClickSave
        {
            add { GetButtonByType(ButtonType.Save).button.Click += value; }
            remove { GetButtonByType(ButtonType.Save).button.Click -= value; }
        }

        [Browsable(true)]
        [Category("Torvibex")]
        public event EventHandler ClickSaveAndClose
        {
            add { GetButtonByType(ButtonType.SaveAndClose).button.Click += value; }
            remove { GetButtonByType(ButtonType.SaveAndClose).button.Click -= value; }
        }

#endregion

        /// <summary>
        /// First throws InvalidOperationException when no wrapper has the type. The constructor
        /// list covers every defined ButtonType, so only a value cast from outside the enum reaches
        /// that case.
        /// </summary>
        private ButtonOnPanel GetButtonByType(ButtonType type)
        {
            return buttons.First(x => x.Type == type);
        }
    }
}
