/*
 * A button that opens a context menu of checkable items for choosing several values from a list.
 * Data holds the available items and SelectedData the chosen ones; menu items are rebuilt by
 * FillList, deferred through needUpdateMenuItems while the menu is hidden. Every path that alters
 * the selection raises OnSelectionChanged, whose own handler refreshes the caption and raises
 * IChangeable.Changed. Item clicks leave the menu open; on a real close an empty selection can be
 * turned into select-all, and OnClosing subscribers may veto the close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;
using Brarovo.Framework.Properties;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.Framework.UI.Common
{
    public class DropDownListSelector : XtraUserControl, IChangeable
    {
        public event EventHandler Changed;

        /// <summary>
        /// Available items, each shown as one menu item whose Tag is the item object.
        /// </summary>
        private readonly List<object> _data = new List<object>();

        /// <summary>
        /// Chosen items. Contains and Remove use Equals, while FillList checks menu items by
        /// reference, and the SelectedData setter does not require entries to be in _data.
        /// </summary>
        private readonly List<object> _selectedData = new List<object>();

        private string caption = String.Empty;
        private string visibleCaption = String.Empty;
        /// <summary>
        /// When true, closing the menu with nothing chosen selects every item.
        /// </summary>
        private bool isNeedSelectAll = true;
        /// <summary>
        /// Set when Data changes while the menu is hidden, marking the menu items stale until
        /// FillList rebuilds them; while set, code that only updates check marks skips the menu.
        /// </summary>
        private bool needUpdateMenuItems;

        private IContainer components;
        public SimpleButton Button;
        private ContextMenuStrip Menu;

        public bool NeedCheckAll { get; set; }

        public DropDownListSelector()
        {
            InitializeComponent();

            // Both captions default to the item's ToString until custom handlers are assigned.
            _buttonCaptionHandler = o => o.ToString();
            _listCaptionHandler = o => o.ToString();

            // These three items are created once and re-added on every rebuild. The close item
            // uses CloseCalled, a reason Menu_Closing does not cancel.
            closeMenuItem = new ToolStripMenuItem(Resources.CloseAction, null, (sender, args) => Menu.Close(ToolStripDropDownCloseReason.CloseCalled));
            chooseAllMenuItem = new ToolStripMenuItem(Resources.SelectAllAction) ; //Выбрать
            chooseNoneMenuItem = new ToolStripMenuItem(Resources.ClearAllAction) ;//Очистить

            chooseAllMenuItem.Click += chooseAllMenuItem_Click;
            chooseNoneMenuItem.Click += chooseNoneMenuItem_Click;

            // Self-subscription means every raise of OnSelectionChanged updates the caption and
            // forwards Changed to watchers such as ActiveButton.
            OnSelectionChanged += DropDownListSelector_OnSelectionChanged;
            Button.ShowToolTips = true;

        

            Menu.Closed += Menu_Closed;
            Menu.Closing += Menu_Closing;
            Menu.Opened += Menu_Opened;
        }

        private void chooseAllMenuItem_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        /// <summary>
        /// Text shown when nothing is selected; setting it overwrites the button text immediately,
        /// whatever the current selection.
        /// </summary>
        [Localizable(true)]
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                Button.ToolTip = value;
                Button.Text = value;
                caption = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
        public IList SelectedData
        {
            get
            {
                return _selectedData;
            }
            // Null entries are skipped. Fixed menu items carry a null Tag, so syncing check marks
            // leaves them unchecked. A null value clears the selection without raising
            // OnSelectionChanged.
            set
            {
                _selectedData.Clear();
                if (value != null)
                {
                    _selectedData.AddRange(value.Cast<object>().Where(item => item != null));
                    if (!needUpdateMenuItems)
                    {
                        using (ControlExtensions.WithoutLayout(Menu))
                    {
                        Menu.Items.OfType<ToolStripMenuItem>().ForEach(menuItem => menuItem.Checked = _selectedData.Contains(menuItem.Tag));
                    }
                    }
                    if (OnSelectionChanged != null)
                    {
                        OnSelectionChanged();
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
        public IList Data
        {
            get
            {
                return _data;
            }
            // The current selection is kept when the data is replaced. A visible menu is rebuilt
            // at once; otherwise the rebuild waits for the next opening.
            set
            {
                _data.Clear();
                if (value != null)
                {
                    _data.AddRange(value.Cast<object>());
                    if (Menu.Visible) 
                    {
                        FillList();
                    } 
                    else
                    {
                        needUpdateMenuItems = true;
                    
                    }
                }
            }
        }

        private ToStringHandler _buttonCaptionHandler;

        /// <summary>
        /// Обработчик кнопки
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
        public ToStringHandler ButtonCaptionHandler
        {
            get
            {
                return _buttonCaptionHandler;
            }
            // Used for every selected item when building the caption and tooltip, so a change
            // refreshes both at once.
            set
            {
                _buttonCaptionHandler = value;
                UpdateCaption();
            }
        }

        private ToStringHandler _listCaptionHandler;

        /// <summary>
        /// Обработчик списка
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never),  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
        public ToStringHandler ListCaptionHandler
        {
            get
            {
                return _listCaptionHandler;
            }
            // Rebuilds the menu immediately unless a rebuild is already pending, in which case the
            // next FillList applies the new handler.
            set
            {
                _listCaptionHandler = value;
                if (!needUpdateMenuItems) 
                {
                    FillList();
                }
            }
        }

        public bool IsNeedSelectAll
        {
            get
            {
                return isNeedSelectAll;
            }
            set
            {
                isNeedSelectAll = value;
            }
        }

        /// <summary>
        /// The caption is refreshed on open and close because UpdateCaption shows different text
        /// while Menu.Visible is true.
        /// </summary>
        private void Menu_Opened(object sender, EventArgs e)
        {
            Button.Image = Brarovo.GuiCommon.Properties.Resources.Up;
            UpdateCaption();
        }

        private void Menu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            Button.Image = Brarovo.GuiCommon.Properties.Resources.Down;
            UpdateCaption();
            if (OnClosed != null)
            {
                OnClosed();
            }
        }

        /// <summary>
        /// Only item check marks whose Tag is in _data are cleared; OnSelectionChanged is raised
        /// even if nothing had been selected.
        /// </summary>
        private void chooseNoneMenuItem_Click(object sender, EventArgs e)
        {
            _selectedData.Clear();
            Menu.Items.OfType<ToolStripMenuItem>().Where(menuItem => _data.Contains(menuItem.Tag)).ForEach(menuItem => menuItem.Checked = false);
            if (OnSelectionChanged != null)
            {
                OnSelectionChanged();
            }
        }

        public bool IsAllItemsSelected()
        {
            // Empty data gives false, so an empty list shows Caption instead of the All text.
            // Selected items not in the data do not matter: data [a, b] with selection [a, b, c]
            // gives true.
            return _data.Count != 0 && _data.All(_selectedData.Contains);
        }

        public bool NoItemsSelected()
        {
            return _selectedData.Count == 0;
        }

        private void DropDownListSelector_OnSelectionChanged()
        {
            UpdateCaption();
            if (Changed != null)
            {
                Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// The tooltip always lists the selection, empty when nothing is chosen. The button text
        /// follows a fixed priority: close label while the menu is open, then the All text, then
        /// Caption, then the joined list. Example: selection a and b with ToString captions gives
        /// "a, b".
        /// </summary>
        private void UpdateCaption()
        {
            using (ControlExtensions.WithoutLayout(Button))
            {
                var newText = new StringBuilder(200);
                foreach (var o in _selectedData)
                {
                    if (newText.Length != 0)
                    {
                        newText.Append(", ");
                    }
                    newText.Append(_buttonCaptionHandler(o));
                }
                Button.ToolTip = newText.ToString();
                
                if (Menu.Visible)
                {
                    Button.Text = Resources.CloseAction;
                    return;
                }

                if (IsAllItemsSelected())
                {
                    Button.Text = Resources.All;
                    return;
                }

                if (_selectedData.Count == 0 )
                {
                    Button.Text = Caption;
                    return;
                }

                Button.Text = newText.ToString();
            }
        }

        /// <summary>
        /// Selected items not of type T are skipped, not converted.
        /// </summary>
        public List<T> GetSelectedData<T>()
        {
            return _selectedData.OfType<T>().ToList();
        }

        public void FillListAndSelectAll()
        {
            FillListIfNeeded();
            SelectAll();
        }

        /// <summary>
        /// Rebuilds the menu as select-all, clear, separator, one item per data object, separator,
        /// close. The item_Click handlers are detached from old items before clearing; on the fixed
        /// items, which never had it, the removal does nothing. An item starts checked when its
        /// object is reference-identical to a selected object.
        /// </summary>
        private void FillList()
        {
            using (ControlExtensions.WithoutLayout(this))
            {
                using (ControlExtensions.WithoutLayout(Menu))
                {
                    Menu.Items.OfType<ToolStripMenuItem>().Do(menuItem => menuItem.Click -= item_Click);
                    Menu.Items.Clear();
                    Menu.Items.Add(chooseAllMenuItem);
                    Menu.Items.Add(chooseNoneMenuItem);
                    Menu.Items.Add(new ToolStripSeparator());

                    var menuItems = _data.Select(dataItem => new ToolStripMenuItem(_listCaptionHandler(dataItem)) { Tag = dataItem, Checked = false }).Do(menuItem => menuItem.Click += item_Click).ToArray();
                    _selectedData.ForEach(selectedItem =>
                    {
                        menuItems.OfType<ToolStripMenuItem>().Where(menuItem => menuItem.Tag == selectedItem).ForEach(item => item.Checked = true);
                    });

                    Menu.Items.AddRange(menuItems);
                    Menu.Items.Add(new ToolStripSeparator());
                    Menu.Items.Add(closeMenuItem);
                    needUpdateMenuItems = false;
                }
            }
        }

        /// <summary>
        /// Selection follows the item's check state before the toggle: a checked item is removed,
        /// an unchecked one added, then the mark flips. The menu stays open because Menu_Closing
        /// cancels ItemClicked closes.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem == null)
            {
                return;
            }

            if (menuItem.Checked)
            {
                _selectedData.Remove(menuItem.Tag);
            }
            else
            {
                _selectedData.Add(menuItem.Tag);
            }
            menuItem.Checked = !menuItem.Checked;
            if (OnSelectionChanged != null)
            {
                OnSelectionChanged();
            }
        }

        /// <summary>
        /// Replaces the selection with a copy of the data list; check marks are set only when the
        /// menu items are current, since a pending FillList applies them anyway.
        /// </summary>
        private void SelectAll()
        {
            using (ControlExtensions.WithoutLayout(this))
            {
                using (ControlExtensions.WithoutLayout(Menu))
                {
                    _selectedData.Clear();
                    _selectedData.AddRange(_data);
                    if (!needUpdateMenuItems) 
                    {
                        Menu.Items.OfType<ToolStripMenuItem>().Where(menuItem => _data.Contains(menuItem.Tag)).ForEach(menuItem => menuItem.Checked = true);                    
                    }
                }
            }
            if (OnSelectionChanged != null)
            {
                OnSelectionChanged();
            }
        }

        /// <summary>
        /// Reached only from Menu_Closing when the selection is empty.
        /// </summary>
        private void defaultsMenuItem_Click(object sender, EventArgs e)
        {
            if (IsNeedSelectAll)
            {
                SelectAll();
            }
        }

        /// <summary>
        /// Toggles the menu; it opens one pixel below the bottom edge of this control.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            if (Menu.Visible)
            {
                Menu.Close(ToolStripDropDownCloseReason.CloseCalled);
                return;
            }

            FillListIfNeeded();
            Menu.Show(this, 0, Height + 1);
        }

        private void FillListIfNeeded() 
        {
            if (needUpdateMenuItems) 
            {
                FillList();            
            }
        }

        /// <summary>
        /// Item clicks never close the menu, so several items can be toggled in one opening. A
        /// click on the button itself while the menu is open is cancelled here so Button_Click
        /// performs the close instead of reopening a menu that has just closed.
        /// </summary>
        private void Menu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                e.Cancel = true;
            }

            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked || e.CloseReason == ToolStripDropDownCloseReason.AppFocusChange)
            {
                if (Button.Bounds.Contains(PointToClient(Cursor.Position)))
                {
                    e.Cancel = true;
                }
            }

            if (!e.Cancel)
            {
                // Select-all runs before OnClosing, so subscribers see the filled selection, and
                // it runs even if a subscriber then cancels.
                if (_selectedData.Count == 0)
                {
                    defaultsMenuItem_Click(this, EventArgs.Empty);
                }

                if (OnClosing != null)
                {
                    // OnClosing receives the live selection list, and setting Cancel keeps the
                    // menu open.
                    var closingArgs = new ClosingDropDownListSelectorArgs() {Cancel = false};
                    OnClosing(_selectedData, closingArgs);
                    if (closingArgs.Cancel)
                        e.Cancel = true;
                }
            }
        }

        public void ShowMenu()
        {
            // Goes through the button's click, so calling this while the menu is open closes it.
            Button.PerformClick();
        }

        public event SelectionChanged OnSelectionChanged;
        public event Closed OnClosed;
        public event Closing OnClosing;

        private readonly ToolStripItem chooseAllMenuItem;
        private readonly ToolStripItem chooseNoneMenuItem;
        private readonly ToolStripItem closeMenuItem;

        protected override void Dispose(bool disposing)
        {
            // The components container owns the context menu, so disposing it releases the menu
            // too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(DropDownListSelector));
            Button = new SimpleButton();
            Menu = new ContextMenuStrip(components);
            SuspendLayout();
            Button.Appearance.Options.UseTextOptions = true;
            Button.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            Button.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(Button, "Button");
            Button.Image = Brarovo.GuiCommon.Properties.Resources.Down;
            Button.ImageLocation = ImageLocation.TopRight;
            Button.Name = "Button";
            Button.Click += Button_Click;
            Menu.Name = "Menu";
            resources.ApplyResources(Menu, "Menu");
            Controls.Add(Button);
            Name = "DropDownListSelector";
            resources.ApplyResources(this, "$this");
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Set Cancel in an OnClosing handler to keep the menu open.
    /// </summary>
    public class ClosingDropDownListSelectorArgs : EventArgs
    {
        public bool Cancel;
    }
}
