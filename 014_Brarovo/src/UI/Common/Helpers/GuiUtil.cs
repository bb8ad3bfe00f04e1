/*
 * Static helpers that show modal DevExpress message boxes and confirmation dialogs. Every public
 * wrapper fixes a button set, icon, caption or button texts and calls one of two core
 * ShowMessageBox overloads. One core takes a cancel result and custom captions, the other takes an
 * icon and a default-button index. Both re-enter themselves on the main form's thread when needed
 * and size the form through CreateMessageBoxForm. Both also attach a context menu that copies
 * caption and text to the clipboard. The extension methods convert WinForms button and icon enums
 * into the arrays and icons these overloads take.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;
using Brarovo.Framework.Properties;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Brarovo.UI.Common.Helpers {
    /// <summary>
    /// Общие функции для GUI
    /// </summary>
    public static class GuiUtil {
        public delegate void ShowErrorFormDelegate(string text, IWin32Window parent, bool skipLogging = false);
        /// <summary> Для показа формочки ошибок </summary>
        public static ShowErrorFormDelegate ShowErrorForm;

        /// <summary>
        /// Message text is cut to this many characters with TrimWithEllipsis before display, so the
        /// clipboard copy also holds the shortened text.
        /// </summary>
        private const int MessageBoxMaxTextLength = 12000;

        public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, DialogResult[] buttons, MessageBoxIcon icon, DialogResult defaultButton, DialogResult cancelButton, IDictionary<DialogResult, string> buttonCaptions) {
            // When called off the main form's thread, the whole call is repeated through
            // MainForm.InvokeAction and its result is returned unchanged.
            if (MainFormInstance.MainForm.InvokeRequired) {
                return MainFormInstance.MainForm.InvokeAction(() => ShowMessageBox(owner, text, caption, buttons, icon, defaultButton, cancelButton, buttonCaptions));
            }

            using (var dialog = CreateMessageBoxForm(owner, buttons)) {
                // Escape is handled only when a cancel result is given; with DialogResult.None
                // this handler is not attached.
                if (cancelButton != DialogResult.None) {
                    dialog.KeyDown += (sender, e) => {
                        if (e.KeyCode == Keys.Escape) {
                            dialog.DialogResult = cancelButton;
                            dialog.Close();
                        }
                    };
                }
                if (buttonCaptions.Any()) {
                    // Captions are applied as each button is added to the form. Buttons whose
                    // result is not a key keep their default text; for example, the Yes/Cancel
                    // confirmation renames only Yes.
                    dialog.ControlAdded += (sender, e) => {
                        var b = e.Control as SimpleButton;
                        if (b != null) {
                            var b2 = b;
                            if (buttonCaptions.ContainsKey(b2.DialogResult)) {
                                // The current size becomes the minimum so a short caption cannot
                                // shrink the button, then the width grows to the control's own
                                // minimum width to fit longer text.
                                b2.MinimumSize = b2.Size;
                                b2.Text = buttonCaptions[b2.DialogResult];
                                b2.Width = ((IXtraResizableControl)b2).MinSize.Width;
                            }
                        }
                    };
                }
                // The default button becomes an index into buttons. For example, with {Yes, No,
                // Cancel} and defaultButton Yes, the index is 0.
                var args = new XtraMessageBoxArgs(owner, text.TrimWithEllipsis(MessageBoxMaxTextLength), caption, buttons, icon.ToSystemIcon(), buttons.IndexOf(defaultButton)) {
                };
                // The arguments ride in the menu item's Tag so that CopyToClipboardAsText can read
                // the caption and text back.
                var copyToClipboardButton = new MenuItem(Resources.CopyToClipboard, CopyToClipboardAsText) {Tag = args};
                dialog.ContextMenu = new ContextMenu(new MenuItem[] { copyToClipboardButton } );
                dialog.Tag = args;

                // The using block disposes the form once the modal call returns its result.
                return dialog.ShowMessageBoxDialog(args);
            }
        }

        /// <summary>
        /// Uses the default caption and forwards to the four-string overload, so the buttons are
        /// Yes and Cancel with only Yes renamed.
        /// </summary>
        public static DialogResult ShowConfirmationDialog(IWin32Window owner, string message, string confirmButtonCaption) 
            => ShowConfirmationDialog(owner,
                    message,
                    Resources.DefaultConfirmationDialogCaption,
                    confirmButtonCaption);

        /// <summary>
        /// Both OK and Cancel get custom texts; Escape returns Cancel.
        /// </summary>
        public static DialogResult ShowConfirmationDialog(IWin32Window owner, string text, string caption, string confirmButtonCaption, string cancelButtonCaption) {
            return ShowMessageBox(owner, text, caption, new[] {DialogResult.OK, DialogResult.Cancel}, MessageBoxIcon.Question, DialogResult.OK, DialogResult.Cancel, new Dictionary<DialogResult, string> {
                {DialogResult.OK, confirmButtonCaption},
                {DialogResult.Cancel, cancelButtonCaption}
            });
        }

        /// <summary>
        /// Only the Yes button is renamed, and Cancel keeps its default text.
        /// </summary>
        public static DialogResult ShowConfirmationDialog(IWin32Window owner, string text, string caption, string confirmButtonCaption) {
            return ShowMessageBox(owner, text, caption, new[] { DialogResult.Yes, DialogResult.Cancel }, MessageBoxIcon.Question, DialogResult.Yes, DialogResult.Cancel, new Dictionary<DialogResult, string> {
                {DialogResult.Yes, confirmButtonCaption}
            });
        }

        /// <summary>
        /// Escape returns Cancel, which keeps its default text here.
        /// </summary>
        public static DialogResult ShowExtraConfirmationDialog(IWin32Window owner, string text, string caption, string yesButtonCaption, string noButtonCaption) {
            return ShowMessageBox(owner, text, caption, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }, MessageBoxIcon.Question, DialogResult.Yes, DialogResult.Cancel, new Dictionary<DialogResult, string> {
                {DialogResult.Yes, yesButtonCaption},
                {DialogResult.No, noButtonCaption}
            });
        }

        public static DialogResult ShowExtraConfirmationDialog(IWin32Window owner, string text, string caption, string yesButtonCaption, string noButtonCaption, string cancelButtonCaption) {
            return ShowMessageBox(owner, text, caption, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }, MessageBoxIcon.Question, DialogResult.Yes, DialogResult.Cancel, new Dictionary<DialogResult, string> {
                {DialogResult.Yes, yesButtonCaption},
                {DialogResult.No, noButtonCaption},
                {DialogResult.Cancel, cancelButtonCaption}
            });
        }

        /// <summary>
        /// Escape returns No because No is passed as the cancel result.
        /// </summary>
        public static DialogResult ShowYesNoMessageBox(IWin32Window owner, string message) => ShowYesNoMessageBox(owner, message, Resources.DefaultConfirmationDialogCaption);

        public static DialogResult ShowYesNoMessageBox(IWin32Window owner, string message, string caption) {
            // An empty caption dictionary means no ControlAdded hook is attached, so standard
            // button texts are used.
            return ShowMessageBox(owner, message, caption, new[] { DialogResult.Yes, DialogResult.No }, MessageBoxIcon.Question, DialogResult.Yes, DialogResult.No, new Dictionary<DialogResult, string>());
        }

        public static DialogResult ShowYesCancelMessageBox(IWin32Window owner, string message) {
            return ShowMessageBox(owner, message, Resources.DefaultConfirmationDialogCaption, new[] { DialogResult.Yes, DialogResult.Cancel }, MessageBoxIcon.Question, DialogResult.Yes, DialogResult.Cancel, new Dictionary<DialogResult, string>());
        }

        public static DialogResult ShowYesNоCancelMessageBox(IWin32Window owner, string message) {
            return ShowMessageBox(owner, message, Resources.DefaultConfirmationDialogCaption, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }, MessageBoxIcon.Question, DialogResult.Yes, DialogResult.Cancel, new Dictionary<DialogResult, string>());
        }
        
        public static DialogResult ShowOkCancelMessageBox(IWin32Window owner, string message, string caption) {
            return ShowMessageBox(owner, message, caption, new[] { DialogResult.OK, DialogResult.Cancel }, MessageBoxIcon.Question, DialogResult.OK, DialogResult.Cancel, new Dictionary<DialogResult, string>());
        }

        public static DialogResult ShowOkCancelMessageBox(IWin32Window owner, string message) => ShowOkCancelMessageBox(owner, message, Resources.DefaultConfirmationDialogCaption);

        /// <summary>
        /// A null isMulti asks about deleting all items, true asks about the selected items, and
        /// false asks about the single selected item. Only an OK answer returns true.
        /// </summary>
        public static bool ShowDeleteMessageBox(IWin32Window owner, bool? isMulti) {
            var message = isMulti.HasValue ? (isMulti.Value ? Resources.DeleteSelectedItemsQuestion : Resources.DeleteSelectedItemQuestion) : Resources.DeleteAllItemsQuestion;
            var result = ShowOkCancelMessageBox(owner, message, Resources.DeleteActionCaption);
            return result == DialogResult.OK;
        }

        public delegate void Runnable();

        /// <summary>
        /// Does nothing unless the sender is a MenuItem whose Tag holds message box arguments.
        /// </summary>
        private static void CopyToClipboardAsText(object sender, EventArgs e) {
            var mi = sender as MenuItem;
            var args = mi?.Tag as XtraMessageBoxArgs;
            if (args == null) {
                return;
            }

            // The clipboard text is five lines: the quoted caption, a "Text" header, a dash rule,
            // the message text, and another dash rule.
            var lines = new List<string> {
                $"Caption: '{args.Caption}'",
                "Text",
                "-----------------",
                $"{args.Text}",
                "-----------------"
            };
            var s = lines.Join(Environment.NewLine);
            Clipboard.SetText(s);
        }

        /// <summary>
        /// Builds the form but does not show it; the callers own its disposal.
        /// </summary>
        private static XtraMessageBoxForm CreateMessageBoxForm(IWin32Window owner, DialogResult[] buttons) {
            var dialog = new XtraMessageBoxForm();

            Rectangle workingArea;
            if (Screen.AllScreens.Length == 1) {
                // Если только один монитор, то пользуемся им.
                workingArea = Screen.PrimaryScreen.WorkingArea;
            } else {
                // Если мониторов два и больше, то подбираем монитор с минимальными размерами (но не меньше 150х100).
                var workingAreas = new List<Rectangle> { Screen.FromControl(MainFormInstance.MainForm).WorkingArea };
                // A window that is not a Control is located by its handle alone; a Control adds
                // both its own screen and its parent form's screen.
                if (owner != null) {
                    var c = owner as Control;
                    if (c == null) {
                        workingAreas.Add(Screen.FromHandle(owner.Handle).WorkingArea);
                    } else {
                        workingAreas.Add(Screen.FromControl(c).WorkingArea);
                        var f = c.FindForm();
                        if (f != null)
                            workingAreas.Add(Screen.FromControl(f).WorkingArea);
        	        }
                }
                // The pick starts at the main form's screen and is replaced only by an area that
                // is strictly smaller in both width and height and at least 150x100. A candidate
                // that is narrower but taller is skipped.
                workingArea = workingAreas.First();
                foreach (var area in workingAreas) {
                    if (area.Width < workingArea.Width && area.Height < workingArea.Height &&
                        area.Width >= 150 && area.Height >= 100) {
                        workingArea = area;
                    }
                }
            }

            // Устанавливаем максимум в 70% ширины и 95% высоты монитора, чтобы были видны кнопки.
            var width = (int) (workingArea.Width * 0.7f);
            // For example, a 1280x984 work area gives a cap of 896 by 934, since 984 times 0.95 is
            // 934.8 and the cast truncates it.
            var height = (int) (workingArea.Height * 0.95f);
            // The cap is set when at least one of the two limits, 150 width or 100 height, is met.
            if (width >= 150 || height >= 100) {
                dialog.MaximumSize = new Size(width, height);
            }

            // The title-bar close box appears only when Cancel is among the buttons or there is
            // exactly one button.
            dialog.ControlBox = buttons.Contains(DialogResult.Cancel) || buttons.Length == 1;
            return dialog;
        }

        /// <summary>
        /// Escape always yields No here, whatever the buttons are; an OK-only box closed by Escape
        /// returns No. The icon may be null, and defaultButton is a zero-based index.
        /// </summary>
        public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon = null, int defaultButton = 0) {
            if (MainFormInstance.MainForm.InvokeRequired) {
                return MainFormInstance.MainForm.InvokeAction(() => ShowMessageBox(owner, text, caption, buttons, icon, defaultButton));
            }

            using (var form = CreateMessageBoxForm(owner, buttons)) {
                form.KeyDown += (sender, e) => {
                    if (e.KeyCode == Keys.Escape) {
                        form.DialogResult = DialogResult.No;
                        form.Close();
                    }
                };
                var args = new XtraMessageBoxArgs(owner, text.TrimWithEllipsis(MessageBoxMaxTextLength), caption, buttons, icon, defaultButton) {
                };
                var copyToClipboardButton = new MenuItem(Resources.CopyToClipboard, CopyToClipboardAsText) {Tag = args};
                form.ContextMenu = new ContextMenu(new MenuItem[] { copyToClipboardButton } );
                // The border is fixed and the form is centred on its parent, unlike the other core
                // overload, which leaves both as the form creates them.
                form.FormBorderStyle = FormBorderStyle.FixedSingle;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Tag = args;

                return form.ShowMessageBoxDialog(args);
            }
        }

        /// <summary>
        /// Converts Button2 to index 1 and Button3 to index 2; Button1 and any other value give 0.
        /// </summary>
        public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton) {
            int defaultButton;
            switch (defButton) {
                case MessageBoxDefaultButton.Button2:
                    defaultButton = 1;
                    break;
                case MessageBoxDefaultButton.Button3:
                    defaultButton = 2;
                    break;
                default:
                    defaultButton = 0;
                    break;
            }
            return ShowMessageBox(owner, text, caption, buttons.ToDialogResults(), icon.ToSystemIcon(), defaultButton);
        }

        public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            return ShowMessageBox(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The arrays list results in the usual WinForms button order. Any value not matched falls
        /// back to a single OK.
        /// </summary>
        public static DialogResult[] ToDialogResults(this MessageBoxButtons buttons) {
            switch (buttons) {
                case MessageBoxButtons.OK:
                    return new[] {
                        DialogResult.OK
                    };
                case MessageBoxButtons.OKCancel:
                    return new[] {
                        DialogResult.OK,
                        DialogResult.Cancel
                    };
                case MessageBoxButtons.YesNo:
                    return new[] {
                        DialogResult.Yes,
                        DialogResult.No
                    };
                case MessageBoxButtons.RetryCancel:
                    return new[] {
                        DialogResult.Retry,
                        DialogResult.Cancel
                    };

                case MessageBoxButtons.YesNoCancel:
                    return new[] {
                        DialogResult.Yes,
                        DialogResult.No,
                        DialogResult.Cancel,
                    };

                case MessageBoxButtons.AbortRetryIgnore:
                    return new[] {
                        DialogResult.Abort,
                        DialogResult.Retry,
                        DialogResult.Ignore
                    };
            }
            return new[] {DialogResult.OK};
        }

        /// <summary>
        /// Warning, Error, Stop and Information share values with Exclamation, Hand and Asterisk,
        /// so they map as well. None and other values give null, which shows no icon.
        /// </summary>
        public static Icon ToSystemIcon(this MessageBoxIcon icon) {
            switch (icon) {
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                case MessageBoxIcon.Exclamation:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Hand:
                    return SystemIcons.Error;
                case MessageBoxIcon.Asterisk:
                    return SystemIcons.Information;
            }
            return null;
        }

        /// <summary>
        /// Shows OK only with the error icon; the result is discarded.
        /// </summary>
        public static void ShowErrorMessage(IWin32Window owner, string text, string caption) => ShowMessageBox(owner, text, caption, new[] { DialogResult.OK }, SystemIcons.Error);

        public static void ShowErrorMessage(IWin32Window owner, string text) => ShowErrorMessage(owner, text, Resources.ErrorMessageCaption);

        /// <summary>
        /// With okOnly false the buttons are Yes and Cancel, and the default is Yes (index 0).
        /// Escape still returns No through the icon-based core overload.
        /// </summary>
        public static DialogResult ShowWarningMessage(IWin32Window owner, string text, bool okOnly = false) 
            => ShowMessageBox(
                owner,
                text,
                Resources.GuiUtilWarningMessageCaption,
                okOnly 
                    ? new[] { DialogResult.OK }
                    : new[] { DialogResult.Yes, DialogResult.Cancel },
                SystemIcons.Warning);

        public static void ShowInfoMessage(IWin32Window owner, string text, string caption) => ShowMessageBox(owner, text, caption, new[] { DialogResult.OK }, SystemIcons.Information);

        public static void ShowInfoMessage(IWin32Window owner, string text) => ShowMessageBox(owner, text, Resources.GuiUtilInfoMessageCaption, new[] {DialogResult.OK}, SystemIcons.Information);

        /// <summary>
        /// The buttons are Yes and Cancel, with Yes shown as the Yes resource text; Escape returns
        /// Cancel.
        /// </summary>
        public static DialogResult ContinueWithUnsavedData(IWin32Window owner)
            => ShowConfirmationDialog(owner,
                    Resources.GuiUtilContinueWithUnsavedDataMessage,
                    Resources.GuiUtilWarningMessageCaption,
                    Resources.Yes);

        /// <summary>
        /// Goes through the MessageBoxButtons overload, so the buttons are Yes, No and Cancel with
        /// Yes as the default, and Escape returns No rather than Cancel.
        /// </summary>
        public static DialogResult SaveDataQuestion(IWin32Window owner) 
            => ShowMessageBox(owner, Resources.GuiUtilSaveDataQuestionMessage, Resources.GuiUtilWarningMessageCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
    }
}
