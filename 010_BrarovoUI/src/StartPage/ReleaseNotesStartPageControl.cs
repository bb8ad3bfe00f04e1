/*
 * Shows the release notes document read-only in a rich edit control, or an error label if the file
 * is missing, and raises DocumentCompleted in both cases. The "don't show" check box reads and
 * writes UserConfig's ShowReleaseNotesAfterLaunch. The nested helper lets the user drag the panel
 * by its title or its own surface, and by default keeps it inside the parent. A painted grip and a
 * hit-test override let it be resized from the bottom-right corner, and the SizeChanged handler
 * keeps it no smaller than MinimumSize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using System.Drawing;
using System.IO;
using Brarovo.Common;
using Brarovo.Common.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.StartPage
{
    public class ReleaseNotesStartPageControl : XtraUserControl
    {
        /// <summary>
        /// Raised when the rich edit control finishes loading, or right after the error label is
        /// shown, so subscribers get one signal either way.
        /// </summary>
        public event EventHandler DocumentCompleted;

        /// <summary>
        /// Часть ресайза формы
        /// </summary>
        private const int Grab = 16;

        public ReleaseNotesStartPageControl() {
            InitializeComponent();
            // In the designer, config and version lookups are skipped.
            if (VsHelper.IsDesigntime) {
                return;
            }
            lblTitle.Text += VersionInfo.CurrentVersion;
            // Ставим галочку в зависимости от настроек пользователя
            checkEditDontShow.CheckedChanged -= checkEditDontShow_CheckedChanged;
            try {
                checkEditDontShow.Checked = !UserConfig.Instance.ShowReleaseNotesAfterLaunch;
            }
            finally {
                checkEditDontShow.CheckedChanged += checkEditDontShow_CheckedChanged;
            }
            // Repaints the whole control on resize so the grip drawn in OnPaint follows the
            // corner.
            ResizeRedraw = true;

            // Перемещение окна
            new ControlMoveAssistant(this) {
                // The helper's constructor already adds this control, so the title and the panel
                // body both act as handles. Init subscribes only to controls in the set at that
                // moment, so it runs after the set is filled.
                GrippableControls = {lblTitle},
            }.Init();
        }

		/// <summary>
		/// Получить компонент RichEditControl.
		/// </summary>
        public RichEditControl RichEditControl { get { return richEditControl; } }

        private void btnClose_Click(object sender, EventArgs e) {
            // Only detaches the panel from its parent; it is not disposed here.
            Parent.Controls.Remove(this);
        }

        void richEditControl_DocumentLoaded(object sender, EventArgs e) {
            if (DocumentCompleted != null) {
                DocumentCompleted(this, e);
            }
        }

        private void checkEditDontShow_CheckedChanged(object sender, EventArgs e) {
            // Checked means "don't show", so the stored flag is the inverse, and each change is
            // saved at once.
            UserConfig.Instance.ShowReleaseNotesAfterLaunch = !checkEditDontShow.Checked;
            UserConfig.Instance.Save();
        }

        private void ReleaseNotesStartPageControl_Load(object sender, EventArgs e) {
            var releaseNotesPath = ReleaseNotesPageTab.GetReleaseNotesPath();
            // When the file is missing, a label with the same anchor, location and size takes the
            // rich edit control's place and shows the formatted path.
            if (!File.Exists(releaseNotesPath)) {
                var label = new LabelControl {
                    AutoSizeMode = LabelAutoSizeMode.Vertical,
                    AutoSize = false,
                    Anchor = richEditControl.Anchor,
                    Location = richEditControl.Location,
                    Size = richEditControl.Size
                };
                label.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                label.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                label.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
                label.Appearance.Options.UseTextOptions = true;
                label.Appearance.ForeColor = StartPageAppearanceConstants.ReleaseNotes.ErrorColor;
                label.Font = StartPageAppearanceConstants.ReleaseNotes.ErrorFont;

                // Suspending layout lets the remove and the add settle in a single layout pass.
                SuspendLayout();
                try {
                    Controls.Remove(richEditControl);
                    Controls.Add(label);
                    label.Text = string.Format(Resources.UnableToFindFile, releaseNotesPath);
                }
                finally {
                    ResumeLayout();
                }
                if (DocumentCompleted != null) {
                    DocumentCompleted(this, EventArgs.Empty);
                }
            }
            else {
                richEditControl.ActiveViewType = RichEditViewType.Simple;
                // Completion is reported later through DocumentLoaded, which
                // richEditControl_DocumentLoaded forwards.
                richEditControl.LoadDocument(releaseNotesPath);
            }
        }

        #region Resize and move

        private void ReleaseNotesStartPageControl_SizeChanged(object sender, EventArgs e) {
            // For example, with a minimum height of 200, a resize to 150 is pushed back to 200.
            if (Height < MinimumSize.Height) {
                Height = MinimumSize.Height;
            }
            if (Width < MinimumSize.Width) {
                Width = MinimumSize.Width;
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);

            // Draw a grip in the bottom-right corner of the Window
            var gripRectangle = new Rectangle(ClientSize.Width - Grab, ClientSize.Height - Grab, Grab, Grab);
            // With a 400x300 client area the grip rectangle is at (384,284) and is 16x16.
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, gripRectangle);
        }

        protected override void WndProc(ref Message m) {
            base.WndProc(ref m);

            if (m.Msg == 0x84 /* WM_NCHITTEST */) {
                // LParam holds screen coordinates, X in the low 16 bits and Y in the high 16. The
                // short casts keep negative coordinates from monitors left of or above the primary
                // one.
                var cursorPos = PointToClient(new Point((short)(m.LParam.ToInt64() & 0xffff), (short)((m.LParam.ToInt64() >> 16) & 0xffff)));

                // Put "grab handles" in the corners
                if (cursorPos.X >= (ClientSize.Width - Grab)) {
                    // Only when both the X and Y checks pass does the result become HTBOTTOMRIGHT,
                    // so Windows treats a press there as a corner resize. Elsewhere the base
                    // result stands.
                    if (cursorPos.Y >= (ClientSize.Height - Grab)) {
                        m.Result = new IntPtr(17 /* HTBOTTOMRIGHT */);
                    }
                }
            }
        }

        #endregion

		/// <summary>
		/// Освободить ресурсы.
		/// В случае если вызван метод Dispose и компоненты существуют - освобождают все ресурсы.
		/// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The rich edit control is disposed explicitly because the missing-file path removes
            // it from Controls, and then it would not be disposed along with the child controls.
            if (disposing) {
                richEditControl.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		
		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReleaseNotesStartPageControl));
			this.lblTitle = new DevExpress.XtraEditors.LabelControl();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditDontShow = new DevExpress.XtraEditors.CheckEdit();
			this.richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDontShow.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTitle.Appearance.Font")));
			this.lblTitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblTitle.Appearance.ForeColor")));
			this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblTitle.Name = "lblTitle";
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnClose.Appearance.BackColor")));
			this.btnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnClose.Appearance.Font")));
			this.btnClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnClose.Appearance.ForeColor")));
			this.btnClose.Appearance.Options.UseBackColor = true;
			this.btnClose.Appearance.Options.UseFont = true;
			this.btnClose.Appearance.Options.UseForeColor = true;
			this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btnClose.Name = "btnClose";
			this.btnClose.TabStop = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// checkEditDontShow
			// 
			resources.ApplyResources(this.checkEditDontShow, "checkEditDontShow");
			this.checkEditDontShow.Name = "checkEditDontShow";
			this.checkEditDontShow.Properties.Caption = resources.GetString("checkEditDontShow.Properties.Caption");
			this.checkEditDontShow.CheckedChanged += new System.EventHandler(this.checkEditDontShow_CheckedChanged);
			// 
			// richEditControl
			// 
			resources.ApplyResources(this.richEditControl, "richEditControl");
			this.richEditControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.richEditControl.EnableToolTips = true;
			this.richEditControl.Name = "richEditControl";
			this.richEditControl.Options.Behavior.CreateNew = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.Drag = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.Drop = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.OfficeScrolling = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Behavior.Zooming = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl.Options.Comments.ShowAllAuthors = true;
			this.richEditControl.Options.Comments.Visibility = DevExpress.XtraRichEdit.RichEditCommentVisibility.Visible;
			this.richEditControl.Options.CopyPaste.MaintainDocumentSectionSettings = false;
			this.richEditControl.Options.Fields.UseCurrentCultureDateTimeFormat = false;
			this.richEditControl.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
			this.richEditControl.Options.Hyperlinks.ModifierKeys = System.Windows.Forms.Keys.None;
			this.richEditControl.Options.MailMerge.KeepLastParagraph = false;
			this.richEditControl.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
			this.richEditControl.ReadOnly = true;
			this.richEditControl.ShowCaretInReadOnly = false;
			this.richEditControl.DocumentLoaded += new System.EventHandler(this.richEditControl_DocumentLoaded);
			// 
			// Appearance
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ReleaseNotesStartPageControl.Appearance.BackColor")));
			this.Appearance.Options.UseBackColor = true;
			// 
			// ReleaseNotesStartPageControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.richEditControl);
			this.Controls.Add(this.checkEditDontShow);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblTitle);
			this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "ReleaseNotesStartPageControl";
			this.Load += new System.EventHandler(this.ReleaseNotesStartPageControl_Load);
			this.SizeChanged += new System.EventHandler(this.ReleaseNotesStartPageControl_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.checkEditDontShow.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.ComponentModel.IContainer components;
        private LabelControl lblTitle;
        private SimpleButton btnClose;
        private CheckEdit checkEditDontShow;
        private RichEditControl richEditControl;

        /// <summary>
		/// Класс для обработки перемещения контрола.
		/// </summary>
		private class ControlMoveAssistant
		{
			private readonly Control targetControl;
			/// <summary>
			/// A set, so a control listed twice is not subscribed twice.
			/// </summary>
			private readonly ISet<Control> grippableControls = new HashSet<Control>();
			private bool isDragging;
			private Point previousLocation;
			private bool initialized;

			public ControlMoveAssistant(Control targetControl)
			{
				this.targetControl = targetControl;
				grippableControls.Add(targetControl);
			}

			/// <summary>
			/// Целевой контрол. Перемещаем этот контрол.
			/// </summary>
			public Control TargetControl
			{
				get { return targetControl; }
			}

			/// <summary>
			/// "Кнопки" для захвата. Перетаскивание этих контролов приведет к перемещению целевого контрола.
			/// </summary>
			public ISet<Control> GrippableControls
			{
				get { return grippableControls; }
			}

			/// <summary>
			/// Разрешить перемещать целевой контрол за пределы его родительского контрола.
			/// </summary>
			public bool AllowMovingOutsideParentBounds { get; set; }

			public void Init()
			{
				if (initialized)
				{
					// A second Init would attach every mouse handler again.
					throw new IllegalStateException("Control move assistant has already been initialized.");
				}

				initialized = true;
				foreach (var grippableControl in grippableControls)
				{
					grippableControl.MouseDown += grippableControl_MouseDown;
					grippableControl.MouseMove += grippableControl_MouseMove;
					grippableControl.MouseUp += grippableControl_MouseUp;
				}
			}

			private void grippableControl_MouseDown(object sender, MouseEventArgs e)
			{
				isDragging = true;
				// previousLocation is not updated while dragging. The handle moves with the
				// target, so the delta from the press point is the step to apply. For example, a
				// press at (10,5) and a move to (25,8) shift the target by (15,3), and afterwards
				// the pointer is back at (10,5) relative to the handle.
				previousLocation = e.Location;
				TargetControl.Cursor = Cursors.Hand;
			}

			private void grippableControl_MouseMove(object sender, MouseEventArgs e)
			{
				if (!isDragging)
				{
					return;
				}

				var location = TargetControl.Location;
				location.Offset(e.Location.X - previousLocation.X, e.Location.Y - previousLocation.Y);

				var parent = TargetControl.Parent;
				if (parent != null && !AllowMovingOutsideParentBounds)
				{
					// With a parent 800 wide and a target 300 wide, X is limited to 0..500. The
					// zero checks run after the max checks, so a target wider than its parent ends
					// at 0.
					var maxX = parent.Width - TargetControl.Width;
					var maxY = parent.Height - TargetControl.Height;

					if (location.X > maxX)
					{
						location.X = maxX;	
					}

					if (location.Y > maxY)
					{
						location.Y = maxY;	
					}

					if (location.X < 0)
					{
						location.X = 0;
					}

					if (location.Y < 0)
					{
						location.Y = 0;
					}
				}

				TargetControl.Location = location;
			}

			private void grippableControl_MouseUp(object sender, MouseEventArgs e)
			{
				isDragging = false;
				// Ends the drag, so later MouseMove events are ignored until the next MouseDown.
				targetControl.Cursor = Cursors.Default;
			}
		}
	}
}
