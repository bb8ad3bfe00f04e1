/*
 * Hosts any control in a modal form with OK and Cancel buttons. The static ShowDialog builds the
 * form and, when width or height are not given, sizes it from the hosted control's MinimumSize. It
 * then places the control and returns whether the user confirmed. OK runs the validation function
 * first and shows its error if there is one; otherwise it raises OkCustomProcessing, which can
 * cancel closing. When the dialog is closing with a Cancel result and IsChanged reports changes,
 * the user is asked to confirm.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.Framework.Properties;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Controls.Forms
{
	public class CustomControlDialog : XtraForm
	{
	    #region Поля

        /// <summary>
        /// Marks a width or height as not given, so ShowDialog derives it from the hosted control's
        /// MinimumSize or leaves the form's own size.
        /// </summary>
        private const int UnspecifiedHeightOrWidth = -1;
        
        private Control customControl;

		private IContainer components;

		private ButtonsPanelControl buttonsPanelControl;

		private PanelControl panelControl;

        #endregion

        #region Конструкторы

        public CustomControlDialog()
		{
			InitializeComponent();
		}

        #endregion

        #region Свойства

        private ButtonsPanelControl ButtonsPanelControl {
			get {
				return buttonsPanelControl;
			}
		}

        public Func<string> GetValidationError { get; set; }

        public Func<bool> IsChanged { get; set; }

        #endregion

        public event EventHandler<CancelEventArgs> OkCustomProcessing;

        /// <summary>
        /// Disposes any control hosted before, then docks the new one to fill the panel. For
        /// ISupportInitialize controls the adding is wrapped in BeginInit/EndInit with layout
        /// suspended.
        /// </summary>
        private void SetCustomControl(Control control)
		{
			if (customControl != null)
			{
				panelControl.Controls.Remove(customControl);
				customControl.Parent = null;
				customControl.Dispose();
			}
			customControl = control;
		    var hasInitialize = control is ISupportInitialize;
            if (hasInitialize)
            {
			    ((ISupportInitialize)control).BeginInit();
                control.SuspendLayout();
            }
			customControl.Dock = DockStyle.Fill;
			panelControl.Controls.Add(control);
			control.Parent = panelControl;
            if (hasInitialize)
            {
			    ((ISupportInitialize)control).EndInit();
                control.ResumeLayout(false);
            }
		}

        /// <summary>
        /// Открывает форму с кнопками "ОК"/"Отмена" и указанным пользовательским контролом
        /// </summary>
        /// <param name="owner">Владелец окна</param>
        /// <param name="caption">Заголовок окна</param>
        /// <param name="customControl">Пользовательский контрол, который будет отображен на форме</param>
        /// <param name="getValidationErrorFunc">Функция валидации ввода</param>
        /// <param name="isChangedFunc">Функция для опроса были ли изменены введеные данные</param>
        /// <param name="width">Ширина окна в px</param>
        /// <param name="height">Высота окна в px</param>
        /// <param name="isResizable">Можно ли изменять размер окна</param>
        /// <param name="onOkClicked">Обработчик нажатия на кнопку Ок в дополнение к валидации</param>
        /// <param name="cancelVisible">Видимость кнопки Cancel</param>
		public static bool ShowDialog(IWin32Window owner,
                                      string caption,
                                      Control customControl,
                                      Func<string> getValidationErrorFunc = null,
                                      Func<bool> isChangedFunc = null,
                                      int width = UnspecifiedHeightOrWidth,
                                      int height = UnspecifiedHeightOrWidth,
                                      bool isResizable = true,
                                      EventHandler<CancelEventArgs> onOkClicked = null,
                                      bool cancelVisible = true,
                                      bool disposeControl = true) {
			var dlg = new CustomControlDialog {
                Text = caption,
                GetValidationError = getValidationErrorFunc,
                IsChanged = isChangedFunc
            };
			// Disposing the form also disposes the hosted control unless it is detached below.
			using (dlg) {
                if(onOkClicked != null)
                    dlg.OkCustomProcessing += onOkClicked;
                
                dlg.ButtonsPanelControl.ButtonCancel.Visible = cancelVisible;
			    // Height is derived only from a positive minimum height, as buttons panel height +
			    // 55 + minimum height; with a 40 px panel and minimum 200 that is 40 + 55 + 200 =
			    // 295.
			    if(height == UnspecifiedHeightOrWidth) {
			        if(customControl.MinimumSize.Height > 0) {
                        const int panelHeight = 55;
                        height = dlg.buttonsPanelControl.Height + panelHeight + customControl.MinimumSize.Height;
			        }
			    }

                // Width adds 18 for the frame, so a minimum width of 300 gives 318.
                if(width == UnspecifiedHeightOrWidth) {
                    if(customControl.MinimumSize.Width > 0) {
                        const int widthFrame = 18;
                        width = customControl.MinimumSize.Width + widthFrame;
                    }
                }

                if(width != UnspecifiedHeightOrWidth)
                    dlg.Width = width;
			    if(height != UnspecifiedHeightOrWidth)
			        dlg.Height = height;

                // A fixed size locks the border; a resizable dialog gets a minimum size only when
                // both width and height are known.
                if (!isResizable)
                    dlg.FormBorderStyle = FormBorderStyle.FixedSingle;
                else if (width != UnspecifiedHeightOrWidth && height != UnspecifiedHeightOrWidth)
                    dlg.MinimumSize = new System.Drawing.Size(width, height);
                
				dlg.SetCustomControl(customControl);
				var ok = dlg.ShowDialog(owner) == DialogResult.OK;
				// Detaching before the using block ends keeps the caller's control from being
				// disposed with the form, so it can be shown again.
				if (!disposeControl && customControl.Parent != null)
					customControl.Parent.Controls.Remove(customControl);
				return ok;
			}
		}

		/// <summary>
		/// OK closes the dialog only when validation returns null or empty and no
		/// OkCustomProcessing handler sets Cancel. Otherwise the validation message is shown and
		/// the dialog stays open.
		/// </summary>
		private void buttonsPanelControl_ClickOk(object sender, EventArgs e)
		{
		    var validationError = GetValidationError == null ? null : GetValidationError();
		    if (string.IsNullOrEmpty(validationError)) {
                var cancelEvent = new CancelEventArgs();

                if (OkCustomProcessing != null)
                    OkCustomProcessing(this, cancelEvent);

			    if (!cancelEvent.Cancel) {
			        DialogResult = DialogResult.OK;
			    }
			}
			else {
                GuiUtil.ShowErrorMessage(this, validationError);
			}
		}

        private void buttonsPanelControl_ClickCancel(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

        private void CustomControlDialog_FormClosing(object sender, FormClosingEventArgs e) {
		    // Asks before discarding only when IsChanged reports changes and the result is Cancel;
		    // any answer but Yes keeps the dialog open.
		    var isChanged = IsChanged != null && IsChanged();

            if(isChanged && DialogResult == DialogResult.Cancel && DialogResult.Yes != GuiUtil.ShowYesNoMessageBox(this, Resources.GuiUtilContinueWithUnsavedDataMessage)) {
                e.Cancel = true;
            }
            
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even when the hosted control has focus.
        /// </summary>
        private void CustomControlDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: only the Ok and Cancel buttons are visible, and sizes and positions
		/// come from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CustomControlDialog));
			this.panelControl = new DevExpress.XtraEditors.PanelControl();
			this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl
			// 
            componentResourceManager.ApplyResources(this.panelControl, "panelControl");
			this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl.Name = "panelControl";
			// 
			// buttonsPanelControl
			// 
            componentResourceManager.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
			this.buttonsPanelControl.ButtonApply.Enabled = true;
			this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
			this.buttonsPanelControl.ButtonApply.Visible = false;
			this.buttonsPanelControl.ButtonCancel.Enabled = true;
			this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
			this.buttonsPanelControl.ButtonCancel.Visible = true;
			this.buttonsPanelControl.ButtonClose.Enabled = true;
			this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
			this.buttonsPanelControl.ButtonClose.Visible = false;
			this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
			this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
			this.buttonsPanelControl.ButtonExitWithoutSave.Visible = false;
			this.buttonsPanelControl.ButtonOk.Enabled = true;
			this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
			this.buttonsPanelControl.ButtonOk.Visible = true;
			this.buttonsPanelControl.ButtonRefresh.Enabled = true;
			this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
			this.buttonsPanelControl.ButtonRefresh.Visible = false;
			this.buttonsPanelControl.ButtonSave.Enabled = true;
			this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
			this.buttonsPanelControl.ButtonSave.Visible = false;
			this.buttonsPanelControl.ButtonSaveAndClose.Enabled = true;
			this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
			this.buttonsPanelControl.ButtonSaveAndClose.Visible = false;
			this.buttonsPanelControl.Name = "buttonsPanelControl";
			this.buttonsPanelControl.ClickCancel += new System.EventHandler(this.buttonsPanelControl_ClickCancel);
			this.buttonsPanelControl.ClickOk += new System.EventHandler(this.buttonsPanelControl_ClickOk);
			// 
			// CustomControlDialog
			// 
            componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl);
			this.Controls.Add(this.buttonsPanelControl);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomControlDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomControlDialog_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomControlDialog_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
