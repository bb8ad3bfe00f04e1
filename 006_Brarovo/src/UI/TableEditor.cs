/*
 * Edits the layout of one restaurant section schema inside a tab. ReloadSection turns each schema
 * object into a MovingControl on the inner Panel. Panel's ControlAdded handler then sizes each
 * control and registers it with the ShadowBorder overlay, which holds the selection and does the
 * drawing. Items, marks and images come from the palette panels; tables come from the tree or the
 * checked list, where a check means the table already has a live control. SaveCurrentSection
 * writes geometry, colors, fonts and images back into the objects and sends them, with a PNG
 * snapshot, to TablesEditorService. CurrentSchema must be set before LoadData, which reaches
 * ReloadSection through ChooseScheme.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Ui.Helpers;
using Brarovo.Configuration.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using log4net;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Implements IButtonShortcutHandler so that Ctrl+S maps to the save button through
    /// SupportedKeys and GetButton.
    /// </summary>
    public class TableEditor : XtraUserControl, IButtonShortcutHandler
    {
        #region Fields

        /// <summary>
        /// Side length in pixels of every newly created object and of each slot tried when a table
        /// is placed automatically. The placement loops step by 90, which leaves a 10-pixel gap
        /// between 80-pixel slots.
        /// </summary>
        public const int INITIAL_SIZE = 80;

        /// <summary>
        /// Holds the palette panels that create objects, plus the pointer panel. The constructor
        /// gives each the same MouseDown and Paint handlers, and all are invalidated whenever the
        /// selection changes so the pressed look follows it.
        /// </summary>
        public List<Panel> newObjectsPanels = new List<Panel>(4);
        private RestaurantSectionSchema _currentSchema;
        /// <summary>
        /// Palette selection: the pressed panel and the object that ShadowBorder receives next. A
        /// default pair with a null Key means nothing is selected, and panel_Paint then draws the
        /// pointer panel as pressed.
        /// </summary>
        private KeyValuePair<Panel, RestaurantSectionObject> currentObject;
        /// <summary>
        /// Fill and font for the owner-drawn table nodes in treeViewSections_DrawNode.
        /// </summary>
        private readonly Brush tableBrush = new SolidBrush(Color.FromArgb(198, 198, 198));
        private readonly Font tableMarkFont = new Font("Tahoma", 12, GraphicsUnit.Pixel);

        /// <summary>
        /// One dialog instance serves every size and name edit; buttonApplySizes_Click refills it
        /// before each ShowDialog.
        /// </summary>
        private SchemePropertiesEditor SchemeProperties = new SchemePropertiesEditor();
        /// <summary>
        /// Color given to new rectangle and ellipse items by GetCurrentControl. Only the scheme
        /// properties dialog changes it, and it is kept locally, not sent to the service.
        /// </summary>
        private Color DefaultObjectColor = Color.FromArgb(128, 64, 64);
        /// <summary>
        /// Table controls removed through the tree, keyed by their node. Re-checking that node
        /// restores the same control in NEW state instead of placing a fresh one.
        /// </summary>
        private readonly Dictionary<TreeNode, MovingControl> deletedTablesOld = new Dictionary
            <TreeNode, MovingControl>();
        /// <summary>
        /// Same role as deletedTablesOld, but for the checked list and keyed by list item.
        /// </summary>
        private readonly Dictionary<CheckedListBoxItem, MovingControl> deletedTables =
            new Dictionary<CheckedListBoxItem, MovingControl>();

        /// <summary>
        /// Kept in a field so that BeforeCheck adds, and AfterCheck removes, the same delegate
        /// instance; the handler is attached only around checks made with the mouse or keyboard.
        /// </summary>
        private TreeViewEventHandler afterCheck;
        /// <summary>
        /// Overlay that is docked over Panel and keeps the moving-control collections, the
        /// selection and the drawing. The ShadowBorder property returns this same object, so both
        /// names refer to it.
        /// </summary>
        private ShadowBorder _shadowBorder = new ShadowBorder();
        #endregion

        #region Constructor

        /// <summary>
        /// Runs the designer setup, then wires the runtime behavior. ShadowBorder is put into Panel
        /// and docked before any of its handlers or back-references are set.
        /// </summary>
        public TableEditor()
        {
            InitializeComponent();

            // In the designer only InitializeComponent runs; all the wiring below is skipped.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // The overlay fills Panel and sits in front of it, so it receives mouse and drag
            // events over the whole canvas.
            Panel.Controls.Add(ShadowBorder);
            ShadowBorder.Dock = DockStyle.Fill;
            ShadowBorder.BringToFront();
            ShadowBorder.AllowDrop = true;
            ShadowBorder.ForeColor = Color.White;
            ShadowBorder.BackColor = Color.White;
            // Controls added directly to the editor are forwarded into Panel. Panel's own handlers
            // then register each MovingControl with ShadowBorder.
            ControlAdded += MovingControlsPanel_ControlAdded;
            ControlRemoved += MovingControlsPanel_ControlRemoved;
            Panel.ControlAdded += PanelMovingControlsPanel_ControlAdded;
            Panel.ControlRemoved += PanelMovingControlsPanel_ControlRemoved;
            // Five panels are added: four create objects and panelMouse returns to pointer mode.
            newObjectsPanels.Add(panelAddRectangleItem);
            newObjectsPanels.Add(panelAddRoundItem);
            newObjectsPanels.Add(panelAddMark);
            newObjectsPanels.Add(panelAddImage);
            newObjectsPanels.Add(panelMouse);
            foreach (var panel in newObjectsPanels)
            {
                panel.MouseDown += panelAddItem_MouseDown;
                panel.Paint += panel_Paint;
            }
            Resize += TableEditor_Resize;

            // Back-references for ShadowBorder, set once it is already a child of Panel.
            ShadowBorder.Panel = Panel;
            ShadowBorder.TableEditor = this;
            ShadowBorder.MouseDown += ShadowBorder_MouseDown;
            _shadowBorder.AllowDrop = true;
            // Drops are handled on the overlay rather than on Panel because the overlay covers
            // Panel completely.
            _shadowBorder.DragOver += _shadowBorder_DragOver;
            _shadowBorder.DragDrop += _shadowBorder_DragDrop;
            // Keeps the check marks in the tree and the list in step whenever ShadowBorder reports
            // a collection change.
            _shadowBorder.CollectionChanged += _shadowBorder_CollectionChanged;
            // Any change to a RestaurantSection entity rebuilds the table lists. This also drops
            // controls whose tables no longer exist.
            EntityEventHelper.SubscribeEntityListener<RestaurantSection>(this,
                (a, b) => ReloadTablesTree());
            afterCheck = treeViewSections_AfterCheck;
        }

        /// <summary>
        /// While a palette object is selected, hands the pending object to ShadowBorder.NewControl.
        /// It then stores a fresh object from GetCurrentControl, so the next mouse-down never hands
        /// over the same instance twice; a null result clears the selection.
        /// </summary>
        void ShadowBorder_MouseDown(object sender, MouseEventArgs e)
        {
            if (currentObject.Key != null) 
            {
                ShadowBorder.NewControl = currentObject.Value;
                var controlCopy = GetCurrentControl(currentObject.Key);
                if (controlCopy != null)
                {
                    currentObject = new KeyValuePair<Panel, RestaurantSectionObject>(currentObject.Key, controlCopy);
                }
                else currentObject = new KeyValuePair<Panel, RestaurantSectionObject>();
            }
        }

        /// <summary>
        /// Draws each palette panel as a button, pressed or normal, with its icon on top: a letter
        /// for marks, a filled rectangle or ellipse inset by 3 or 2 pixels, a picture, or the arrow
        /// cursor.
        /// </summary>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.InterpolationMode = InterpolationMode.Bilinear;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // Because && binds tighter than ||, the selected panel is drawn pressed, and with no
            // selection the pointer panel is drawn pressed.
            if (currentObject.Key != null && currentObject.Key.Equals(sender) || currentObject.Key == null && sender.Equals(panelMouse))
            {
                ControlPaint.DrawButton(e.Graphics, 0, 0, (sender as Panel).Bounds.Width, (sender as Panel).Bounds.Height,
                                        ButtonState.Pushed);
            }
            else
            {
                ControlPaint.DrawButton(e.Graphics, 0, 0, (sender as Panel).Bounds.Width, (sender as Panel).Bounds.Height,
                                        ButtonState.Normal);
            }

            if (sender.Equals(panelAddMark))
            {
                // The mark font is created per paint and disposed by the using block.
                using (var markFont = new Font(FontFamily.GenericSansSerif, 28))
                    e.Graphics.DrawString(Resources.TableEditorPanelPaintA, markFont, Brushes.Black, 1f, 0);
            }
            else if (sender.Equals(panelAddRectangleItem))
            {
                e.Graphics.FillRectangle(Brushes.LightSteelBlue, 3, 3, (sender as Panel).Bounds.Width - 6,
                                         (sender as Panel).Bounds.Height - 6);
                e.Graphics.DrawRectangle(Pens.Black, 3, 3, (sender as Panel).Bounds.Width - 6,
                                         (sender as Panel).Bounds.Height - 6);
            }
            else if (sender.Equals(panelAddRoundItem))
            {
                e.Graphics.FillEllipse(Brushes.LightSteelBlue, 2, 2, (sender as Panel).Bounds.Width - 4,
                                       (sender as Panel).Bounds.Height - 4);
                e.Graphics.DrawEllipse(Pens.Black, 2, 2, (sender as Panel).Bounds.Width - 4,
                                       (sender as Panel).Bounds.Height - 4);
            }
            else if (sender.Equals(panelAddImage))
            {
                e.Graphics.DrawImageUnscaled(Resources.picture, 8, 8);
            }
            else if (sender.Equals(panelMouse))
            {
                Cursors.Arrow.Draw(e.Graphics, new Rectangle(6, 2, 20, 20));
            }
        }

        /// <summary>
        /// Draws a gray box sized to the measured node text. Checked nodes are tables that already
        /// have a control and get gray text; free tables get black text.
        /// </summary>
        void treeViewSections_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var size = e.Graphics.MeasureString(e.Node.Text, tableMarkFont);
            e.Graphics.FillRectangle(tableBrush, e.Bounds.X + 2, e.Bounds.Y + 4, size.Width, size.Height - 1);
            e.Graphics.DrawRectangle(Pens.Black, e.Bounds.X + 2, e.Bounds.Y + 4, size.Width, size.Height - 1);
            if (e.Node.Checked)
                e.Graphics.DrawString(e.Node.Text, tableMarkFont, Brushes.Gray, e.Bounds.X + 2, e.Bounds.Y + 4);
            else e.Graphics.DrawString(e.Node.Text, tableMarkFont, Brushes.Black, e.Bounds.X + 2, e.Bounds.Y + 4);
        }

        /// <summary>
        /// Opens the properties dialog filled with the schema's name, size and the default color.
        /// On OK it keeps the chosen color, then pushes the size and the name to the service in
        /// that order.
        /// </summary>
        private void buttonApplySizes_Click(object sender, EventArgs e)
        {
            SchemeProperties.SchemeName = _currentSchema.NameLocal;
            SchemeProperties.X = _currentSchema.Width;
            SchemeProperties.Y = _currentSchema.Height;
            SchemeProperties.DefaultObjectColor = DefaultObjectColor;
            if (SchemeProperties.ShowDialog(this) == DialogResult.OK)
            {
                labelSection.Text = string.Format(Resources.TableEditorHall, _currentSchema.Section.NameLocal);
                DefaultObjectColor = SchemeProperties.DefaultObjectColor;
                var serviceCall = ServiceClientFactory.TablesEditorService.SetSectionSize(_currentSchema.Id,
                                                                                          SchemeProperties.X,
                                                                                          SchemeProperties.Y);

                // The local schema and Panel take the new size only after the service accepts it.
                // The name is sent only after that succeeds, so a failed size call leaves both
                // size and name unchanged.
                if (new AsyncCallHelper(this).Call(serviceCall))
                {
                    _currentSchema.Width = SchemeProperties.X;
                    _currentSchema.Height = SchemeProperties.Y;

                    Panel.Width = _currentSchema.Width;
                    Panel.Height = _currentSchema.Height;

                    Panel.Invalidate();

                    serviceCall = ServiceClientFactory.TablesEditorService.SetSectionName(_currentSchema.Id,
                                                                                          SchemeProperties.SchemeName);
                    if (new AsyncCallHelper(this).Call(serviceCall))
                    {
                        // The local name and the tab caption change only after SetSectionName
                        // succeeds.
                        _currentSchema.Name = new LocalizableValue(SchemeProperties.SchemeName);

                        TabManager.INSTANCE.SetTabCaption(TabManager.INSTANCE.GetCurrentTabId(), GetCaption());
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when there is no schema, when another tab already edits it, or when the
        /// user cancels the save prompt. Otherwise the section is reloaded and
        /// ShadowBorder.LoadData runs.
        /// </summary>
        public bool LoadData()
        {
            if (ChooseScheme())
            {
                ShadowBorder.LoadData();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the tree and the checked list from the section's tables that are not deleted.
        /// It then drops every control whose table is no longer among them and refreshes the
        /// overlay and the check marks.
        /// </summary>
        private void ReloadTablesTree()
        {
            treeViewSections.Nodes.Clear();
            List<Table> tables = new List<Table>(CurrentSchema.Section.NotDeletedTables);
            // Tables are ordered by Num, so numbers 3, 1, 2 are listed as 1, 2, 3.
            tables.Sort((t1, t2) => Comparer<int>.Default.Compare(t1.Num, t2.Num));
            checkedListSections.Items.Clear();
            foreach (Table table in tables)
            {
                TreeNode node = new TreeNode(table.ToString()) { Tag = table };
                treeViewSections.Nodes.Add(node);
                checkedListSections.Items.Add(table);
            }

            // Controls are collected first and removed afterwards, because removing from a
            // dictionary while enumerating it throws.
            List<MovingControl> toRemove = new List<MovingControl>();
            foreach (var keyValuePair in ShadowBorder.MovingControlTables)
            {
                if (!tables.Any(table => table.Equals(keyValuePair.Value)))
                {
                    toRemove.Add(keyValuePair.Key);
                }
            }
            foreach (MovingControl control in toRemove)
            {
                ShadowBorder.MovingControlTables.Remove(control);
                ShadowBorder.MovingControls.Remove(control);
                // A removed control must not stay as the current or saved selection in
                // ShadowBorder.
                if (control.Equals(ShadowBorder.CurrentControl))
                {
                    ShadowBorder.CurrentControl = null;
                }
                // When the saved selection goes, its markers and the bounds stored for it are
                // cleared as well.
                if (control.Equals(ShadowBorder.SavedCurrentControl))
                {
                    ShadowBorder.SavedCurrentControl = null;
                    ShadowBorder.ChangeMarkers();
                    ShadowBorder.savedControlsList.Clear();
                    ShadowBorder.newControlBounds.Clear();
                }
            }
            // Paths, Z layers and drawing are recomputed after the removals; the check marks are
            // then synced.
            ShadowBorder.RecalculatePaths();
            ShadowBorder.RecalculateZLayers();
            ShadowBorder.Invalidate();
            HideUsedTables();
        }

        /// <summary>
        /// Marks an entry checked exactly when a control in MovingControlTables maps to its table
        /// and is not in DELETED state. Tree changes made here do not run the AfterCheck handler,
        /// because that handler is attached only for mouse or keyboard checks.
        /// </summary>
        public void HideUsedTables()
        {
            foreach (TreeNode node in treeViewSections.Nodes)
            {
                bool check = false;
                if (ShadowBorder.MovingControlTables.ContainsValue(node.Tag as Table))
                {
                    foreach (var controlTable in ShadowBorder.MovingControlTables)
                    {
                        if (controlTable.Value.Equals(node.Tag))
                        {
                            if (controlTable.Key.State != ControlState.DELETED)
                                check = true;
                        }
                    }
                }
                node.Checked = check;
            }

            // The list is updated twice, once through each item's CheckState and once by index
            // with SetItemChecked; both passes use the same rule.
            foreach (CheckedListBoxItem item in checkedListSections.Items)
            {
                bool check = false;
                if (ShadowBorder.MovingControlTables.ContainsValue(item.Value as Table))
                {
                    foreach (var controlTable in ShadowBorder.MovingControlTables)
                    {
                        if (controlTable.Value.Equals(item.Value))
                        {
                            if (controlTable.Key.State != ControlState.DELETED)
                                check = true;
                        }
                    }
                }
                item.CheckState = (check) ? CheckState.Checked : CheckState.Unchecked;
            }

            for (int i = 0; i < checkedListSections.Items.Count; i++)
            {
                // Entries whose value is not a Table are left as they are.
                Table table = (checkedListSections.GetItem(i) as CheckedListBoxItem).Value as Table;
                if (table != null)
                {
                    bool check = false;
                    if (ShadowBorder.MovingControlTables.ContainsValue(table))
                    {
                        foreach (var controlTable in ShadowBorder.MovingControlTables)
                        {
                            if (controlTable.Value.Equals(table))
                            {
                                if (controlTable.Key.State != ControlState.DELETED)
                                    check = true;
                            }
                        }
                    }
                    checkedListSections.SetItemChecked(i, check);
                }
            }
        }

        /// <summary>
        /// Takes the control off the overlay's own child collection.
        /// </summary>
        public void RemoveControl(MovingControl control)
        {
            ShadowBorder.Controls.Remove(control);
        }

        /// <summary>
        /// Removing a control from the editor also removes it from Panel.
        /// </summary>
        void MovingControlsPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            Panel.Controls.Remove(e.Control);
        }

        /// <summary>
        /// A WinForms control has a single parent, so adding it to Panel moves it out of the
        /// editor.
        /// </summary>
        void MovingControlsPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            Panel.Controls.Add(e.Control);
        }

        /// <summary>
        /// Only MovingControls are tracked; any other child of Panel is ignored.
        /// </summary>
        void PanelMovingControlsPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            MovingControl control = (e.Control as MovingControl);
            if (control == null) return;

            ShadowBorder.MovingControls.Remove(control);
        }

        /// <summary>
        /// Applies the stored geometry when a control arrives. Object.X becomes Top and Object.Y
        /// becomes Left; SaveCurrentSection writes them back with the same pairing, so both places
        /// must change together.
        /// </summary>
        void PanelMovingControlsPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            MovingControl control = (e.Control as MovingControl);
            if (control == null) return;

            control.Width = control.Object.Width;
            control.Height = control.Object.Height;
            control.Top = control.Object.X;
            control.Left = control.Object.Y;
            control.Angle = control.Object.Angle;

            // Registers the control with ShadowBorder and brings the overlay to the front again,
            // so the new control sits behind it.
            ShadowBorder.MovingControls.Add(control);
            ShadowBorder.BringToFront();
        }

        /// <summary>
        /// Throws away every control and all overlay state, then rebuilds both from
        /// _currentSchema.Objects. This discards unsaved edits, and sbCancell_Click relies on that.
        /// </summary>
        private void ReloadSection()
        {
            // Window updates stay locked during the rebuild. The lock is released with IntPtr.Zero
            // both on the early return and at the normal end.
            TableEditorHelpers.LockWindowUpdate(this.Handle);
            // Clearing Panel also removes the overlay, so it is added and docked again before any
            // object control arrives.
            Panel.Controls.Clear();
            Panel.Controls.Add(ShadowBorder);
            ShadowBorder.Dock = DockStyle.Fill;
            ShadowBorder.BringToFront();
            ShadowBorder.AllowDrop = true;

            // Clears every overlay collection and selection reference so nothing from the previous
            // section survives.
            ShadowBorder.MovingControls.Clear();
            ShadowBorder.Controls.Clear();

            ShadowBorder.SavedCurrentControl = null;
            ShadowBorder.CurrentControl = null;
            ShadowBorder.MovingControlTables.Clear();
            ShadowBorder.savedControlsList.Clear();
            ShadowBorder.newControlBounds.Clear();
            ShadowBorder.AdditionalMarkers.Clear();

            // With no schema the canvas stays empty.
            if (_currentSchema == null)
            {
                TableEditorHelpers.LockWindowUpdate(IntPtr.Zero);
                return;
            }
            labelSection.Text = string.Format(Resources.TableEditorHall, _currentSchema.Section.NameLocal);

            // When this schema is already the section's main schema, the box is checked and
            // locked. Changing Checked raises CheckedChanged, which enables sbSave, so callers
            // such as sbCancell_Click disable it again afterwards.
            if (Equals(_currentSchema, _currentSchema.Section.SectionSchema))
            {
                checkMakeMain.Checked = true;
                checkMakeMain.Enabled = false;
            }
            else
            {
                // Otherwise the box is checked by default only when the section has no main schema
                // yet.
                checkMakeMain.Checked = (_currentSchema.Section.SectionSchema == null);
                checkMakeMain.Enabled = true;
            }

            // Each object gets one MovingControl: items and marks take their stored color, tables
            // are also recorded in MovingControlTables, marks get a font, and images are fetched
            // from the server.
            foreach (var restaurantSectionObject in _currentSchema.Objects)
            {
                MovingControl control = new MovingControl(restaurantSectionObject);
                if (restaurantSectionObject is RestaurantSectionItem)
                {
                    control.Color =
                        (restaurantSectionObject as RestaurantSectionItem).Color.GetColorByIntValue();
                }
                else if (restaurantSectionObject is RestaurantSectionTable)
                {
                    ShadowBorder.MovingControlTables.Add(control,
                                                         (restaurantSectionObject as RestaurantSectionTable).Table);
                }
                else if (restaurantSectionObject is RestaurantSectionMark)
                {
                    control.Color =
                        (restaurantSectionObject as RestaurantSectionMark).Color.GetColorByIntValue();
                    // An empty Font string, or one that deserializes to null, falls back to
                    // 8-point sans-serif.
                    if ((restaurantSectionObject as RestaurantSectionMark).Font != "")
                    {
                        control.Font =
                            ((restaurantSectionObject as RestaurantSectionMark).Font.GetDeserializedData <XmlFont>().ToFont()) 
                            ?? new Font(FontFamily.GenericSansSerif, 8);
                    }
                    else control.Font = new Font(FontFamily.GenericSansSerif, 8);
                }
                else if (restaurantSectionObject is RestaurantSectionImage)
                {
                    // A missing Image reference is looked up as Guid.Empty. When no image comes
                    // back, the control has none and SaveCurrentSection skips it.
                    var loadedImage = ImageServiceHelper.LoadImageFromServer((restaurantSectionObject as RestaurantSectionImage).Image?.ImageId ?? Guid.Empty);
                    if (loadedImage.Image != null)
                    {
                        // Keeps a copy of the loaded image together with its raw bytes, which
                        // SaveCurrentSection sends again on save.
                        control.Image = new Bitmap(loadedImage.Image);
                        control.ImageRawBytes = loadedImage.RawData;
                    }
                }
                // Adding to Panel runs PanelMovingControlsPanel_ControlAdded, which applies the
                // bounds and adds the control to MovingControls.
                Panel.Controls.Add(control);
            }
            // Layers and paths are computed once every control is present. ReloadTablesTree then
            // syncs the check marks with MovingControlTables.
            ShadowBorder.RecalculateZLayers();
            ShadowBorder.RecalculatePaths();
            ReloadTablesTree();
            TableEditorHelpers.LockWindowUpdate(IntPtr.Zero);
            Panel.Invalidate(true);
        }

        void _shadowBorder_CollectionChanged()
        {
            HideUsedTables();
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles a press on a palette panel. Pressing the selected panel again, or the pointer
        /// panel, clears the selection; any other panel becomes selected and starts a drag of a new
        /// object. Without a schema only an error box is shown.
        /// </summary>
        private void panelAddItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (_currentSchema == null)
            {
                GuiUtil.ShowMessageBox(this, Resources.TableEditorSelectEditScheme, GuiCommon.Properties.Resources.ErrorMessageCaption,
                                         new[] { DialogResult.OK });
            }
            else
            {
                var controlCopy = GetCurrentControl(sender);

                // GetCurrentControl returns null only for panelMouse, so both conditions mean
                // going back to pointer mode.
                if (controlCopy == null || (currentObject.Key != null && currentObject.Key.Equals(sender)))
                {
                    currentObject = new KeyValuePair<Panel, RestaurantSectionObject>();
                    ShadowBorder.NewControl = null;
                }
                else
                {
                    // The selection holds a second fresh object, separate from the one being
                    // dragged, so a later canvas click and this drag never share an instance.
                    currentObject = new KeyValuePair<Panel, RestaurantSectionObject>(sender as Panel,
                        GetCurrentControl(sender));

                    // DoDragDrop returns only when the drag ends; a drop on the overlay is handled
                    // by _shadowBorder_DragDrop.
                    DoDragDrop(controlCopy, DragDropEffects.All);
                }
            }
            // Redraws all palette panels so the pressed state matches the new selection.
            foreach (var panel in newObjectsPanels)
            {
                panel.Invalidate();
            }
        }

        /// <summary>
        /// Builds a new object of INITIAL_SIZE for the given palette panel, or returns null for the
        /// pointer panel.
        /// </summary>
        private RestaurantSectionObject GetCurrentControl(object sender)
        {
            RestaurantSectionObject control = null;
            if (sender.Equals(panelAddRectangleItem))
                control = new RestaurantSectionItem(0, 0, 0, 0, INITIAL_SIZE, INITIAL_SIZE,
                                                    DefaultObjectColor.GetIntValueByColor(), ItemType.ITEM_TYPE_RECTANGLE);
            else if (sender.Equals(panelAddRoundItem))
                control = new RestaurantSectionItem(0, 0, 0, 0, INITIAL_SIZE, INITIAL_SIZE,
                                                    DefaultObjectColor.GetIntValueByColor(), ItemType.ITEM_TYPE_ELLIPSE);
            else if (sender.Equals(panelAddImage))
                control = new RestaurantSectionImage(0, 0, 0, 0, INITIAL_SIZE, INITIAL_SIZE, null);
            else if (sender.Equals(panelAddMark))
                control = new RestaurantSectionMark(0, 0, Int32.MaxValue, 0, INITIAL_SIZE, INITIAL_SIZE, "", 0, "");
            else if (sender.Equals(panelMouse))
                return null;

            // Sets Z from the current control count: with 3 controls present, Z = (3 + 2) * 100 =
            // 500.
            control.Z = (ShadowBorder.MovingControls.Count + 2) * 100;
            return control;
        }

        void TableEditor_Resize(object sender, EventArgs e)
        {
            ResizePanel();
        }

        /// <summary>
        /// Keeps Panel at the schema's size whenever the editor resizes.
        /// </summary>
        private void ResizePanel()
        {
            if (_currentSchema == null) return;
            // A zero width or height counts as unset, and Panel keeps its current size.
            if (_currentSchema.Width == 0 || _currentSchema.Height == 0) return;

            Panel.Width = _currentSchema.Width;
            Panel.Height = _currentSchema.Height;

            ShadowBorder.Invalidate(true);
        }

        /// <summary>
        /// Returns false only when the user cancels. Yes saves first, and No continues without
        /// saving.
        /// </summary>
        public bool CheckForChangesSaveIfNeed()
        {
            bool hasChanges = false;
            // Any control whose State is not NONMODIFIED counts as a change. Tables removed
            // through the tree, the list or DeleteTable leave MovingControls, so those removals
            // are not counted here.
            foreach (var movingControl in ShadowBorder.MovingControls)
            {
                if (movingControl.State != ControlState.NONMODIFIED)
                {
                    hasChanges = true;
                }
            }
            if (hasChanges)
            {
                DialogResult result = GuiUtil.ShowMessageBox(
                        this,
                        Resources.TableEditorDataHasBeenChangedSaveChanges,
                        Resources.BrarovoControlConfirmation,
                        new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel });

                if (result == DialogResult.Yes)
                    SaveCurrentSection();
                else
                    if (result == DialogResult.Cancel)
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Saves, then gives focus back to the overlay so its keyboard handling keeps working.
        /// </summary>
        private void sbSave_Click(object sender, EventArgs e)
        {
            SaveCurrentSection();
            ShadowBorder.Focus();
        }

        /// <summary>
        /// Sends the schema's objects to the service; it does nothing when no schema is loaded.
        /// </summary>
        private void SaveCurrentSection()
        {
            if (CurrentSchema == null) return;

            // Asks to make this schema the section's main one when the box is checked and it is
            // not already the main one. The result of this call does not stop the object save
            // below.
            if (checkMakeMain.Checked && !Equals(CurrentSchema.Section.SectionSchema, CurrentSchema))
            {
                IServiceMethodCall<object> callSchema = ServiceClientFactory.TablesEditorService.SetSectionSchema
                    (CurrentSchema.Section.Id, CurrentSchema.Id);
                new AsyncCallHelper(this).Call(callSchema);
            }

            // A HashSet, so objects that are equal by Equals are sent only once.
            var allObjects = new HashSet<RestaurantSectionObject>();
            foreach (var movingControl in ShadowBorder.MovingControls)
            {
                // Controls in DELETED state or with empty bounds are left out. That is how items,
                // marks and images removed by DeleteTable disappear from the saved set.
                if (movingControl.State != ControlState.DELETED && movingControl.Bounds != Rectangle.Empty)
                {
                    // Copies the control's size, position and angle back into its object, with Top
                    // stored in X and Left stored in Y.
                    movingControl.Object.Height = movingControl.Height;
                    movingControl.Object.Width = movingControl.Width;
                    movingControl.Object.X = movingControl.Top;
                    movingControl.Object.Y = movingControl.Left;
                    movingControl.Object.Angle = movingControl.Angle;

                    if (movingControl.Object is RestaurantSectionItem)
                    {
                        (movingControl.Object as RestaurantSectionItem).Color = movingControl.Color.GetIntValueByColor();
                        allObjects.Add(movingControl.Object);
                    }
                    else if (movingControl.Object is RestaurantSectionMark)
                    {
                        (movingControl.Object as RestaurantSectionMark).Color = movingControl.Color.GetIntValueByColor();
                        (movingControl.Object as RestaurantSectionMark).Font =
                            movingControl.Font.ToXmlFont().GetSerializedData();
                        allObjects.Add(movingControl.Object);
                    }
                    else if (movingControl.Object is RestaurantSectionTable)
                    {
                        allObjects.Add(movingControl.Object);
                    }
                    else if (movingControl.Object is RestaurantSectionImage && movingControl.Image != null)
                    {
                        Guid objectImageIdFakeServer = GuidGenerator.Next();
                        string imagePath = $"{typeof(RestaurantSectionSchema).Name}[{CurrentSchema.Id}].{nameof(CurrentSchema.Objects)}[].{nameof(RestaurantSectionImage.Image)} for {typeof(RestaurantSection).Name}[{CurrentSchema.Section.Id}]";

                        var imageId = ImageServiceHelper.SaveImageToServer(
                            ImageServiceHelper.ToBase64ForServer(movingControl.ImageRawBytes, movingControl.Image),
                            null, objectImageIdFakeServer, imagePath);
                        // If the upload returns no id, the object keeps its previous image
                        // reference but is still sent.
                        if (imageId != null)
                        {
                            (movingControl.Object as RestaurantSectionImage).Image = new SavedImageInfo(imageId.Value);
                        }
                        allObjects.Add(movingControl.Object);
                    }
                }
            }
            // Sends the complete object set for the schema in one call.
            IServiceMethodCall<object> call = ServiceClientFactory.TablesEditorService.SetSectionObjects
                                                            (CurrentSchema.Id, allObjects);
            // The snapshot and the reset to NONMODIFIED happen only after the objects are
            // accepted. On failure, states stay modified and sbSave stays enabled.
            if (new AsyncCallHelper().Call(call))
            {
                // Renders the overlay at Panel size into a PNG, which is sent as Base64.
                var bitmap = new Bitmap(Panel.Width, Panel.Height);
                byte[] imageBytes;
                using (Graphics g = Graphics.FromImage(bitmap))
                    ShadowBorder.GenerateGraphics(g, false, false);

                imageBytes = bitmap.ToBytes(ImageFormat.Png);
                bitmap.Dispose();

                IServiceMethodCall<object> callImage = ServiceClientFactory.TablesEditorService.
                    SetSectionImage(CurrentSchema.Id, Convert.ToBase64String(imageBytes));
                if (new AsyncCallHelper().Call(callImage))
                {
                    // Only after the image is also accepted are all controls marked unmodified and
                    // sbSave disabled.
                    foreach (var movingControl in ShadowBorder.MovingControls)
                    {
                        movingControl.State = ControlState.NONMODIFIED;
                    }
                    sbSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Discards unsaved edits by rebuilding from the schema as last loaded.
        /// </summary>
        private void sbCancell_Click(object sender, EventArgs e)
        {
            ReloadSection();
            ShadowBorder.Focus();
            // Disabled after ReloadSection, because its checkMakeMain update may have enabled it.
            sbSave.Enabled = false;
        }

        /// <summary>
        /// Scales each axis separately so the schema fills the page, which may change its
        /// proportions. An 800x600 schema on an 850x1100 page is scaled by 1.0625 horizontally and
        /// about 1.83 vertically.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var matrix = new Matrix();
            matrix.Scale((float)e.PageBounds.Width / (float)_currentSchema.Width, (float)e.PageBounds.Height / (float)_currentSchema.Height);
            e.Graphics.Transform = matrix;
            ShadowBorder.GenerateGraphics(e.Graphics, false, true);
        }

        /// <summary>
        /// Any exception from the dialog or from printing is reported as no printer installed, and
        /// both the print and preview buttons are then disabled.
        /// </summary>
        private void sbPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    printDocument.Print();
                }
            }
            catch
            {
                GuiUtil.ShowMessageBox(this, Resources.TableEditorNotInstalledAnyPrinter, GuiCommon.Properties.Resources.ErrorMessageCaption,
                                         new[] { DialogResult.OK });
                sbPrint.Enabled = false;
                sbPreview.Enabled = false;
            }
            ShadowBorder.Focus();
        }

        /// <summary>
        /// Renders the overlay to a bitmap and places it on a landscape page with 50-unit margins
        /// in a preview form. A single scale factor is used, so the proportions are kept.
        /// </summary>
        private void sbPreview_Click(object sender, EventArgs e)
        {
            var printForm = new PrintSchemeForm();
            printForm.ShowInTaskbar = false;
            var bitmap = new Bitmap(Panel.Width, Panel.Height);
            printForm.printingSystem.PageSettings.Landscape = true;
            printForm.printingSystem.PageSettings.LeftMargin = 50;
            printForm.printingSystem.PageSettings.TopMargin = 50;
            printForm.printingSystem.PageSettings.BottomMargin = 50;
            printForm.printingSystem.PageSettings.RightMargin = 50;

            // Takes the usable area and subtracts a further 50 in each direction.
            var pageSizeX = printForm.printingSystem.PageSettings.UsablePageSize.Width - 50;
            var pageSizeY = printForm.printingSystem.PageSettings.UsablePageSize.Height - 50;

            // Using the smaller factor keeps the aspect ratio. A usable size of 1650x1250 becomes
            // 1600x1200; an 800x400 schema then has factors 2 and 3 and is drawn at 2, giving
            // 1600x800.
            var multiplierX = pageSizeX / _currentSchema.Width;
            var multiplierY = pageSizeY / _currentSchema.Height;


            using (Graphics g = Graphics.FromImage(bitmap))
            {
                ShadowBorder.GenerateGraphics(g, false, true);
            }
            printForm.printingSystem.Begin();
            printForm.printingSystem.Graph.Modifier = BrickModifier.Detail;
            printForm.printingSystem.Graph.DrawImage(bitmap, new RectangleF(0, 0,
                                                                              _currentSchema.Width *
                                                                              Math.Min(multiplierX, multiplierY),
                                                                              _currentSchema.Height *
                                                                              Math.Min(multiplierX, multiplierY)));
            printForm.printingSystem.End();
            // The form is shown modally; it and the bitmap are disposed afterwards.
            printForm.ShowDialog(Framework.Common.MainFormInstance.MainForm);
            printForm.Dispose();
            bitmap.Dispose();
            ShadowBorder.Focus();
        }

        /// <summary>
        /// Prepares this editor for _currentSchema. It returns false when there is no schema, when
        /// another tab already edits it, or when the user cancels the save prompt.
        /// </summary>
        private bool ChooseScheme()
        {
            if (_currentSchema != null)
            {
                // If another tab already edits this schema, that tab is selected instead, and
                // false keeps the caller from loading data here.
                if (TabManager.INSTANCE.ContainsTab(SectionEditorTab.Id + _currentSchema.Id.ToString()))
                {
                    TabManager.INSTANCE.SelectPageById(SectionEditorTab.Id + _currentSchema.Id.ToString());
                    return false;
                }
                if (!CheckForChangesSaveIfNeed())
                    return false;

                // The current tab takes this schema's id, so a later ChooseScheme for the same
                // schema finds this tab.
                TabManager.INSTANCE.ChangeId(TabManager.INSTANCE.GetCurrentTabId(), SectionEditorTab.Id + _currentSchema.Id.ToString());
                TabManager.INSTANCE.SetTabCaption(TabManager.INSTANCE.GetCurrentTabId(), GetCaption());

                // The overlay colors are set before ReloadSection, so the rebuilt canvas uses the
                // schema's colors.
                ShadowBorder.colorBack = _currentSchema.ColorBack.GetColorByIntValue();
                ShadowBorder.colorMark = _currentSchema.ColorTableNumber.GetColorByIntValue();
                ShadowBorder.colorUnoccupiedTable = _currentSchema.ColorUnoccupiedTable.GetColorByIntValue();
                ReloadSection();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the tab caption from the section name and the schema name. Line breaks in the
        /// schema name become spaces, a name longer than 20 characters is cut to 20 plus "...", and
        /// the result is quoted with a leading space; an empty name adds nothing. A 25-character
        /// name shows its first 20 characters followed by "...".
        /// </summary>
        private string GetCaption()
        {
            return string.Format(Resources.TableEditorSchemeEdit,
                                     _currentSchema.Section.NameLocal,
                                     _currentSchema.NameLocal.Length > 0
                                         ? " '" +
                                           (_currentSchema.NameLocal.Replace(Environment.NewLine, " ").
                                                Replace('\n', ' ').
                                                Length > 20
                                                ? _currentSchema.NameLocal.Replace(Environment.NewLine, " ").Replace(
                                                    '\n', ' ').
                                                      Substring(0, 20) + "..."
                                                : _currentSchema.NameLocal.Replace(Environment.NewLine, " ").Replace(
                                                    '\n', ' ')) + "'"
                                         : "");
        }

        /// <summary>
        /// Only unchecked nodes, tables without a live control, can be dragged. The payload is a
        /// new rectangle table object of INITIAL_SIZE, with Z computed as in GetCurrentControl.
        /// </summary>
        private void treeViewSections_ItemDrag(object sender, ItemDragEventArgs e)
        {
            var node = e.Item as TreeNode;
            if (node != null && !node.Checked)
            {
                var restSectionTable = new RestaurantSectionTable(0, 0, 0, 0, INITIAL_SIZE,
                                                                  INITIAL_SIZE, 
                                                                  TableType.TABLE_TYPE_RECTANGLE, node.Tag as Table)
                    {
                        Z = (ShadowBorder.MovingControls.Count + 2)*100
                    };

                DoDragDrop(restSectionTable, DragDropEffects.All);
            }
        }


        /// <summary>
        /// Accepts whatever effect the drag source allows.
        /// </summary>
        void Panel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        /// <summary>
        /// Same for the overlay, which receives the drops.
        /// </summary>
        void _shadowBorder_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        /// <summary>
        /// Reads the payload from the first data format and casts it to RestaurantSectionObject.
        /// Drops from the palette, the tree and the list all arrive here.
        /// </summary>
        void _shadowBorder_DragDrop(object sender, DragEventArgs e)
        {
            RestaurantSectionObject control =
                (RestaurantSectionObject)e.Data.GetData(e.Data.GetFormats()[0]);
            if (Panel.Bounds.Contains(PointToClient(new Point(e.X, e.Y)))
                && control != null)
            {
                // Centers the object on the cursor: an 80x80 object dropped at screen point (500,
                // 300) gets its top-left at screen (460, 260), which is then converted to Panel
                // coordinates.
                Point coords = Panel.PointToClient(new Point(e.X - control.Width/2, e.Y - control.Height/2));
                ShadowBorder.AddControlToPanel(control, coords.X, coords.Y);
                // A completed drop ends the palette selection and redraws the palette.
                currentObject = new KeyValuePair<Panel, RestaurantSectionObject>();
                ShadowBorder.NewControl = null;
                foreach (var panel in newObjectsPanels)
                {
                    panel.Invalidate();
                }
            }
        }

        /// <summary>
        /// All keys are handed to the overlay.
        /// </summary>
        private void TableEditor_KeyDown(object sender, KeyEventArgs e)
        {
            ShadowBorder.ProcessKey(e);
        }

        private void sbPrint_Leave(object sender, EventArgs e)
        {
            // Moving focus to the tree when the print button loses focus.
            treeViewSections.Focus();
        }

        /// <summary>
        /// Nodes are never selected; clicks only toggle their checkboxes.
        /// </summary>
        private void treeViewSections_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Repaints the owner-drawn nodes after layout changes.
        /// </summary>
        private void treeViewSections_AfterExpand(object sender, TreeViewEventArgs e)
        {
            treeViewSections.Invalidate();
        }
        
        /// <summary>
        /// Runs only for checks made with the mouse or keyboard. Checking a node restores or places
        /// a table control; unchecking it takes that control off the canvas and keeps it for later.
        /// </summary>
        private void treeViewSections_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Checked)
                {
                    sbSave.Enabled = true;
                    // A control removed earlier through this node comes back in NEW state in both
                    // collections.
                    if (deletedTablesOld.ContainsKey(e.Node))
                    {
                        deletedTablesOld[e.Node].State = ControlState.NEW;
                        ShadowBorder.MovingControlTables.Add(deletedTablesOld[e.Node], e.Node.Tag as Table);
                        ShadowBorder.MovingControls.Add(deletedTablesOld[e.Node]);
                        ShadowBorder.BringToFront();
                        ShadowBorder.RecalculatePaths();
                        ShadowBorder.Invalidate();
                        deletedTablesOld.Remove(e.Node);
                    }
                    else
                    {
                        // Tries 80x80 slots from left to right, starting at (10, 10), in steps of
                        // 90, and wraps to the next row when x reaches the overlay width minus 80.
                        // With a width of 400 the slots in a row start at 10, 100, 190 and 280; a
                        // clash at 280 moves x to 370, which wraps to (10, 100).
                        int x = 10, y = 10;
                        do
                        {
                            Rectangle newBounds = new Rectangle(x, y, INITIAL_SIZE,
                                                                INITIAL_SIZE);
                            bool noIntersections = true;
                            // Only table controls are tested for overlap, and testing stops after
                            // the first clash.
                            foreach (var control in ShadowBorder.MovingControlTables.Keys)
                            {
                                if (noIntersections)
                                {
                                    var rectangle = control.Bounds;
                                    if (rectangle.IntersectsWith(newBounds))
                                    {
                                        noIntersections = false;
                                        x = x + 90;
                                    }
                                }
                            }
                            if (x >= ShadowBorder.Width - INITIAL_SIZE)
                            {
                                x = 10;
                                y = y + 90;
                            }
                            // At the first free slot, a new table control in NEW state is added to
                            // Panel, whose ControlAdded handler puts it in MovingControls.
                            if (noIntersections)
                            {
                                var control = new MovingControl(
                                    new RestaurantSectionTable(newBounds.X, newBounds.Y,
                                                               ShadowBorder.MovingControls.Count*100 + 5, 0, newBounds.Width,
                                                               newBounds.Height, TableType.TABLE_TYPE_RECTANGLE, e.Node.Tag as Table));
                                control.State = ControlState.NEW;
                                ShadowBorder.MovingControlTables.Add(control, e.Node.Tag as Table);
                                Panel.Controls.Add(control);
                                // Location is set after the add, so it overrides the position the
                                // ControlAdded handler took from the object.
                                control.Location = new Point(newBounds.X, newBounds.Y);
                                ShadowBorder.RecalculatePaths();
                                ShadowBorder.Invalidate();
                                return;
                            }
                        } while (y <= ShadowBorder.Height - INITIAL_SIZE);
                        // The loop ends once y passes the overlay height minus 80; with no free
                        // slot left, the node is unchecked again.
                        e.Node.Checked = false;
                    }
                }
                else
                {
                    sbSave.Enabled = true;
                    MovingControl toRemove = null;
                    // If several controls map to the table, the last one found is used.
                    foreach (var controlTable in ShadowBorder.MovingControlTables)
                    {
                        if (controlTable.Value.Equals(e.Node.Tag))
                        {
                            toRemove = controlTable.Key;
                        }
                    }
                    if (toRemove != null)
                    {
                        // Kept in deletedTablesOld, so re-checking the node restores this control.
                        deletedTablesOld[e.Node] = toRemove;
                        ShadowBorder.MovingControlTables.Remove(toRemove);
                        ShadowBorder.MovingControls.Remove(toRemove);
                        ShadowBorder.savedControlsList.Remove(toRemove);
                        ClearOldSelection();
                    }
                }
            }
            finally
            {
                // Detaches the handler that BeforeCheck attached, so later programmatic check
                // changes do not run this code.
                treeViewSections.AfterCheck -= afterCheck;
            }
        }

        /// <summary>
        /// A table control is taken out of both overlay collections and remembered under its tree
        /// node and its list item, so re-checking either one restores it. Any other control is
        /// marked DELETED with empty bounds, which SaveCurrentSection then leaves out.
        /// </summary>
        public void DeleteTable(MovingControl control)
        {
            RestaurantSectionTable item = control.Object as RestaurantSectionTable;
            if (item != null)
            {
                foreach (TreeNode node in treeViewSections.Nodes)
                {
                    if (node.Tag.Equals(item.Table))
                    {
                        deletedTablesOld[node] = control;
                    }
                }
                foreach (CheckedListBoxItem listBoxItem in checkedListSections.Items)
                {
                    if (item.Table.Equals(listBoxItem.Value as Table))
                    {
                        deletedTables[listBoxItem] = control;
                    }
                }
                ShadowBorder.MovingControlTables.Remove(control);
                ShadowBorder.MovingControls.Remove(control);
            }
            else
            {
                control.State = ControlState.DELETED;
                control.Bounds = Rectangle.Empty;
            }
            // Either kind of deletion enables saving.
            sbSave.Enabled = true;
        }

        /// <summary>
        /// Drops the overlay's current and saved selection, its markers and the stored bounds, then
        /// redraws.
        /// </summary>
        public void ClearOldSelection()
        {
            ShadowBorder.newControlBounds.Clear();
            ShadowBorder.AdditionalMarkers.Clear();
            ShadowBorder.SavedCurrentControl = null;
            ShadowBorder.CurrentControl = null;
            ShadowBorder.ChangeMarkers();
            ShadowBorder.RecalculatePaths();
            ShadowBorder.Invalidate(true);
        }

        private void treeViewSections_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            treeViewSections.Invalidate();
        }

        /// <summary>
        /// Attaches the AfterCheck handler only for mouse or keyboard actions. Checks set in code,
        /// such as in HideUsedTables, therefore do not add or remove controls.
        /// </summary>
        private void treeViewSections_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse) 
                treeViewSections.AfterCheck += afterCheck;
        }

        /// <summary>
        /// Closes the tab that is currently selected.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Assigning a schema does not reload anything; LoadData does that.
        /// </summary>
        public RestaurantSectionSchema CurrentSchema
        {
            get { return _currentSchema; }
            set { _currentSchema = value; }
        }

        /// <summary>
        /// Setting the selection also redraws the palette so the pressed state follows it.
        /// </summary>
        public KeyValuePair<Panel, RestaurantSectionObject> CurrentObject
        {
            get { return currentObject; }
            set
            {
                currentObject = value;
                foreach (var panel in newObjectsPanels)
                {
                    panel.Invalidate();
                }
            }
        }

        public ShadowBorder ShadowBorder
        {
            get { return _shadowBorder; }
        }

        #endregion

        /// <summary>
        /// Changing the main-schema choice counts as an unsaved change.
        /// </summary>
        private void checkMakeMain_CheckedChanged(object sender, EventArgs e)
        {
            sbSave.Enabled = true;
        }

        /// <summary>
        /// List counterpart of treeViewSections_AfterCheck, using deletedTables and the same slot
        /// search, with the list item in place of the node.
        /// </summary>
        private void checkedListSections_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            DevExpress.XtraEditors.Controls.CheckedListBoxItem item =
                checkedListSections.GetItem(e.Index) as DevExpress.XtraEditors.Controls.CheckedListBoxItem;
            // Returns without change when the item reads as checked and its table already has a
            // control, so checking a table that is already placed adds no second control.
            if (item == null || ShadowBorder.MovingControlTables.Values.Any(t => t.Equals(item.Value) && item.CheckState == CheckState.Checked)) return;
            if (e.State == CheckState.Checked)
            {
                sbSave.Enabled = true;
                if (deletedTables.ContainsKey(item))
                {
                    // A control removed earlier through this item comes back in NEW state.
                    deletedTables[item].State = ControlState.NEW;
                    ShadowBorder.MovingControlTables.Add(deletedTables[item], item.Value as Table);
                    ShadowBorder.MovingControls.Add(deletedTables[item]);
                    ShadowBorder.BringToFront();
                    ShadowBorder.RecalculatePaths();
                    ShadowBorder.Invalidate();
                    deletedTables.Remove(item);
                }
                else
                {
                    // Slot search identical to the tree handler: steps of 90 from (10, 10),
                    // wrapping at the overlay width minus 80.
                    int x = 10, y = 10;
                    do
                    {
                        Rectangle newBounds = new Rectangle(x, y, INITIAL_SIZE,
                                                            INITIAL_SIZE);
                        bool noIntersections = true;
                        foreach (var control in ShadowBorder.MovingControlTables.Keys)
                        {
                            if (noIntersections)
                            {
                                var rectangle = control.Bounds;
                                if (rectangle.IntersectsWith(newBounds))
                                {
                                    noIntersections = false;
                                    x = x + 90;
                                }
                            }
                        }
                        if (x >= ShadowBorder.Width - INITIAL_SIZE)
                        {
                            x = 10;
                            y = y + 90;
                        }
                        if (noIntersections)
                        {
                            var control = 
                                new MovingControl(
                                    new RestaurantSectionTable(
                                        newBounds.X, newBounds.Y, ShadowBorder.MovingControls.Count*100 + 5, 0, 
                                        newBounds.Width, newBounds.Height, TableType.TABLE_TYPE_RECTANGLE,
                                        item.Value as Table));
                            control.State = ControlState.NEW;
                            ShadowBorder.MovingControlTables.Add(control, item.Value as Table);
                            Panel.Controls.Add(control);
                            control.Location = new Point(newBounds.X, newBounds.Y);
                            ShadowBorder.RecalculatePaths();
                            ShadowBorder.Invalidate();
                            return;
                        }
                    } while (y <= ShadowBorder.Height - INITIAL_SIZE);
                    // No free slot was found, so the item is unchecked again.
                    item.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                sbSave.Enabled = true;
                MovingControl toRemove = null;
                foreach (var controlTable in ShadowBorder.MovingControlTables)
                {
                    if (controlTable.Value.Equals(item.Value))
                    {
                        toRemove = controlTable.Key;
                    }
                }
                if (toRemove != null)
                {
                    // Kept in deletedTables, so re-checking this item restores the control.
                    deletedTables[item] = toRemove;
                    ShadowBorder.MovingControlTables.Remove(toRemove);
                    ShadowBorder.MovingControls.Remove(toRemove);
                    ShadowBorder.savedControlsList.Remove(toRemove);
                    ClearOldSelection();
                }
            }
        }

        /// <summary>
        /// Holding the left button over an unchecked item starts a drag of a new table object for
        /// it. DoDragDrop does not return until that drag ends.
        /// </summary>
        private void checkedListSections_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int indexItemBelowMouse = checkedListSections.IndexFromPoint(e.Location);
                var item = checkedListSections.GetItem(indexItemBelowMouse) as CheckedListBoxItem;
                if (item != null && item.CheckState == CheckState.Unchecked)
                {
                    Table table = item.Value as Table;
                    if (table != null)
                    {
                        var restSectionTable = new RestaurantSectionTable(0, 0, 0, 0, INITIAL_SIZE,
                                                                          INITIAL_SIZE,
                                                                          TableType.TABLE_TYPE_RECTANGLE, table)
                            {Z = (ShadowBorder.MovingControls.Count + 2)*100};

                        var data = restSectionTable;
                        DoDragDrop(data, DragDropEffects.All);
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+S is the only shortcut handled.
        /// </summary>
        public IEnumerable<Keys> SupportedKeys()
        {
            return new[] { Keys.S | Keys.Control };
        }

        /// <summary>
        /// Returns the save button for Ctrl+S and throws BrarovoException for any other keys.
        /// </summary>
        public SimpleButton GetButton(Keys keys)
        {
            if (!SupportedKeys().Contains(keys))
                throw new BrarovoException(String.Format("Keys {0} are not supported", keys));

            return sbSave;
        }

        #region Component Designer generated code

        private IContainer components;
        /// <summary>
        /// The canvas: ResizePanel keeps it at the schema's size, and it scrolls inside
        /// xtraScrollableControlPanel.
        /// </summary>
        private Panel Panel;
        private PanelControl panelControls;
        /// <summary>
        /// Enabled after each edit and disabled after a full save or a cancel; GetButton returns it
        /// for Ctrl+S.
        /// </summary>
        public SimpleButton sbSave;
        private Label label2;
        private Label label1;
        private Label label4;
        private Panel panelAddImage;
        private SimpleButton sbCancell;
        private SimpleButton sbPrint;
        private PrintDialog printDialog;
        private PrintDocument printDocument;
        private SimpleButton sbPreview;
        private PrintPreviewDialog printPreviewDialog;
        private TreeView treeViewSections;
        private XtraScrollableControl xtraScrollableControlPanel;
        private Panel panelAddRoundItem;
        private Panel panelAddRectangleItem;
        private Panel panelAddMark;
        private CheckEdit checkMakeMain;
        private Label labelSection;
        private SimpleButton buttonApplySizes;
        private SimpleButton buttonClose;
        private Panel panelMouse;
        private TableLayoutPanel tableLayoutPanel;
        private CheckedListBoxControl checkedListSections;

        /// <summary>
        /// Disposes the designer components container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides the control properties, it wires the click handlers, the tree
        /// events, the list ItemCheck and MouseMove, Panel's DragEnter, the print page handler and
        /// the editor's KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TableEditor));
            this.Panel = new Panel();
            this.panelControls = new PanelControl();
            this.checkedListSections = new CheckedListBoxControl();
            this.panelMouse = new Panel();
            this.buttonApplySizes = new SimpleButton();
            this.labelSection = new Label();
            this.treeViewSections = new TreeView();
            this.panelAddImage = new Panel();
            this.panelAddMark = new Panel();
            this.label4 = new Label();
            this.label2 = new Label();
            this.panelAddRoundItem = new Panel();
            this.panelAddRectangleItem = new Panel();
            this.label1 = new Label();
            this.sbPreview = new SimpleButton();
            this.sbPrint = new SimpleButton();
            this.sbCancell = new SimpleButton();
            this.sbSave = new SimpleButton();
            this.printDialog = new PrintDialog();
            this.printDocument = new PrintDocument();
            this.printPreviewDialog = new PrintPreviewDialog();
            this.xtraScrollableControlPanel = new XtraScrollableControl();
            this.checkMakeMain = new CheckEdit();
            this.buttonClose = new SimpleButton();
            this.tableLayoutPanel = new TableLayoutPanel();
            ((ISupportInitialize)(this.panelControls)).BeginInit();
            this.panelControls.SuspendLayout();
            ((ISupportInitialize)(this.checkedListSections)).BeginInit();
            this.xtraScrollableControlPanel.SuspendLayout();
            ((ISupportInitialize)(this.checkMakeMain.Properties)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel
            // 
            this.Panel.AllowDrop = true;
            this.Panel.BackColor = Color.White;
            this.Panel.BorderStyle = BorderStyle.FixedSingle;
            this.Panel.ForeColor = Color.White;
            resources.ApplyResources(this.Panel, "Panel");
            this.Panel.Name = "Panel";
            this.Panel.DragEnter += new DragEventHandler(this.Panel_DragEnter);
            // 
            // panelControls
            // 
            this.panelControls.AllowDrop = true;
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Appearance.ForeColor = (Color)resources.GetObject("panelControls.Appearance.ForeColor");
            this.panelControls.Appearance.Options.UseForeColor = true;
            this.panelControls.Controls.Add(this.checkedListSections);
            this.panelControls.Controls.Add(this.panelMouse);
            this.panelControls.Controls.Add(this.buttonApplySizes);
            this.panelControls.Controls.Add(this.labelSection);
            this.panelControls.Controls.Add(this.treeViewSections);
            this.panelControls.Controls.Add(this.panelAddImage);
            this.panelControls.Controls.Add(this.panelAddMark);
            this.panelControls.Controls.Add(this.label4);
            this.panelControls.Controls.Add(this.label2);
            this.panelControls.Controls.Add(this.panelAddRoundItem);
            this.panelControls.Controls.Add(this.panelAddRectangleItem);
            this.panelControls.Controls.Add(this.label1);
            this.panelControls.Name = "panelControls";
            // 
            // checkedListSections
            // 
            resources.ApplyResources(this.checkedListSections, "checkedListSections");
            this.checkedListSections.CheckOnClick = true;
            this.checkedListSections.Name = "checkedListSections";
            this.checkedListSections.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListSections_ItemCheck);
            this.checkedListSections.MouseMove += new MouseEventHandler(this.checkedListSections_MouseMove);
            // 
            // panelMouse
            // 
            this.panelMouse.AllowDrop = true;
            this.panelMouse.BackColor = Color.Transparent;
            resources.ApplyResources(this.panelMouse, "panelMouse");
            this.panelMouse.Name = "panelMouse";
            // 
            // buttonApplySizes
            // 
            resources.ApplyResources(this.buttonApplySizes, "buttonApplySizes");
            this.buttonApplySizes.Name = "buttonApplySizes";
            this.buttonApplySizes.Click += new EventHandler(this.buttonApplySizes_Click);
            // 
            // labelSection
            // 
            resources.ApplyResources(this.labelSection, "labelSection");
            this.labelSection.MaximumSize = new Size(180, 0);
            this.labelSection.Name = "labelSection";
            // 
            // treeViewSections
            // 
            this.treeViewSections.AllowDrop = true;
            this.treeViewSections.CheckBoxes = true;
            resources.ApplyResources(this.treeViewSections, "treeViewSections");
            this.treeViewSections.Name = "treeViewSections";
            this.treeViewSections.ShowPlusMinus = false;
            this.treeViewSections.ShowRootLines = false;
            this.treeViewSections.AfterCollapse += new TreeViewEventHandler(this.treeViewSections_AfterCollapse);
            this.treeViewSections.DrawNode += new DrawTreeNodeEventHandler(this.treeViewSections_DrawNode);
            this.treeViewSections.BeforeCheck += new TreeViewCancelEventHandler(this.treeViewSections_BeforeCheck);
            this.treeViewSections.BeforeSelect += new TreeViewCancelEventHandler(this.treeViewSections_BeforeSelect);
            this.treeViewSections.AfterExpand += new TreeViewEventHandler(this.treeViewSections_AfterExpand);
            this.treeViewSections.ItemDrag += new ItemDragEventHandler(this.treeViewSections_ItemDrag);
            // 
            // panelAddImage
            // 
            this.panelAddImage.AllowDrop = true;
            this.panelAddImage.BackColor = Color.Transparent;
            resources.ApplyResources(this.panelAddImage, "panelAddImage");
            this.panelAddImage.Name = "panelAddImage";
            // 
            // panelAddMark
            // 
            this.panelAddMark.AllowDrop = true;
            this.panelAddMark.BackColor = Color.Transparent;
            resources.ApplyResources(this.panelAddMark, "panelAddMark");
            this.panelAddMark.Name = "panelAddMark";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panelAddRoundItem
            // 
            this.panelAddRoundItem.AllowDrop = true;
            this.panelAddRoundItem.BackColor = Color.Transparent;
            resources.ApplyResources(this.panelAddRoundItem, "panelAddRoundItem");
            this.panelAddRoundItem.Name = "panelAddRoundItem";
            // 
            // panelAddRectangleItem
            // 
            this.panelAddRectangleItem.AllowDrop = true;
            this.panelAddRectangleItem.BackColor = Color.Transparent;
            resources.ApplyResources(this.panelAddRectangleItem, "panelAddRectangleItem");
            this.panelAddRectangleItem.Name = "panelAddRectangleItem";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // sbPreview
            // 
            resources.ApplyResources(this.sbPreview, "sbPreview");
            this.sbPreview.Name = "sbPreview";
            this.sbPreview.Click += new EventHandler(this.sbPreview_Click);
            // 
            // sbPrint
            // 
            resources.ApplyResources(this.sbPrint, "sbPrint");
            this.sbPrint.Name = "sbPrint";
            this.sbPrint.Click += new EventHandler(this.sbPrint_Click);
            this.sbPrint.Leave += new EventHandler(this.sbPrint_Leave);
            // 
            // sbCancell
            // 
            resources.ApplyResources(this.sbCancell, "sbCancell");
            this.sbCancell.Image = Resources.Delete;
            this.sbCancell.Name = "sbCancell";
            this.sbCancell.Click += new EventHandler(this.sbCancell_Click);
            // 
            // sbSave
            // 
            resources.ApplyResources(this.sbSave, "sbSave");
            this.sbSave.Image = Resources.Ok;
            this.sbSave.Name = "sbSave";
            this.sbSave.Click += new EventHandler(this.sbSave_Click);
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printPreviewDialog
            // 
            resources.ApplyResources(this.printPreviewDialog, "printPreviewDialog");
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Name = "printPreviewDialog";
            // 
            // xtraScrollableControlPanel
            // 
            resources.ApplyResources(this.xtraScrollableControlPanel, "xtraScrollableControlPanel");
            this.xtraScrollableControlPanel.Appearance.BackColor = (Color)resources.GetObject("xtraScrollableControlPanel.Appearance.BackColor");
            this.xtraScrollableControlPanel.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControlPanel.Controls.Add(this.Panel);
            this.xtraScrollableControlPanel.Name = "xtraScrollableControlPanel";
            // 
            // checkMakeMain
            // 
            resources.ApplyResources(this.checkMakeMain, "checkMakeMain");
            this.checkMakeMain.Name = "checkMakeMain";
            this.checkMakeMain.Properties.Appearance.Font = (Font)resources.GetObject("checkMakeMain.Properties.Appearance.Font");
            this.checkMakeMain.Properties.Appearance.Options.UseFont = true;
            this.checkMakeMain.Properties.Caption = resources.GetString("checkMakeMain.Properties.Caption");
            this.checkMakeMain.CheckedChanged += new EventHandler(this.checkMakeMain_CheckedChanged);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.buttonClose, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.sbCancell, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.sbPreview, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.checkMakeMain, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.sbSave, 3, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // TableEditor
            // 
            this.Appearance.BackColor = (Color)resources.GetObject("TableEditor.Appearance.BackColor");
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.xtraScrollableControlPanel);
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.sbPrint);
            this.Name = "TableEditor";
            resources.ApplyResources(this, "$this");
            this.KeyDown += new KeyEventHandler(this.TableEditor_KeyDown);
            ((ISupportInitialize)(this.panelControls)).EndInit();
            this.panelControls.ResumeLayout(false);
            this.panelControls.PerformLayout();
            ((ISupportInitialize)(this.checkedListSections)).EndInit();
            this.xtraScrollableControlPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.checkMakeMain.Properties)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
