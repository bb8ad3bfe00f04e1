using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    /// <summary>
    /// A class which represents a panel for designing restourant map
    /// </summary>
    public class ShadowBorder : Panel
    {
        // parameters for measurements
        private const int OBJECT_MINIMUM_SIZE = 20;
        /// <summary>
        /// Grid step in pixels for snapping positions and sizes. The release handler also uses it
        /// as a 10-degree tolerance for snapping angles to 45.
        /// </summary>
        private const double ROUND = 10;
        /// <summary>
        /// Tables cannot be resized below 40 px. Other objects stop at OBJECT_MINIMUM_SIZE (20 px).
        /// </summary>
        private const int TABLE_MINIMUM_SIZE = 40;

        // events to handle
        public event ObjectChanged CurrentObjectChanged;
        public event CollectionChanged CollectionChanged;

        // TRUE, if Ctrl was pressed while mouse down event
        private bool ctrlPressed;

        // TRUE, if Shift was pressed while mouse down event
        private bool shiftPressed;

        // layout editor
        private TableEditor _tableEditor;
        public Panel Panel { get; set; }

        // handler to avoid mouse_move events in restricted areas of the screen
        private readonly MouseEventHandler mousemoveHandler;

        // new restaurant element to be created on the panel
        private RestaurantSectionObject newControl;

        // to save current cursor positions inside all moving controls
        private readonly Dictionary<MovingControl, Point> _currentCursorPositionInControl = new Dictionary<MovingControl, Point>();

        // available colors of the panel and indicators
        private Color _colorBack;
        private Color _colorMark;
        private Color _colorUnoccupiedTable;

        // the list of available cursors in this panel
        private readonly Dictionary<Cursor, Cursor> _cursors = new Dictionary<Cursor, Cursor>();

        // current control on which cursor is indicating
        private MovingControl _currentControl;

        // current cursor
        private Cursor _currentDirection;

        // current type of control modification
        private ModificationType _currentModification = ModificationType.None;

        // saved current control for modifications
        private MovingControl _savedCurrentControl;

        // additional markers for multiple selection
        private Dictionary<MovingControl, List<Rectangle>> _additionalMarkers = new Dictionary<MovingControl, List<Rectangle>>();

        // for understanding where mouse cursor is sets now
        private readonly Dictionary<MovingControl, GraphicsPath> _graphicPahts = new Dictionary<MovingControl, GraphicsPath>();

        // for understanding where mouse cursor is sets now
        private readonly Dictionary<GraphicsPath, MovingControl> _graphicPahtsT = new Dictionary<GraphicsPath, MovingControl>();

        // list of markers (black rectangles as resize markers)
        private readonly Rectangle[] _markers = new Rectangle[8];

        // current cursor position
        private Point _currentCursorPoint = Point.Empty;

        // for modifications of the controls
        private List<MovingControl> _movingControlsSorted = new List<MovingControl>();

        // for modifications of the controls
        private readonly List<MovingControl> _movingControlsSortedReversed = new List<MovingControl>();

        // all restourant tables on the panel
        private Dictionary<MovingControl, Table> _movingControlTables = new Dictionary<MovingControl, Table>();

        // rotator of controls we have chosen
        private Matrix _myRotatingMatrix = new Matrix();

        // graphical path of the rotator
        private GraphicsPath _myRotatingPath = new GraphicsPath();

        // modified bounds of the controls we have chosen
        private List<Rectangle> _newControlBounds = new List<Rectangle>();

        // current controls we have chosen
        private List<MovingControl> _savedControlsList = new List<MovingControl>();

        // frame for catching multiple controls
        private Rectangle frame = Rectangle.Empty;

        // initial point in catching multiple controls frame
        private Point initialPoint = Point.Empty;

        // buffer for controls (in case of copy-paste operation)
        private readonly List<MovingControl> controlsInBufer = new List<MovingControl>();

        // brush for resize markers
        private readonly Brush BlackBrush = new SolidBrush(Color.Black);

        // pen for selected controls border
        private readonly Pen BlackPen = new Pen(Color.Black, 1);

        // all resizing markers (4 corners + 4 on the sides)
        private readonly Dictionary<Cursor, Rectangle> _resizingMarkers = new Dictionary<Cursor, Rectangle>(8);

        // all available graphical paths on the panel
        private readonly List<GraphicsPath> _sortedPaths = new List<GraphicsPath>();

        // all available graphical paths on the panel (reversed by z-axis)
        private readonly List<GraphicsPath> _sortedPathsReversed = new List<GraphicsPath>();

        // context menu button: to delete control
        private readonly ToolStripMenuItem itemDelete = new ToolStripMenuItem(Resources.ShadowBorderItemDelete);

        // context menu button: to bring control to front (Z-axis)
        private readonly ToolStripMenuItem itemBringToFront = new ToolStripMenuItem(Resources.ShadowBorderItemBringToFront);

        // context menu button: to pick color
        private readonly ToolStripMenuItem itemPickColor = new ToolStripMenuItem(Resources.ShadowBorderItemPickColor);

        // context menu button: to send control to back (Z-axis)
        private readonly ToolStripMenuItem itemSendToBack = new ToolStripMenuItem(Resources.ShadowBorderItemSendToBack);

        // context menu button: to set Image
        private readonly ToolStripMenuItem itemSetImage = new ToolStripMenuItem(Resources.ShadowBorderItemSetImage);

        // context menu button: to set bookmark number
        private readonly ToolStripMenuItem itemSetNumber = new ToolStripMenuItem(Resources.ShadowBorderItemSetText);

        // context menu button: to confgure text properties
        private readonly ToolStripMenuItem itemSetTextProperties = new ToolStripMenuItem(Resources.ShadowBorderToConfigure);

        // font for bookmark number
        private readonly Font tableMarkFont = new Font("Arial Bold", 18, FontStyle.Bold, GraphicsUnit.Pixel);

        private IContainer components;
        private ContextMenuStrip objectContextMenu;
        
        public ShadowBorder()
        {
            InitializeComponent();

            // if current process is in design mode, that do nothing
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // set one instance of double-buffer for drawing (to avoid blinking)
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // handler for all mouse-move events
            mousemoveHandler = ShadowBorder_MouseMove;
            MouseDown += ShadowBorder_MouseDown;
            MouseUp += ShadowBorder_MouseUp;
            MouseDoubleClick += ShadowBorder_MouseDoubleClick;
            MouseMove += mousemoveHandler;

            // set cursors in the necessary positions
            _cursors[Cursors.PanEast] = Cursors.SizeWE;
            _cursors[Cursors.PanWest] = Cursors.SizeWE;
            _cursors[Cursors.PanNorth] = Cursors.SizeNS;
            _cursors[Cursors.PanSouth] = Cursors.SizeNS;
            _cursors[Cursors.PanNE] = Cursors.SizeNESW;
            _cursors[Cursors.PanSW] = Cursors.SizeNESW;
            _cursors[Cursors.PanNW] = Cursors.SizeNWSE;
            _cursors[Cursors.PanSE] = Cursors.SizeNWSE;

            // handlers for context menu buttons
            itemDelete.Click += itemDelete_Click;
            itemBringToFront.Click += itemBringToFront_Click;
            itemSendToBack.Click += itemSendToBack_Click;
            itemSetNumber.Click += itemSetNumber_Click;
            itemPickColor.Click += itemPickColor_Click;
            itemSetImage.Click += itemSetImage_Click;
            itemSetTextProperties.Click += itemSetTextProperties_Click;

            // set main handlers for whole form
            Framework.Common.MainFormInstance.MainForm.KeyPreview = true;
            Framework.Common.MainFormInstance.MainForm.KeyDown += MainForm_KeyDown;
            Framework.Common.MainFormInstance.MainForm.KeyUp += MainForm_KeyUp;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // WS_EX_TRANSPARENT lets windows underneath paint first.
                cp.ExStyle |= 0x20; // WS_EX_TRANSPARENT - this is what makes it transparent
                return cp;
            }
        }

        internal void LoadData()
        {
            KeysFilterHelper.INSTANCE.Subscribe(this, VK.LEFT, () => MoveCurrentConbtrol(Keys.Left));
            KeysFilterHelper.INSTANCE.Subscribe(this, VK.RIGHT, () => MoveCurrentConbtrol(Keys.Right));
            KeysFilterHelper.INSTANCE.Subscribe(this, VK.UP, () => MoveCurrentConbtrol(Keys.Up));
            KeysFilterHelper.INSTANCE.Subscribe(this, VK.DOWN, () => MoveCurrentConbtrol(Keys.Down));

            KeysFilterHelper.INSTANCE.Subscribe(this, VK.DELETE, DeleteCurrentControl);
            KeysFilterHelper.INSTANCE.Subscribe(this, VK.ESCAPE, ClearCurrentSelection);
        }

        public MovingControl AddControlToPanel(RestaurantSectionObject currentControl, int X, int Y)
        {
            // New controls start as NEW, so saving treats them as additions.
            var tmpMovingControl = new MovingControl(currentControl) { State = ControlState.NEW };

            if (currentControl is RestaurantSectionTable)
            {
                // update movingControlTables info
                MovingControlTables.Add(tmpMovingControl, ((currentControl as RestaurantSectionTable).Table));
            }
            else if (currentControl is RestaurantSectionMark)
            {
                var newEditForm = new PropertiesEditor
                {
                    Mode = EditorMode.TEXT,
                };
                newEditForm.Width += 50;
                newEditForm.textEdit.Width += 50;
                if (newEditForm.ShowDialog(Framework.Common.MainFormInstance.MainForm) == DialogResult.OK)
                    // set bookmark text
                    (tmpMovingControl.Object as RestaurantSectionMark).Text = (string)newEditForm.EditValue;
                else
                {
                    // Cancelling the text dialog creates no mark.
                    return null;
                }

                // set default color
                tmpMovingControl.Color = TableEditorHelpers.GetColorByIntValue((tmpMovingControl.Object as RestaurantSectionMark).Color);
                // set default font
                tmpMovingControl.Font = new Font(FontFamily.GenericSansSerif, 16);
            }
            else if (currentControl is RestaurantSectionImage)
            {
                // select image for this control
                if (!SetControlImage(tmpMovingControl))
                    return null;
            }
            else if (currentControl is RestaurantSectionItem)
            {
                // set default color
                tmpMovingControl.Color = TableEditorHelpers.GetColorByIntValue((tmpMovingControl.Object as RestaurantSectionItem).Color);
            }

            // add new moving control to panel
            Panel.Controls.Add(tmpMovingControl);
            // set new control location
            tmpMovingControl.Location = new Point(X, Y);

            if (currentControl is RestaurantSectionImage)
                // set default image size
                tmpMovingControl.Bounds = new Rectangle(tmpMovingControl.Bounds.Location, new Size(tmpMovingControl.Image.Width, tmpMovingControl.Image.Height));
            else if (currentControl is RestaurantSectionMark)
                // set default control size
                tmpMovingControl.Bounds = new Rectangle(tmpMovingControl.Bounds.X, tmpMovingControl.Bounds.Y,
                    TextRenderer.MeasureText((tmpMovingControl.Object as RestaurantSectionMark).Text, tmpMovingControl.Font).Width,
                    TextRenderer.MeasureText((tmpMovingControl.Object as RestaurantSectionMark).Text, tmpMovingControl.Font).Height);

            _tableEditor.HideUsedTables();

            // adding control to set of selected controls
            CurrentControl = tmpMovingControl;
            SavedCurrentControl = tmpMovingControl;
            _savedControlsList.Clear();
            _savedControlsList.Add(tmpMovingControl);
            _newControlBounds.Clear();
            _newControlBounds.Add(tmpMovingControl.Bounds);

            ChangeMarkers();
            RecalculateZLayers();
            RecalculatePaths();

            // One extra pixel covers the outline drawn on the right and bottom edges.
            Invalidate(new Rectangle(tmpMovingControl.Location, new Size(tmpMovingControl.Bounds.Width + 1, tmpMovingControl.Bounds.Height + 1)));

            return tmpMovingControl;
        }

        /// <summary>
        /// Set restaurant table background image
        /// </summary>
        /// <param name="ctrl"> MovingControl object </param>
        /// <returns> TRUE, if image is selected, FALSE - else </returns>
        private bool SetControlImage(MovingControl ctrl)
        {
            var setImageDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "*.jpg",
                Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG|All files (*.*)|*.*",
                Title = GuiCommon.Properties.Resources.BrarovoImageControlLoadImageTitle
            };

            if (setImageDialog.ShowDialog(this) == DialogResult.OK)
                try
                {
                    ctrl.ImageRawBytes = File.ReadAllBytes(setImageDialog.FileName);
                    // The raw bytes are kept with the control alongside the decoded bitmap.
                    ctrl.Image = (Bitmap)Image.FromStream(new MemoryStream(ctrl.ImageRawBytes));

                    Invalidate();

                    TableEditor.sbSave.Enabled = true;

                    return true;
                }
                catch
                {
                    // Any read or decode failure reports an invalid file and leaves the control
                    // unchanged.
                    GuiUtil.ShowMessageBox(this, Resources.ShadowBorderSetControlImageInvalidFileSelected, GuiCommon.Properties.Resources.ErrorMessageCaption, new[] { DialogResult.OK }, null, 0);
                    return false;
                }
            else
                return false;
        }

        /// <summary>
        /// Clear current selection
        /// </summary>
        private void ClearCurrentSelection()
        {
            savedControlsList.Clear();
            _newControlBounds.Clear();

            _additionalMarkers.Clear();

            SavedCurrentControl = null;

            TableEditor.CurrentObject = new KeyValuePair<Panel, RestaurantSectionObject>(null, null);
            newControl = null;

            // deselect current panels
            foreach (var panel in TableEditor.newObjectsPanels)
            {
                panel.Invalidate();
            }

            // set default cursor
            Cursor.Current = Cursors.Default;

            ChangeMarkers();
            RecalculatePaths();

            Invalidate(true);
        }

        // set text properties on control double-click event
        private void ShadowBorder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // images
            if (CurrentControl != null)
                // than do control modification, depending on its type
                if (CurrentControl.Object is RestaurantSectionImage)
                {
                    SetCurrentControlImage();
                }
                // bookmarks
                else if (CurrentControl.Object is RestaurantSectionMark)
                {
                    SetCurrentControlNumber();
                }
                // items
                else if (CurrentControl.Object is RestaurantSectionItem)
                {
                    SetCurrentControlColor();
                }
        }

        // handles keyUp event
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // check if TableEditor tab is selected (we shouldn't catch key events from another tabs)
            if (TabManager.INSTANCE.GetCurrentTabId() != null &&
                (TabManager.INSTANCE.GetCurrentTabId().Contains(SectionEditorTab.Id)))
            {
                // set default shift state
                shiftPressed = false;

                // set default control state
                ctrlPressed = false;

                // snap all selected controls to table grid structure
                SnapCurrentControlsToGrid();

                // redraw the panel
                Invalidate();
            }
        }

        // handles keyDown event
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessKey(e);
        }

        public void ProcessKey(KeyEventArgs e)
        {
            // check if TableEditor tab is selected (we shouldn't catch key events from another tabs)
            if (TabManager.INSTANCE.GetCurrentTabId() != null &&
                (TabManager.INSTANCE.GetCurrentTabId().Contains(SectionEditorTab.Id)))
            {
                // shift was pressed
                if (e.Shift)
                    shiftPressed = true;
                // ctrl was pressed
                if (e.Control)
                    ctrlPressed = true;

                // control+c event
                if (e.Modifiers == Keys.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert))
                {
                    // clear the buffer
                    controlsInBufer.Clear();

                    // put only necessary elements in the buffer
                    foreach (var movingControl in savedControlsList)
                    {
                        // Tables are not copied, since each is tied to its own table record.
                        if (!(movingControl.Object is RestaurantSectionTable))
                            controlsInBufer.Add(TableEditorHelpers.GetControlCopy(movingControl));
                    }
                }
                // control+v event or shift+ins event
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V || e.Modifiers == Keys.Shift && e.KeyCode == Keys.Insert)
                {
                    _newControlBounds.Clear();
                    savedControlsList.Clear();
                    
                    for (int i = 0; i < controlsInBufer.Count; i++)
                    {
                        var movingControl = controlsInBufer[i];

                        // Each paste shifts by 80 px, e.g. the first paste lands at +80 and a
                        // second at +160.
                        movingControl.Bounds = new Rectangle(movingControl.Bounds.X + 80, movingControl.Bounds.Y + 80, movingControl.Bounds.Width, movingControl.Bounds.Height);
                        MovingControls.Add(movingControl);

                        movingControl.Location = new Point(movingControl.Bounds.X, movingControl.Bounds.Y);
                        savedControlsList.Add(movingControl);
                        _newControlBounds.Add(movingControl.Bounds);

                        CurrentControl = movingControl;
                        SavedCurrentControl = movingControl;
                        
                        // put copy of the control into controlsInBufer (for future copy-paste operations)
                        controlsInBufer[i] = TableEditorHelpers.GetControlCopy(movingControl);

                        ChangeMarkers();

                        if (CurrentObjectChanged != null)
                            CurrentObjectChanged();
                    }

                    RecalculateZLayers();
                    RecalculatePaths();

                    Invalidate();
                } // ctrl+pageUp
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Prior)
                {
                    BringCurrentControlToFront();
                }
                // ctrl+pageDown
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Next)
                {
                    SendCurrentControlToBack();
                }
            }
        }

        private bool MoveCurrentConbtrol(Keys keys)
        {
            if (SavedCurrentControl == null)
                return false;
            var x = SavedCurrentControl.Bounds.X;
            var y = SavedCurrentControl.Bounds.Y;

            switch (keys)
            {
                case Keys.Up:
                    // Arrow keys nudge by 10 px without snapping. Releasing a key then snaps the
                    // selection to the grid.
                    y -= 10;
                    break;
                case Keys.Down:
                    y += 10;
                    break;
                case Keys.Left:
                    x -= 10;
                    break;
                case Keys.Right:
                    x += 10;
                    break;
            }

            // Look up the pending entry by the old bounds before they change. Otherwise a later
            // mouse-up would write the stale rectangle back.
            var index = _newControlBounds.IndexOf(SavedCurrentControl.Bounds);
            SavedCurrentControl.Bounds = new Rectangle(new Point(x, y), SavedCurrentControl.Bounds.Size);
            if (index >= 0)
                _newControlBounds[index] = SavedCurrentControl.Bounds;
            if (SavedCurrentControl.State == ControlState.NONMODIFIED)
                SavedCurrentControl.State = ControlState.MODIFIED;
            TableEditor.sbSave.Enabled = true;
            RecalculatePaths();
            ChangeMarkers();
            Invalidate();
            return true;
        }

        // handles all mouse-moving events
        private void ShadowBorder_MouseMove(object sender, MouseEventArgs e)
        {
            switch (_currentModification)
            {
                case ModificationType.None: // not modifying now
                    // A non-null key means an object from the toolbox panels is waiting to be
                    // placed, so hovering shows a crosshair and hits no control.
                    if (TableEditor.CurrentObject.Key == null)
                    {
                        // get new control
                        CurrentControl = FindControlUnderCursor(e.X, e.Y, SavedCurrentControl);

                        if (CurrentControl != null)
                        {
                            //check if we are on resizing marker, then change current cursor to the resizing type one
                            var tmpCursor = GetCursor(e.X, e.Y);
                            // Resize cursors are looked up from the marker's key cursor, e.g.
                            // PanNE shows SizeNESW.
                            if (tmpCursor != Cursors.Default && tmpCursor != Cursors.SizeAll)
                                Cursor.Current = _cursors[tmpCursor];
                        }
                    }
                    else
                    {
                        // if we have selected object from other panels
                        Cursor.Current = Cursors.Cross;
                        CurrentControl = null;
                    }
                    break;
                case ModificationType.Moving: // moving selected controls
                    if (_currentCursorPoint.X != e.X || _currentCursorPoint.Y != e.Y)
                    {
                        // snap the cursor in panel borders
                        if (e.X < 0)
                            Cursor.Position = new Point(PointToScreen(Bounds.Location).X, Cursor.Position.Y);
                        if (e.Y < 0)
                            Cursor.Position = new Point(Cursor.Position.X, PointToScreen(Bounds.Location).Y);

                        if (e.X > Bounds.Width)
                            Cursor.Position = new Point(PointToScreen(Bounds.Location).X + Bounds.Width, Cursor.Position.Y);
                        if (e.Y > Bounds.Height)
                            Cursor.Position = new Point(Cursor.Position.X, PointToScreen(Bounds.Location).Y + Bounds.Height);

                        var isTableSelected = false;

                        // calculate new coordinates for controls
                        for (var i = 0; i < _newControlBounds.Count && i < savedControlsList.Count && _currentCursorPositionInControl.ContainsKey(savedControlsList[i]); i++)
                        {
                            //if controls didn't get to the border of a panel
                            if (e.X - _currentCursorPositionInControl[savedControlsList[i]].X > 0 && e.X - _currentCursorPositionInControl[savedControlsList[i]].X + savedControlsList[i].Bounds.Width < Bounds.Width &&
                                e.Y - _currentCursorPositionInControl[savedControlsList[i]].Y > 0 && e.Y - _currentCursorPositionInControl[savedControlsList[i]].Y + savedControlsList[i].Bounds.Height < Bounds.Height)
                                continue;

                            // One table at the edge blocks the move for the whole selection, so
                            // tables are never dragged off the panel.
                            if (savedControlsList[i].Object is RestaurantSectionTable)
                            {
                                isTableSelected = true;
                            }
                        }

                        if (!isTableSelected)
                        {
                            // Each control keeps its own grab offset, so a group moves together
                            // with unchanged spacing.
                            for (var i = 0; i < _newControlBounds.Count && i < savedControlsList.Count && _currentCursorPositionInControl.ContainsKey(savedControlsList[i]); i++)
                            {
                                // save control new position
                                _newControlBounds[i] = new Rectangle(new Point(e.X - _currentCursorPositionInControl[savedControlsList[i]].X,
                                    e.Y - _currentCursorPositionInControl[savedControlsList[i]].Y), _newControlBounds[i].Size);

                                if (savedControlsList[i].State == ControlState.NONMODIFIED)
                                    savedControlsList[i].State = ControlState.MODIFIED;
                            }

                            // save new current cursor coordinates
                            _currentCursorPoint.X = e.X;
                            _currentCursorPoint.Y = e.Y;
                        }
                    }

                    // snap markers to table grid structure
                    SnapCurrentControlsToGrid();

                    break;
                case ModificationType.Rotating: // rotating selected controls
                    // else do nothing
                    if (CurrentControl.Object is RestaurantSectionTable) return;

                    // else calculate a new current angle
                    if (_currentCursorPoint.X != e.X || _currentCursorPoint.Y != e.Y)
                    {
                        // Angle in degrees of the cursor as seen from the control centre. Screen Y
                        // grows downward, so positive angles turn clockwise.
                        CurrentControl.Angle = Math.Atan2(e.Y - (CurrentControl.Bounds.Top + (CurrentControl.Bounds.Height / 2)), e.X - (CurrentControl.Bounds.Left + (CurrentControl.Bounds.Width / 2))) * 180 / Math.PI;

                        // Rotation snaps to 15-degree steps while dragging, e.g. 37° gives
                        // Round(2.47) = 2, so 30°.
                        var tmp = (int)Math.Round(CurrentControl.Angle / 15);
                        CurrentControl.Angle = 15 * tmp;

                        // calculate a new rotator
                        CreateRotationPath();

                        // save new current cursor position
                        _currentCursorPoint.X = e.X;
                        _currentCursorPoint.Y = e.Y;

                        if (CurrentControl.State == ControlState.NONMODIFIED)
                            CurrentControl.State = ControlState.MODIFIED;
                    }
                    break;
                case ModificationType.Resizing: // resizing selected controls
                    if (_currentCursorPoint.X != e.X || _currentCursorPoint.Y != e.Y)
                        for (var i = 0; i < _newControlBounds.Count && i < savedControlsList.Count; i++)
                        {
                            var x = _newControlBounds[i].X;
                            var y = _newControlBounds[i].Y;
                            var height = _newControlBounds[i].Height;
                            var width = _newControlBounds[i].Width;
                            
                            if (_currentDirection == Cursors.PanNorth)
                            {
                                GoToNorth(e, ref height, i, ref y);
                            }
                            else if (_currentDirection == Cursors.PanSouth)
                            {
                                GoToSouth(e, ref height, i);
                            }
                            else if (_currentDirection == Cursors.PanEast)
                            {
                                GoToEast(e, ref width, i);
                            }
                            else if (_currentDirection == Cursors.PanWest)
                            {
                                GoToWest(e, i, ref width, ref x);
                            }
                            // additionally, for comfortable controls resizing
                            else if (_currentDirection == Cursors.PanNE)
                            {
                                GoToNorth(e, ref height, i, ref y);
                                GoToEast(e, ref width, i);
                                
                                // Corner drags on images recompute height from width, using the
                                // control's committed size, so the aspect ratio is kept. Integer
                                // division truncates, e.g. width 101 on a 100x75 image gives 75.
                                if (_savedControlsList[i].Object is RestaurantSectionImage)
                                    height = (width * _savedControlsList[i].Height) / _savedControlsList[i].Width;
                            }
                            else if (_currentDirection == Cursors.PanNW)
                            {
                                GoToNorth(e, ref height, i, ref y);
                                GoToWest(e, i, ref width, ref x);

                                if (_savedControlsList[i].Object is RestaurantSectionImage)
                                    height = (width * _savedControlsList[i].Height) / _savedControlsList[i].Width;
                            }
                            else if (_currentDirection == Cursors.PanSE)
                            {
                                GoToSouth(e, ref height, i);
                                GoToEast(e, ref width, i);
                                
                                if (_savedControlsList[i].Object is RestaurantSectionImage)
                                    height = (width * _savedControlsList[i].Height) / _savedControlsList[i].Width;
                            }
                            else if (_currentDirection == Cursors.PanSW)
                            {
                                GoToSouth(e, ref height, i);
                                GoToWest(e, i, ref width, ref x);

                                if (_savedControlsList[i].Object is RestaurantSectionImage)
                                    height = (width * _savedControlsList[i].Height) / _savedControlsList[i].Width;
                            }

                            // save new rectangle for control
                            _newControlBounds[i] = new Rectangle(x, y, width, height);
                            // set control state only if it is created earlier
                            if (_savedControlsList[i].State == ControlState.NONMODIFIED)
                                _savedControlsList[i].State = ControlState.MODIFIED;
                        }
                    // save new current cursor coords
                    _currentCursorPoint.X = e.X;
                    _currentCursorPoint.Y = e.Y;

                    break;
            }

            Invalidate(); //Redraw

            // for multiple selection frame
            if (initialPoint != Point.Empty)
            {
                frame = new Rectangle(initialPoint.X < e.X ? initialPoint.X : e.X,
                       initialPoint.Y < e.Y ? initialPoint.Y : e.Y,
                       Math.Abs(initialPoint.X - e.X), Math.Abs(initialPoint.Y - e.Y));
                
                // for controls createation frame
                if (newControl != null)
                {
                    // While placing a new object the frame snaps to the 10 px grid, e.g. X 23 and
                    // width 47 become 20 and 50. Math.Round rounds halves to even, so 15 gives 20
                    // and 25 also gives 20.
                    var roundedFrame = new Rectangle((int)(Math.Round(frame.X / ROUND) * ROUND), (int)(Math.Round(frame.Y / ROUND) * ROUND),
                        (int)(Math.Round(frame.Width / ROUND) * ROUND), (int)(Math.Round(frame.Height / ROUND) * ROUND));
                    frame = roundedFrame;
                }

                _currentCursorPoint.X = e.X;
                _currentCursorPoint.Y = e.Y;
                Invalidate();
            }
        }

        /// <summary>
        /// Point mouse cursor and resize markers to nearest int number, dividable by 10
        /// </summary>
        private void SnapCurrentControlsToGrid()
        {
            // Holding Shift disables grid snapping for moves and resizes.
            if (!shiftPressed)
            {
                for (var i = 0; i < savedControlsList.Count && i < _newControlBounds.Count; i++)
                    if (savedControlsList[i].Object is RestaurantSectionMark)
                    {
                        // Marks snap only their position, because their size comes from the
                        // measured text.
                        var tmp = new Rectangle((int)(Math.Round(_newControlBounds[i].X / ROUND) * ROUND), (int)(Math.Round(_newControlBounds[i].Y / ROUND) * ROUND),
                            _newControlBounds[i].Width, _newControlBounds[i].Height);
                        _newControlBounds[i] = tmp;
                    }
                    else
                    {
                        // Other controls snap position and size, e.g. (123, 47, 58, 61) becomes
                        // (120, 50, 60, 60).
                        var tmp = new Rectangle((int)(Math.Round(_newControlBounds[i].X / ROUND) * ROUND), (int)(Math.Round(_newControlBounds[i].Y / ROUND) * ROUND),
                            (int)(Math.Round(_newControlBounds[i].Width / ROUND) * ROUND), (int)(Math.Round(_newControlBounds[i].Height / ROUND) * ROUND));
                        _newControlBounds[i] = tmp;
                    }
            }
        }

        /// <summary>
        /// Inactive resizing to West direction
        /// </summary>
        /// <param name="e">event args for mouse-moving event</param>
        /// <param name="i">selected control number</param>
        /// <param name="width">current width of selected control</param>
        /// <param name="x"> new X coordinate </param>
        private void GoToWest(MouseEventArgs e, int i, ref int width, ref int x)
        {
            //calculate new width
            var tmpWidth = width + _newControlBounds[i].X - (e.X - _currentCursorPositionInControl[_savedControlsList[i]].X);

            // The resize applies only if the result stays at or above the minimum: 40 px for
            // tables, 20 px for other objects. Otherwise the edge stays where it was.
            if (tmpWidth >= TABLE_MINIMUM_SIZE || (tmpWidth >= OBJECT_MINIMUM_SIZE && !(_savedControlsList[i].Object is RestaurantSectionTable)))
            {
                // The new left edge is the cursor minus where the control was grabbed, so the edge
                // follows the grip point rather than jumping to the cursor.
                x = e.X - _currentCursorPositionInControl[_savedControlsList[i]].X;

                if (!shiftPressed && !(_savedControlsList[i].Object is RestaurantSectionImage))
                    x = (int)(Math.Round(x / ROUND) * ROUND);

                // Width grows by however far the left edge moved, keeping the right edge fixed.
                // E.g. X 100 and width 60 with a new x of 80 give width 80.
                width = width + (_newControlBounds[i].X - x);
            }
        }

        /// <summary>
        /// Inactive resizing to East direction
        /// </summary>
        /// <param name="e">event args for mouse-moving event</param>
        /// <param name="i">selected control number</param>
        /// <param name="width">current width of selected control</param>
        private void GoToEast(MouseEventArgs e, ref int width, int i)
        {
            //calculate new width
            var tmpWidth = e.X - _savedControlsList[i].Bounds.X - (_currentCursorPositionInControl[_savedControlsList[i]].X - _savedControlsList[i].Width);

            if (tmpWidth >= TABLE_MINIMUM_SIZE || (tmpWidth >= OBJECT_MINIMUM_SIZE && !(_savedControlsList[i].Object is RestaurantSectionTable)))
            {
                // The grab offset minus the width is the grip's distance from the right edge, so
                // the edge tracks the grip. E.g. X 100, width 60, grabbed at 58 and cursor at 180
                // give 180 - 100 - (58 - 60) = 82.
                width = e.X - _savedControlsList[i].Bounds.X - (_currentCursorPositionInControl[_savedControlsList[i]].X - _savedControlsList[i].Width);

                if (!shiftPressed && !(_savedControlsList[i].Object is RestaurantSectionImage))
                    width = (int)(Math.Round(width / ROUND) * ROUND);
            }
        }

        /// <summary>
        /// Inactive resizing to South direction
        /// </summary>
        /// <param name="e">event args for mouse-moving event</param>
        /// <param name="i">selected control number</param>
        /// <param name="height">current height of selected control</param>
        private void GoToSouth(MouseEventArgs e, ref int height, int i)
        {
            //calculate new height
            var tmpHeight = e.Y - _savedControlsList[i].Bounds.Y - (_currentCursorPositionInControl[_savedControlsList[i]].Y - _savedControlsList[i].Height);

            if (tmpHeight >= TABLE_MINIMUM_SIZE || (tmpHeight >= OBJECT_MINIMUM_SIZE && !(_savedControlsList[i].Object is RestaurantSectionTable)))
            {
                // Same scheme as GoToEast, applied vertically to the bottom edge.
                height = e.Y - _savedControlsList[i].Bounds.Y - (_currentCursorPositionInControl[_savedControlsList[i]].Y - _savedControlsList[i].Height);
                if (!shiftPressed && !(_savedControlsList[i].Object is RestaurantSectionImage))
                    height = (int)(Math.Round(height / ROUND) * ROUND);
            }
        }

        /// <summary>
        /// Inactive resizing to North direction
        /// </summary>
        /// <param name="e">event args for mouse-moving event</param>
        /// <param name="i">selected control number</param>
        /// <param name="height">current height of selected control</param>
        /// <param name="y"> new Y coordinate </param>
        private void GoToNorth(MouseEventArgs e, ref int height, int i, ref int y)
        {
            //calculate new height
            var tmpHeight = height + _newControlBounds[i].Y - (e.Y - _currentCursorPositionInControl[_savedControlsList[i]].Y);

            if (tmpHeight >= TABLE_MINIMUM_SIZE || (tmpHeight >= OBJECT_MINIMUM_SIZE && !(_savedControlsList[i].Object is RestaurantSectionTable)))
            {
                // The top edge follows the grip the same way GoToWest moves the left edge.
                y = e.Y - _currentCursorPositionInControl[_savedControlsList[i]].Y;

                if (!shiftPressed && !(_savedControlsList[i].Object is RestaurantSectionImage))
                    y = (int)(Math.Round(y / ROUND) * ROUND);

                // Height grows by however far the top edge moved, keeping the bottom edge fixed.
                height = height + (_newControlBounds[i].Y - y);
            }
        }

        /// <summary>
        /// Create rotator for the currently selected control
        /// </summary>
        private void CreateRotationPath()
        {
            _myRotatingPath.Dispose();
            _myRotatingMatrix.Dispose();
            _myRotatingPath = new GraphicsPath();
            _myRotatingMatrix = new Matrix();

            // Tables get no rotation handle; an empty path never hits or draws.
            if (SavedCurrentControl == null || SavedCurrentControl.Object is RestaurantSectionTable)
                return;

            // The handle is an 8 px circle at three quarters of the width, on the centre line.
            // E.g. bounds (100, 100, 80, 40) give an ellipse at (156, 116). It is then rotated
            // with the control.
            _myRotatingPath.AddEllipse(new Rectangle(SavedCurrentControl.Bounds.Left + (SavedCurrentControl.Bounds.Width / 2) + (SavedCurrentControl.Bounds.Width / 4) - 4,
                SavedCurrentControl.Bounds.Top + (SavedCurrentControl.Bounds.Height / 2) - 4, 8, 8));
            _myRotatingMatrix.RotateAt((float)SavedCurrentControl.Angle, new PointF(SavedCurrentControl.Left + (SavedCurrentControl.Width / 2), SavedCurrentControl.Top + (SavedCurrentControl.Height / 2)), MatrixOrder.Append);
            _myRotatingPath.Transform(_myRotatingMatrix);
        }
        
        /// <summary>
        /// Get current cursor for resizing method
        /// </summary>
        /// <param name="X">X coordinate</param>
        /// <param name="Y">Y coordinate</param>
        /// <returns>Current cursor at the coordinates (X,Y)</returns>
        private Cursor GetCursor(int X, int Y)
        {
            // check if we are on some resizing marker
            foreach (var tmpPair in _resizingMarkers)
            {
                // if mouse cursor is on marker
                if (tmpPair.Value.Contains(X, Y))
                    return tmpPair.Key;
            }

            // if mouse cursor is on rotator point
            if (_myRotatingPath.IsVisible(X, Y))
                return Cursors.Default;

            // if all these conditions are false, that we move control
            return _currentControl.Bounds.Contains(X, Y) || _graphicPahts[CurrentControl].IsVisible(X, Y)
                ? Cursors.SizeAll : Cursors.Default;
        }

        /// <summary>
        /// Change Markers position to necessary place
        /// </summary>
        public void ChangeMarkers()
        {
            // resizing markers
            if (SavedCurrentControl != null)
            {
                // Each marker is a 6x6 square centred on a corner or edge midpoint.
                _resizingMarkers[Cursors.PanNW] = new Rectangle(SavedCurrentControl.Bounds.Left - 3, SavedCurrentControl.Bounds.Top - 3, 6, 6);
                _resizingMarkers[Cursors.PanSE] = new Rectangle(SavedCurrentControl.Bounds.Left + SavedCurrentControl.Bounds.Width - 3, SavedCurrentControl.Bounds.Top + SavedCurrentControl.Bounds.Height - 3, 6, 6);
                _resizingMarkers[Cursors.PanSW] = new Rectangle(SavedCurrentControl.Bounds.Left - 3, SavedCurrentControl.Bounds.Top + SavedCurrentControl.Bounds.Height - 3, 6, 6);
                _resizingMarkers[Cursors.PanNE] = new Rectangle(SavedCurrentControl.Bounds.Left + SavedCurrentControl.Bounds.Width - 3, SavedCurrentControl.Bounds.Top - 3, 6, 6);
                _resizingMarkers[Cursors.PanSouth] = new Rectangle(SavedCurrentControl.Bounds.Left + (SavedCurrentControl.Bounds.Width / 2) - 3, SavedCurrentControl.Bounds.Top + SavedCurrentControl.Bounds.Height - 3, 6, 6);
                _resizingMarkers[Cursors.PanEast] = new Rectangle(SavedCurrentControl.Bounds.Left + SavedCurrentControl.Bounds.Width - 3, SavedCurrentControl.Bounds.Top + (SavedCurrentControl.Bounds.Height / 2) - 3, 6, 6);
                _resizingMarkers[Cursors.PanWest] = new Rectangle(SavedCurrentControl.Bounds.Left - 3, SavedCurrentControl.Bounds.Top + (SavedCurrentControl.Bounds.Height / 2) - 3, 6, 6);
                _resizingMarkers[Cursors.PanNorth] = new Rectangle(SavedCurrentControl.Bounds.Left + (SavedCurrentControl.Bounds.Width / 2) - 3, SavedCurrentControl.Bounds.Top - 3, 6, 6);
            }
            else
            {
                foreach (var cur in new List<Cursor>(_resizingMarkers.Keys))
                    _resizingMarkers[cur] = Rectangle.Empty;
            }
            
            // Every selected control gets its own white markers; the primary one also gets black
            // markers.
            _additionalMarkers.Clear();

            // markers for all selected controls (if it is multiple selection)
            if (savedControlsList.Count > 0)
            {
                foreach (var movingControl in _savedControlsList)
                {
                    _additionalMarkers[movingControl] = new List<Rectangle>(8)
                    {
                        new Rectangle(movingControl.Bounds.Left - 3, movingControl.Bounds.Top - 3, 6, 6),
                        new Rectangle(movingControl.Bounds.Left + movingControl.Bounds.Width - 3, movingControl.Bounds.Top + movingControl.Bounds.Height - 3, 6, 6),
                        new Rectangle(movingControl.Bounds.Left + movingControl.Bounds.Width - 3, movingControl.Bounds.Top - 3, 6, 6),
                        new Rectangle(movingControl.Bounds.Left - 3, movingControl.Bounds.Top + movingControl.Bounds.Height - 3, 6, 6),
                        new Rectangle(movingControl.Bounds.Left + (movingControl.Bounds.Width / 2) - 3, movingControl.Bounds.Top - 3, 6, 6),
                        new Rectangle(movingControl.Bounds.Left - 3, movingControl.Bounds.Top + (movingControl.Bounds.Height / 2) - 3, 6, 6),
                        new Rectangle(movingControl.Bounds.Left + movingControl.Bounds.Width - 3, movingControl.Bounds.Top + (movingControl.Bounds.Height / 2) - 3, 6, 6),
                        new Rectangle(movingControl.Bounds.Left + (movingControl.Bounds.Width / 2) - 3, movingControl.Bounds.Top + movingControl.Bounds.Height - 3, 6, 6)
                    };
                }
            }

            // update rotator information
            CreateRotationPath();

            // convert marker information to array
            var j = 0;
            // Copied into a fixed 8-slot array for FillRectangles. Unselected state leaves all
            // slots empty.
            foreach (var rectangle in _resizingMarkers.Values)
                _markers[j++] = rectangle;
        }

        /// <summary>
        /// Find control at the preset coordinates
        /// </summary>
        /// <param name="X">X coordinate</param>
        /// <param name="Y">Y coordinate</param>
        /// <param name="oldControl">Old current control</param>
        /// <returns>New current control</returns>
        private MovingControl FindControlUnderCursor(int X, int Y, MovingControl oldControl)
        {
            // if mouse cursor is on resizing marker
            foreach (var tmpPair in _resizingMarkers)
            {
                var tmpRect = tmpPair.Value;
                if (tmpRect.Contains(X, Y))
                    return oldControl;
            }

            // if mouse cursor is on rotator point
            if (_myRotatingPath.IsVisible(X, Y))
                return oldControl;

            // else - calculate which control is now selected and return it
            foreach (var movingControl in _sortedPathsReversed)
            {
                if (movingControl.IsVisible(X, Y))
                    return _graphicPahtsT[movingControl];
            }

            return null;
        }

        // graphical instance of the class which handles panel drawing
        protected override void OnPaint(PaintEventArgs e)
        {
            GenerateGraphics(e.Graphics, true, true);
        }

        /// <summary>
        /// Graphical instance of the class which handles panel drawing
        /// </summary>
        /// <param name="graphics">Object on which you are working to draw</param>
        /// <param name="drawMarks">flag if you need markers(true) or not(false)</param>
        /// <param name="drawTables">flag if you need tables(true) or not(false) note: if you draw a table it will not contain a number!</param>
        public void GenerateGraphics(Graphics graphics, bool drawMarks, bool drawTables)
        {
            // Set the default properties
            graphics.Clear(_colorBack);
            // The panel takes its parent's colour, falling back to white without a parent.
            BackColor = Parent != null ? Parent.BackColor : Color.White;

            graphics.InterpolationMode = InterpolationMode.Bilinear;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

            // brushes for controls
            var tmpBrush = new SolidBrush(_colorUnoccupiedTable);
            var tmpMarkBrush = new SolidBrush(_colorMark);
            
            // add all controls in the list
            foreach (var graphicPath in _sortedPaths)
            {
                // Deleted controls stay in the collection until saving but are never drawn.
                if (_graphicPahtsT[graphicPath].State == ControlState.DELETED) continue;

                if (_graphicPahtsT[graphicPath].Object is RestaurantSectionTable && drawTables)
                {
                    graphics.FillPath(tmpBrush, graphicPath);
                }
                else if (_graphicPahtsT[graphicPath].Object is RestaurantSectionItem)
                {
                    using (var itemBrush = new SolidBrush(_graphicPahtsT[graphicPath].Color))
                        graphics.FillPath(itemBrush, graphicPath);
                }
                else if (_graphicPahtsT[graphicPath].Object is RestaurantSectionImage && _graphicPahtsT[graphicPath].Image != null)
                {
                    // The origin is moved to the centre and rotated, then both transforms are
                    // undone, so later controls draw unrotated.
                    graphics.TranslateTransform(_graphicPahtsT[graphicPath].Bounds.Left + (_graphicPahtsT[graphicPath].Bounds.Width / 2),
                    _graphicPahtsT[graphicPath].Bounds.Top + (_graphicPahtsT[graphicPath].Bounds.Height / 2));
                    graphics.RotateTransform((float)_graphicPahtsT[graphicPath].Angle);
                    graphics.DrawImage(_graphicPahtsT[graphicPath].Image, -_graphicPahtsT[graphicPath].Bounds.Width / 2, -_graphicPahtsT[graphicPath].Bounds.Height / 2,
                        _graphicPahtsT[graphicPath].Width, _graphicPahtsT[graphicPath].Height);
                    graphics.RotateTransform(-(float)_graphicPahtsT[graphicPath].Angle);
                    graphics.TranslateTransform(-(_graphicPahtsT[graphicPath].Bounds.Left + (_graphicPahtsT[graphicPath].Bounds.Width / 2)),
                        -(_graphicPahtsT[graphicPath].Bounds.Top + (_graphicPahtsT[graphicPath].Bounds.Height / 2)));
                }
                else if (_graphicPahtsT[graphicPath].Object is RestaurantSectionMark)
                {
                    var tmpObj = _graphicPahtsT[graphicPath].Object as RestaurantSectionMark;
                    if (tmpObj != null)
                    {
                        var textLength = graphics.MeasureString(tmpObj.Text, _graphicPahtsT[graphicPath].Font);

                        graphics.TranslateTransform(_graphicPahtsT[graphicPath].Bounds.Left + (_graphicPahtsT[graphicPath].Bounds.Width / 2),
                            _graphicPahtsT[graphicPath].Bounds.Top + (_graphicPahtsT[graphicPath].Bounds.Height / 2));
                        graphics.RotateTransform((float) _graphicPahtsT[graphicPath].Angle);
                        using (var textBrush = new SolidBrush(_graphicPahtsT[graphicPath].Color))
                            graphics.DrawString(tmpObj.Text, _graphicPahtsT[graphicPath].Font, textBrush,
                                new PointF((-textLength.Width/2), (-textLength.Height/2)));
                    }
                    graphics.RotateTransform(-(float)_graphicPahtsT[graphicPath].Angle);
                    graphics.TranslateTransform(-(_graphicPahtsT[graphicPath].Bounds.Left + (_graphicPahtsT[graphicPath].Bounds.Width / 2)),
                        -(_graphicPahtsT[graphicPath].Bounds.Top + (_graphicPahtsT[graphicPath].Bounds.Height / 2)));
                }

                // Marks get no outline; tables get one only when tables are drawn.
                if (_graphicPahtsT[graphicPath].Object is RestaurantSectionMark == false)
                {
                    
                    if (!(_graphicPahtsT[graphicPath].Object is RestaurantSectionTable) || drawTables)
                    {
                        graphics.DrawPath(Pens.Black, graphicPath);
                    }
                }

                // Table numbers are centred and never rotated.
                if (_movingControlTables.ContainsKey(_graphicPahtsT[graphicPath]) && drawTables)
                {
                    var tmp = _movingControlTables[_graphicPahtsT[graphicPath]].Num + "";
                    var textLength = graphics.MeasureString(tmp, tableMarkFont);
                    graphics.DrawString(tmp, tableMarkFont, tmpMarkBrush, new PointF(_graphicPahtsT[graphicPath].Bounds.Left
                          + (_graphicPahtsT[graphicPath].Bounds.Width / 2)
                              - (textLength.Width / 2), _graphicPahtsT[graphicPath].Bounds.Top + (_graphicPahtsT[graphicPath].Bounds.Height
                                  / 2)
                                      - (textLength.Height / 2)));
                }
            }

            //draw selected control
            for (var i = 0; i < _newControlBounds.Count && i < savedControlsList.Count; i++)
            {
                var rect = _newControlBounds[i];
                if (rect != Rectangle.Empty && savedControlsList.Count > 0 && drawMarks)
                {
                    var myPath = new GraphicsPath();
                    myPath.AddRectangle(rect);
                    var matrix = new Matrix();
                    matrix.RotateAt((float)savedControlsList[i].Angle, new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2), MatrixOrder.Append);
                    myPath.Transform(matrix);
                    graphics.DrawPath(BlackPen, myPath);
                    matrix.Dispose();
                    myPath.Dispose();
                }
            }

            // draw control rotator
            if(drawMarks)
                graphics.FillPath(_currentModification == ModificationType.Rotating ? Brushes.YellowGreen : Brushes.Indigo, _myRotatingPath);

            // draw resize markers
            if (drawMarks && SavedCurrentControl != null)
            {
                foreach (var tmpPair in _additionalMarkers)
                {
                    graphics.FillRectangles(Brushes.White, tmpPair.Value.ToArray());
                    graphics.DrawRectangles(Pens.Black, tmpPair.Value.ToArray());
                }
                graphics.FillRectangles(BlackBrush, _markers);
            }

            // draw a multiple selection frame
            if (frame != Rectangle.Empty)
                using (var framePen = new Pen(Color.Black))
                    graphics.DrawRectangle(framePen, frame);

            tmpBrush.Dispose();
            tmpMarkBrush.Dispose();
        }

        /// <summary>
        /// Calculate Z coordinate (Z-axis) for all existing controls on the panel
        /// </summary>
        public void RecalculateZLayers()
        {
            var tmpDictionary = new SortedDictionary<int, List<MovingControl>>();

            // Sort all random located controls by ordered Lists of Z coordinates
            foreach (var movingControl in MovingControls)
            {
                if (!tmpDictionary.ContainsKey(movingControl.Object.Z))
                    tmpDictionary[movingControl.Object.Z] = new List<MovingControl>();
                tmpDictionary[movingControl.Object.Z].Add(movingControl);
            }

            // Z values are renumbered from 5 in steps of 100, keeping the existing order. Controls
            // that share a Z get distinct values in list order, e.g. Z {3, 3, 7} becomes {5, 105,
            // 205}. The gaps leave room for the ±1 steps used by bring-to-front and send-to-back.
            var i = 5;

            // set all controlls new coordinats
            foreach (var tmpPair in tmpDictionary)
            {
                // set one Z coordinate for one currently sorted List
                foreach (var control in tmpPair.Value)
                {
                    // Each control gets its own value, so after this runs no two controls share a
                    // Z.
                    control.Object.Z = i;
                    i += 100;
                }
            }
        }

        /// <summary>
        /// Initialize all wide-ranging graphical paths
        /// </summary>
        public void RecalculatePaths()
        {
            foreach (var oldPath in _sortedPaths)
                oldPath.Dispose();
            _graphicPahts.Clear();
            _graphicPahtsT.Clear();
            _sortedPaths.Clear();
            _sortedPathsReversed.Clear();
            _movingControlsSortedReversed.Clear();

            foreach (var control in _movingControlsSorted)
            {
                // Deleted or empty-bounds controls get no path, so they are neither drawn nor
                // hit-tested.
                if ((control.State != ControlState.DELETED) && control.Bounds != Rectangle.Empty)
                {
                    var localPath = new GraphicsPath();
                    var localRect = control.Bounds;
                    
                    // if control is table type 1 - rectangle, else if control is table type ellipse
                    if (control.Object is RestaurantSectionTable)
                    {
                        var rstControl = control.Object as RestaurantSectionTable;
                        if (rstControl != null)
                            switch (rstControl.Type)
                            {
                                case TableType.TABLE_TYPE_RECTANGLE:
                                    localPath.AddRectangle(localRect);
                                    break;
                                case TableType.TABLE_TYPE_ELLIPSE:
                                    localPath.AddEllipse(localRect);
                                    break;
                            }
                    }
                    else if (control.Object is RestaurantSectionItem)
                    {
                        var rstControl = control.Object as RestaurantSectionItem;
                        if (rstControl != null)
                            switch (rstControl.Type)
                            {
                                case ItemType.ITEM_TYPE_RECTANGLE:
                                    localPath.AddRectangle(localRect);
                                    break;
                                case ItemType.ITEM_TYPE_ELLIPSE:
                                    localPath.AddEllipse(localRect);
                                    break;
                            }
                    }
                    else if (control.Object is RestaurantSectionImage)
                    {
                        localPath.AddRectangle(localRect);
                    }
                    else if (control.Object is RestaurantSectionMark)
                    {
                        localPath.AddRectangle(localRect);
                    }

                    // Paths are rotated about the control centre, so hit testing matches the drawn
                    // shape.
                    RotateToAngle(control, localPath);

                    // add control and straight corresponding path-set
                    _graphicPahts.Add(control, localPath);
                    _graphicPahtsT.Add(localPath, control);
                    _sortedPaths.Add(localPath);
                }
            }

            // add all controls to Reversed list of controls
            _movingControlsSortedReversed.AddRange(_movingControlsSorted);
            _sortedPathsReversed.AddRange(_sortedPaths);

            // Re-sorting after rebuilding keeps drawing order and hit-test order consistent with
            // Z.
            ReSortControls();
        }

        /// <summary>
        /// Rotates a control ~myGraphicsPath on the angle ~control.Angle
        /// </summary>
        /// <param name="control">control</param>
        /// <param name="myGraphicsPath">control's graphics path</param>
        private static void RotateToAngle(MovingControl control, GraphicsPath myGraphicsPath)
        {
            var matrix = new Matrix();
            matrix.RotateAt((float)control.Angle, new PointF(control.Left + control.Width / 2, control.Top + control.Height / 2), MatrixOrder.Append);
            myGraphicsPath.Transform(matrix);
            matrix.Dispose();
        }

        /// <summary>
        /// Sort all controls by Z-axis
        /// </summary>
        private void ReSortControls()
        {
            // Comparator for sorting
            _movingControlsSorted.Sort((m1, m2) => m1.Object.Z.CompareTo(m2.Object.Z));
            // Swapped parameters give descending Z.
            _movingControlsSortedReversed.Sort((m2, m1) => m1.Object.Z.CompareTo(m2.Object.Z));
            _sortedPaths.Sort((p1, p2) => _graphicPahtsT[p1].Object.Z.CompareTo(_graphicPahtsT[p2].Object.Z));
            _sortedPathsReversed.Sort((p1, p2) => _graphicPahtsT[p2].Object.Z.CompareTo(_graphicPahtsT[p1].Object.Z));
        }

        // repaint panel on move event
        protected override void OnMove(EventArgs e)
        {
            Invalidate(Bounds);
        }

        /// <summary>
        /// All controls on the panel
        /// </summary>
        public List<MovingControl> MovingControls
        {
            get => _movingControlsSorted;
            set => _movingControlsSorted = value;
        }

        /// <summary>
        /// One control, which was chosen by MouseDown event
        /// </summary>
        public MovingControl SavedCurrentControl
        {
            get => _savedCurrentControl;
            set
            {
                _savedCurrentControl = value;
                // Every change of the primary control rebuilds the rotation handle.
                CreateRotationPath();
            }
        }

        /// <summary>
        /// Controls, which are handled yet
        /// </summary>
        public List<MovingControl> savedControlsList
        {
            get => _savedControlsList;
            set => _savedControlsList = value;
        }

        /// <summary>
        /// Current controls, it chosen by cursor hovering
        /// </summary>
        public MovingControl CurrentControl
        {
            get => _currentControl;
            set => _currentControl = value;
        }

        /// <summary>
        /// Restourant tables
        /// </summary>
        public Dictionary<MovingControl, Table> MovingControlTables
        {
            get => _movingControlTables;
            set => _movingControlTables = value;
        }

        /// <summary>
        /// Background panel color
        /// </summary>
        public Color colorBack
        {
            get => _colorBack;
            set => _colorBack = value;
        }

        /// <summary>
        /// Background color for restourant tables
        /// </summary>
        public Color colorUnoccupiedTable
        {
            get => _colorUnoccupiedTable;
            set => _colorUnoccupiedTable = value;
        }

        /// <summary>
        /// Color of bookmark at the restourant table
        /// </summary>
        public Color colorMark
        {
            get => _colorMark;
            set => _colorMark = value;
        }

        /// <summary>
        /// Current modified bounds of the control
        /// </summary>
        public List<Rectangle> newControlBounds
        {
            get => _newControlBounds;
            set => _newControlBounds = value;
        }

        public Dictionary<MovingControl, List<Rectangle>> AdditionalMarkers
        {
            get => _additionalMarkers;
            set => _additionalMarkers = value;
        }

        /// <summary>
        /// Related Layout editor
        /// </summary>
        public TableEditor TableEditor
        {
            get => _tableEditor;
            set => _tableEditor = value;
        }

        /// <summary>
        /// New restaurant element
        /// </summary>
        public RestaurantSectionObject NewControl
        {
            get => newControl;
            set => newControl = value;
        }

        // handles mouse button clicking
        private void ShadowBorder_MouseUp(object sender, MouseEventArgs e)
        {
            // if multiple selection was, then calculate all controls in the frame area
            if (initialPoint != Point.Empty)
            {
                // Frame selection tests the unrotated bounds. A rotated control can be picked up
                // even where its drawn shape lies outside the frame.
                savedControlsList.Clear();
                _newControlBounds.Clear();
                if (newControl == null)
                    foreach (var movingControl in _movingControlsSorted)
                    {
                        if (frame.IntersectsWith(movingControl.Bounds) && movingControl.State != ControlState.DELETED)
                        {
                            savedControlsList.Add(movingControl);
                            _newControlBounds.Add(movingControl.Bounds);
                            CurrentControl = movingControl;
                            SavedCurrentControl = movingControl;
                            
                            ChangeMarkers();

                            if (CurrentObjectChanged != null)
                                CurrentObjectChanged();
                        }
                    }
                else
                {
                    // A null result means the dialog was cancelled or the image failed to load.
                    // Nothing is added, but the placement mode is still reset below.
                    var movingControl = AddControlToPanel(newControl, frame.Location.X, frame.Location.Y);

                    // if control different from restourant section mark
                    if (movingControl != null)
                    {
                        // A click without a drag creates an 80x80 object at the click point. Any
                        // smaller frame is enlarged to at least 80 in each direction.
                        if (frame.Equals(Rectangle.Empty))
                            frame = new Rectangle(e.X, e.Y, OBJECT_MINIMUM_SIZE * 4, OBJECT_MINIMUM_SIZE * 4);
                        // all controls mustn't have less than internal minimum parameters which we set up
                        if (frame.Height < OBJECT_MINIMUM_SIZE * 4)
                            frame.Height = OBJECT_MINIMUM_SIZE * 4;
                        if (frame.Width < OBJECT_MINIMUM_SIZE * 4)
                            frame.Width = OBJECT_MINIMUM_SIZE * 4;

                        //set new bounds for the control
                        if (!(movingControl.Object is RestaurantSectionMark))
                            movingControl.Bounds = frame;
                        else
                            movingControl.Bounds = new Rectangle(frame.Location, movingControl.Size);

                        // set new control properties
                        _newControlBounds[0] = movingControl.Bounds;
                    }

                    newControl = null;
                    TableEditor.CurrentObject = new KeyValuePair<Panel, RestaurantSectionObject>(null, null);
                    // recalculate pathes with generating control elemens
                    ChangeMarkers();
                    RecalculateZLayers();
                    RecalculatePaths();
                    Invalidate();
                    Cursor.Current = Cursors.Default;
                }

                // set default initail point
                frame = Rectangle.Empty;
                initialPoint = Point.Empty;

                // recalculate everything
                RecalculatePaths();
                Invalidate();
            }
            // if we just select control with left mouse button
            else if (CurrentControl != null && e.Button == MouseButtons.Left &&
                _newControlBounds.Count > 0 && _newControlBounds[0] != Rectangle.Empty)
            {
                // change control bounds
                // set new bounds for all selected controls
                int i;
                for (i = 0; i < savedControlsList.Count; i++)
                {
                    // Mouse-up commits the pending (previewed) bounds to the controls.
                    savedControlsList[i].Bounds = _newControlBounds[i];

                    // if this control is a mark, that we resize text to fit the bounds
                    if (savedControlsList[i].Object is RestaurantSectionMark)
                    {
                        var tmpObj = savedControlsList[i].Object as RestaurantSectionMark;

                        //calculate the best text size info for the control
                        var flag = false;
                        float tmp;
                        var originalFont = savedControlsList[i].Font;
                        // Font size grows in 0.25 steps from 1 until the text is wider than the
                        // bounds, then the loop stops.
                        for (tmp = 1; tmp < 100 && !flag; tmp += 0.25f)
                        {
                            var previousFont = savedControlsList[i].Font;
                            savedControlsList[i].Font = new Font(previousFont.FontFamily, tmp, previousFont.Style);
                            if (previousFont != originalFont && savedControlsList[i].Font != previousFont)
                                previousFont.Dispose();
                            if (tmpObj != null && TextRenderer.MeasureText(tmpObj.Text, savedControlsList[i].Font).Width > savedControlsList[i].Bounds.Width)
                                flag = true;
                        }

                        // set new control text font info
                        var lastFont = savedControlsList[i].Font;
                        savedControlsList[i].Font = new Font(lastFont.FontFamily, tmp - 0.5f, lastFont.Style);
                        if (lastFont != originalFont && savedControlsList[i].Font != lastFont)
                            lastFont.Dispose();
                        // The mark's bounds are then shrunk to exactly fit the text at the new
                        // size.
                        savedControlsList[i].Bounds = new Rectangle(savedControlsList[i].Bounds.X, savedControlsList[i].Bounds.Y,
                            TextRenderer.MeasureText((savedControlsList[i].Object as RestaurantSectionMark).Text, savedControlsList[i].Font).Width,
                            TextRenderer.MeasureText((savedControlsList[i].Object as RestaurantSectionMark).Text, savedControlsList[i].Font).Height);
                        _newControlBounds[i] = savedControlsList[i].Bounds;
                    }
                }

                //our control angle should be little-divisible on 45 degrees in case if shift isn't pressed
                if (!shiftPressed)
                {
                    // Snap to a multiple of 45 only when within 10 degrees of it, e.g. 52° is 7
                    // from 45 and becomes 45, while 60° stays 60. Holding Shift skips this.
                    var tmp2 = (int)Math.Round(CurrentControl.Angle / 45);
                    if (Math.Abs(CurrentControl.Angle - tmp2 * 45) < ROUND)
                        CurrentControl.Angle = tmp2 * 45;
                }

                RecalculatePaths();


                // our control angle should be divisible by 90 degrees
                if (_currentModification == ModificationType.Rotating && !(CurrentControl.Object is RestaurantSectionImage) && !(CurrentControl.Object is RestaurantSectionMark))
                {
                    int remainder;
                    // For shapes and tables an angle that is a multiple of 180 draws the same as
                    // 0, so the rotation is dropped.
                    Math.DivRem((int)CurrentControl.Angle, 180, out remainder);
                    if (remainder == 0)
                    {
                        CurrentControl.Angle = 0;
                    }
                    else
                    {
                        // A multiple of 90 (that is not a multiple of 180) is turned into an
                        // unrotated control with width and height swapped.
                        Math.DivRem((int)CurrentControl.Angle, 90, out remainder);
                        if (remainder == 0 && CurrentControl.Angle != 0)
                        {
                            CurrentControl.Angle = 0;
                            //at first we need to find left-upper point for our control
                            var pathPoints = new List<Point>(4);
                            // The rotated path points and the path's bounding corner are sorted by
                            // X, then Y, which puts the top-left corner first.
                            foreach (var point in _graphicPahts[CurrentControl].PathPoints)
                            {
                                pathPoints.Add(new Point((int)point.X, (int)point.Y));
                            }
                            var pathBounds = _graphicPahts[CurrentControl].GetBounds();
                            pathPoints.Add(new Point((int)pathBounds.X, (int)pathBounds.Y));
                            pathPoints.Sort((p1, p2) => p1.X != p2.X ? Comparer<int>.Default.Compare(p1.X, p2.X) : Comparer<int>.Default.Compare(p1.Y, p2.Y)); 
                            
                            //here we set a new control bounds and then we delete all info about rotation
                            CurrentControl.Bounds = new Rectangle(pathPoints[0].X, pathPoints[0].Y, CurrentControl.Bounds.Height, CurrentControl.Bounds.Width);
                            // The selection is cleared because its pending bounds still describe
                            // the unswapped rectangle.
                            _newControlBounds.Clear();
                            _savedControlsList.Clear();
                        }
                    }
                }

                _currentModification = ModificationType.None;

                // recalculate everything
                ChangeMarkers();
                RecalculatePaths();
                Invalidate();
            }

            _currentModification = ModificationType.None;

            // The Save button is enabled if any control is new, modified or deleted, not only the
            // one just released.
            var somethingChanged = false;

            foreach (var mc in MovingControls)
            {
                if (mc.State != ControlState.NONMODIFIED)
                {
                    somethingChanged = true;
                }
            }

            if (somethingChanged)
            {
                TableEditor.sbSave.Enabled = true;
            }
        }

        // handles mouse down event
        private void ShadowBorder_MouseDown(object sender, MouseEventArgs e)
        {
            Focus();
            // left mouse button pressed---------------------------
            if (CurrentControl != null && Cursor.Current != Cursors.Cross)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // A left click that only closes an open context menu does not start a
                    // modification.
                    if (objectContextMenu.Visible)
                        return;
                    _currentDirection = GetCursor(e.X, e.Y);

                    // if resizing now, then change cursor
                    if (_currentDirection != Cursors.Default && _currentDirection != Cursors.SizeAll)
                    {
                        _currentModification = ModificationType.Resizing;
                        Cursor.Current = _cursors[_currentDirection];
                    } //else if we need to move control, then move it
                    else if (_currentDirection == Cursors.SizeAll)
                    {
                        _currentModification = ModificationType.Moving;
                    }
                    else // or we rotate it
                    {
                        if (!(CurrentControl.Object is RestaurantSectionTable))
                            _currentModification = ModificationType.Rotating;
                    }

                    // save current control settings
                    _currentCursorPoint = e.Location;
                    SavedCurrentControl = CurrentControl;

                    // Without Ctrl, clicking an already selected control keeps the group, so a
                    // multi-selection can be dragged. Clicking anything else starts a new
                    // selection.
                    if (!ctrlPressed && !savedControlsList.Contains(CurrentControl))
                    {
                        savedControlsList.Clear();
                        _newControlBounds.Clear();
                    }
                    if (!savedControlsList.Contains(CurrentControl))
                    {
                        // _newControlBounds and savedControlsList are kept as parallel lists.
                        // Index i in one refers to the same control as index i in the other.
                        _newControlBounds.Add(CurrentControl.Bounds);
                        savedControlsList.Add(CurrentControl);
                    }
                    else
                        if (ctrlPressed)
                        {
                            // With Ctrl, clicking a selected control removes it together with
                            // the pending bounds at the same index.
                            var index = savedControlsList.IndexOf(CurrentControl);
                            _newControlBounds.RemoveAt(index);
                            savedControlsList.RemoveAt(index);
                        }

                    _currentCursorPositionInControl.Clear();

                    for (var i = 0; i < _savedControlsList.Count; i++)
                    {
                        var control = _savedControlsList[i];
                        // Grab offsets are recorded for every selected control at mouse-down. The
                        // move and resize handlers index into this, so it must be refilled
                        // whenever the selection changes.
                        _currentCursorPositionInControl[control] = new Point(e.X - control.Bounds.X, e.Y - control.Bounds.Y);
                    }


                    ChangeMarkers();
                    Invalidate();

                    if (CurrentObjectChanged != null)
                        CurrentObjectChanged();

                }
                else // right mouse button pressed-------------------------
                if (e.Button == MouseButtons.Right)
                {
                    // save current position
                    _currentCursorPoint = e.Location;
                    SavedCurrentControl = CurrentControl;
                    // recalculate everything
                    ChangeMarkers();
                    Invalidate();

                    if (CurrentObjectChanged != null)
                        CurrentObjectChanged();
                    
                    // configure context menu
                    objectContextMenu.Items.Clear();
                    // The menu is rebuilt for each control type: text settings only for marks,
                    // colour only for shapes, image only for pictures. Tables get none of the
                    // three.
                    if (CurrentControl.Object is RestaurantSectionMark)
                        objectContextMenu.Items.Add(itemSetTextProperties);
                    
                    objectContextMenu.Items.Add(itemBringToFront);
                    objectContextMenu.Items.Add(itemSendToBack);

                    if (!(CurrentControl.Object is RestaurantSectionTable))
                    {
                        if (CurrentControl.Object is RestaurantSectionItem)
                            objectContextMenu.Items.Add(itemPickColor);
                        else
                            if (CurrentControl.Object is RestaurantSectionImage)
                                objectContextMenu.Items.Add(itemSetImage);
                    }

                    objectContextMenu.Items.Add(itemDelete);
                    // show context menu
                    objectContextMenu.Show(Parent.PointToScreen(e.Location));
                }
            }
            // if we just copy-paste something, that create new pattern for the frame
            else
            {
                // A press on empty space starts a selection frame, or a placement frame when a new
                // object is pending. The current selection is dropped.
                initialPoint = e.Location;
                _currentCursorPoint = e.Location;

                if (newControl != null)
                    Cursor.Current = Cursors.Cross;
                // set all default params to work again correctly with new selected objects
                SavedCurrentControl = null;
                _additionalMarkers.Clear();
                savedControlsList.Clear();
                _newControlBounds.Clear();
                Invalidate();
            }
        }

        /// <summary>
        /// Change text properties for the control
        /// </summary>
        private void itemSetTextProperties_Click(object sender, EventArgs e)
        {
            var TEXT_PROPERTIES = new TextProperties
            {
                MarkText = (CurrentControl.Object as RestaurantSectionMark).Text,
                Color = CurrentControl.Color,
                Font = CurrentControl.Font
            };

            if (TEXT_PROPERTIES.ShowDialog(this) == DialogResult.OK)
            {
                (CurrentControl.Object as RestaurantSectionMark).Text = TEXT_PROPERTIES.MarkText;
                CurrentControl.Color = TEXT_PROPERTIES.Color;

                CurrentControl.Font = TEXT_PROPERTIES.Font;
                CurrentControl.Bounds = new Rectangle(CurrentControl.Bounds.X, CurrentControl.Bounds.Y,
                    TextRenderer.MeasureText((CurrentControl.Object as RestaurantSectionMark).Text, CurrentControl.Font).Width,
                    TextRenderer.MeasureText((CurrentControl.Object as RestaurantSectionMark).Text, CurrentControl.Font).Height);

                // Text changes clear the selection, because the old pending bounds no longer match
                // the resized mark.
                CurrentControl = null;
                SavedCurrentControl = null;

                _newControlBounds.Clear();
                _savedControlsList.Clear();
                RecalculatePaths();
                ChangeMarkers();
                Invalidate();
                TableEditor.sbSave.Enabled = true;
            }
        }

        // handles context menu event: set restaurant table image
        private void itemSetImage_Click(object sender, EventArgs e)
        {
            SetCurrentControlImage();
        }

        /// <summary>
        /// set new control image
        /// </summary>
        private void SetCurrentControlImage()
        {
            SetControlImage(_currentControl);
        }

        // handles context menu event: set items color
        private void itemPickColor_Click(object sender, EventArgs e)
        {
            SetCurrentControlColor();
        }

        /// <summary>
        /// set new control color
        /// </summary>
        private void SetCurrentControlColor()
        {
            var newEditForm = new PropertiesEditor
            {
                Mode = EditorMode.COLOR,
                EditValue = CurrentControl.Color
            };
            if (newEditForm.ShowDialog(Framework.Common.MainFormInstance.MainForm) == DialogResult.OK)
            {
                CurrentControl.Color = (Color)newEditForm.EditValue;
                // A colour change always marks the control modified, even if it was new.
                CurrentControl.State = ControlState.MODIFIED;
                Invalidate();
                TableEditor.sbSave.Enabled = true;
            }
        }

        // handles context menu event: set control property number
        private void itemSetNumber_Click(object sender, EventArgs e)
        {
            SetCurrentControlNumber();
        }

        /// <summary>
        /// set control number with editor
        /// </summary>
        private void SetCurrentControlNumber()
        {
            var newEditForm = new PropertiesEditor
            {
                Mode = EditorMode.TEXT
            };
            if (CurrentControl.Object is RestaurantSectionTable)
                newEditForm.EditValue = _movingControlTables[CurrentControl].Num;
            else
            {
                if (CurrentControl.Object is RestaurantSectionMark)
                {
                    newEditForm.Width += 50;
                    newEditForm.textEdit.Width += 50;
                    newEditForm.EditValue = (CurrentControl.Object as RestaurantSectionMark).Text;
                }
            }
            if (newEditForm.ShowDialog(Framework.Common.MainFormInstance.MainForm) == DialogResult.OK)
            {
                if (CurrentControl.Object is RestaurantSectionTable)
                {
                    _movingControlTables[CurrentControl].Num = Convert.ToInt32(newEditForm.EditValue);
                    Invalidate();
                    if (CurrentControl.State == ControlState.NONMODIFIED)
                        CurrentControl.State = ControlState.MODIFIED;
                }
                else if (CurrentControl.Object is RestaurantSectionMark)
                {
                    (CurrentControl.Object as RestaurantSectionMark).Text = (string)newEditForm.EditValue;
                    CurrentControl.Bounds = new Rectangle(CurrentControl.Bounds.X, CurrentControl.Bounds.Y,
                        TextRenderer.MeasureText((CurrentControl.Object as RestaurantSectionMark).Text, CurrentControl.Font).Width,
                        TextRenderer.MeasureText((CurrentControl.Object as RestaurantSectionMark).Text, CurrentControl.Font).Height);
                    var markIndex = savedControlsList.IndexOf(CurrentControl);
                    if (markIndex >= 0 && markIndex < _newControlBounds.Count)
                        _newControlBounds[markIndex] = CurrentControl.Bounds;
                    if (CurrentControl.State == ControlState.NONMODIFIED)
                        CurrentControl.State = ControlState.MODIFIED;
                    RecalculatePaths();
                    ChangeMarkers();
                    Invalidate();
                }
                TableEditor.sbSave.Enabled = true;
            }
        }

        // handles context menu event: send control to back
        private void itemSendToBack_Click(object sender, EventArgs e)
        {
            SendCurrentControlToBack();
        }

        /// <summary>
        /// send control to back (if some conttols are overlapping, together or one by one)
        /// </summary>
        private void SendCurrentControlToBack()
        {
            // if we select any control
            if (SavedCurrentControl != null)
            {
                var z = SavedCurrentControl.Object.Z;

                // _movingControlsSorted is ordered by ascending Z, so this range holds only the
                // controls at or below the current one.
                foreach (var control in _movingControlsSorted.GetRange(0, _movingControlsSorted.IndexOf(SavedCurrentControl)))
                {
                    if ((SavedCurrentControl != control) &&
                        (control.Bounds.IntersectsWith(SavedCurrentControl.Bounds)) &&
                        z > control.Object.Z)
                        z = control.Object.Z;
                }
                // One below the lowest overlapping control that sits earlier in the Z order. Only
                // overlapping controls count, so non-overlapping ones keep their relative order.
                SavedCurrentControl.Object.Z = z - 1;
                SavedCurrentControl.State = ControlState.MODIFIED;
                // Only the lists are re-sorted; Z values are not renumbered here.
                ReSortControls();

                Parent.Invalidate(true);
                TableEditor.sbSave.Enabled = true;
            }
        }

        // handles context menu event: bring control to front
        private void itemBringToFront_Click(object sender, EventArgs e)
        {
            BringCurrentControlToFront();
        }

        /// <summary>
        /// Bring control to front (if some conttols are overlapping, together or one by one)
        /// </summary>
        private void BringCurrentControlToFront()
        {
            // if we select any control
            if (SavedCurrentControl != null)
            {
                var z = SavedCurrentControl.Object.Z;

                // The reversed list is ordered by descending Z, so this range holds the controls
                // above the current one.
                foreach (var control in _movingControlsSortedReversed.GetRange(0, _movingControlsSortedReversed.IndexOf(SavedCurrentControl)))
                {
                    if ((SavedCurrentControl != control) &&
                        (control.Bounds.IntersectsWith(SavedCurrentControl.Bounds))
                        && z < control.Object.Z)
                        z = control.Object.Z;
                }
                // One above the highest overlapping control later in the Z order. With the
                // 100-step spacing this does not collide with a neighbour until it is repeated
                // many times without a renumbering.
                SavedCurrentControl.Object.Z = z + 1;
                SavedCurrentControl.State = ControlState.MODIFIED;
                ReSortControls();
                Parent.Invalidate(true);
                TableEditor.sbSave.Enabled = true;
            }
        }

        // handles context menu event: delete control
        private void itemDelete_Click(object sender, EventArgs e)
        {
            DeleteCurrentControl();
        }

        /// <summary>
        /// delete selected controls
        /// </summary>
        private void DeleteCurrentControl()
        {
            // delete all selected controls
            foreach (var control in _savedControlsList)
            {
                TableEditor.DeleteTable(control);
            }
            if (SavedCurrentControl != null)
            {
                TableEditor.DeleteTable(SavedCurrentControl);
            }
            TableEditor.ClearOldSelection();

            if (CollectionChanged != null)
                CollectionChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            objectContextMenu = new ContextMenuStrip(components);
            SuspendLayout();
            // 
            // objectContextMenu
            // 
            objectContextMenu.Name = "objectContextMenu";
            objectContextMenu.Size = new Size(61, 4);
            // 
            // ShadowBorder
            // 
            BackColor = Color.Transparent;
            ResumeLayout(false);
        }

        // This enum describes all types of current control modification
        private enum ModificationType
        {
            None, Moving, Resizing, Rotating
        }
    }
}
