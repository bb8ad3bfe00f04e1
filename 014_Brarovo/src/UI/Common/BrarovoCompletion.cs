/*
 * Turns a DevExpress lookup editor into an autocomplete field whose list, filter and entity
 * editing come from a data model held by its repository item, reached through the typed
 * Properties. The list is re-filtered through Properties.RefreshCompletion and DoFilter when focus
 * enters, when the popup opens or is shown, and when the value is set. Key handling is largely
 * replaced: caret and selection moves are done by hand, Up/Down/PageUp/PageDown arm
 * isPopupValueAccepted so that Return commits the highlighted row, and Return with nothing armed
 * closes the popup and sends Tab. One button slot switches between Plus (create) and Ellipsis
 * (edit) depending on whether a value is chosen. Clicking it creates or edits an entity through
 * custom handlers or the model's EditorFactory, then reloads the data source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    [DefaultBindingProperty("EditValue")]
    public sealed class BrarovoCompletion : LookUpEdit, IBrarovoCompletion
    {
        /// <summary>
        /// A static constructor runs once, before the first instance is built, so the repository
        /// item type is registered before any editor creates its Properties.
        /// </summary>
        static BrarovoCompletion()
        {
            RepositoryItemBrarovoCompletion.RegisterBrarovoCompletion();
        }

        /// <summary>
        /// EnterMoveNextControl lets Enter move focus onward, and AllowNullInput lets the user
        /// leave the field empty.
        /// </summary>
        public BrarovoCompletion()
        {
            Click += BrarovoCompletion_Click;
            EnterMoveNextControl = true;
            Properties.AllowNullInput = DefaultBoolean.True;
            MouseUp += BrarovoCompletion_MouseUp;
            QueryCloseUp += BrarovoCompletion_QueryCloseUp;
            QueryPopUp += BrarovoCompletion_QueryPopUp;
        }

        /// <summary>
        /// Set on mouse down and cleared on MouseUp; while it is set, QueryCloseUp refuses to close
        /// the popup.
        /// </summary>
        private bool isMouseDown;

        /// <summary>
        /// Armed by the navigation keys in OnKeyDown; a later Return then commits
        /// PopupForm.CurrentValue instead of only closing the popup.
        /// </summary>
        private bool isPopupValueAccepted;
        
        /// <summary>
        /// The data model is owned by this editor's Properties and is disposed with it, but only on
        /// an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (Properties.DataModel != null))
            {
                Properties.DataModel.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            isMouseDown = true;
            base.OnMouseDown(e);
        }

        private void BrarovoCompletion_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        private void BrarovoCompletion_QueryCloseUp(object sender, CancelEventArgs e)
        {
            // A close is vetoed while a mouse button is held down over the editor or while
            // canClosePopup is false.
            if (isMouseDown || !canClosePopup)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// canOpenPopup is cleared only for the moment OnPopupClosed writes NullText back, so that
        /// assignment cannot reopen the list.
        /// </summary>
        private bool canOpenPopup = true;
        private bool canClosePopup = true;

        private void BrarovoCompletion_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A popup request is dropped only when opening is blocked and the editor shows just
            // the placeholder with no value; all three must hold.
            if (!canOpenPopup && Text == Properties.NullText && IsEditValueNull)
            {
                e.Cancel = true;
            }
        }

        private void BrarovoCompletion_Click(object sender, EventArgs e)
        {
            // если курсор не стандартный, то открываем выпадашку
            if (Cursor.Current != Cursors.Arrow)
            {
                ShowPopup();
            }

            // выделяем текст
            SelectAll();
        }

        public override void ShowPopup()
        {
            // Returning here, rather than relying on QueryPopUp, also stops openings made directly
            // from code in this class.
            if (!canOpenPopup)
            {
                return;
            }

            // Filtering before the base call makes the list match the current text as soon as it
            // appears.
            Properties.DoFilter();

            base.ShowPopup();
        }

        // Метод переопределен для того чтобы не сбрасывать текст редактора, при блокировке контрола
        protected override bool NeedUpdateDisplayText(PopupCloseMode closeMode)
        {
            return true;
        }

        protected override void OnPopupClosed(PopupCloseMode closeMode)
        {
            // When a close leaves the text empty and a placeholder exists, the placeholder is
            // written back and selected so that the next keystroke replaces it.
            base.OnPopupClosed(closeMode);

            if (Text == string.Empty && Properties.NullText != string.Empty)
            {
                canOpenPopup = false;

                Text = Properties.NullText;
                SelectAll();

                canOpenPopup = true;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Text equal to NullText is the placeholder, not input, so base change handling is
            // skipped for it; this also covers the write in OnPopupClosed.
            if (Text != Properties.NullText)
            {
                base.OnTextChanged(e);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // While the popup is closed the wheel is ignored, so scrolling over the field does not
            // reach the base wheel handling.
            if (IsPopupOpen)
            {
                base.OnMouseWheel(e);
            }
        }

        protected override void OnPopupShown()
        {
            base.OnPopupShown();

            // Runs after the base call, so the list is rebuilt and filtered once the popup form
            // exists.
            Properties.RefreshCompletion();
            Properties.DoFilter();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Жмем На Alt + Down
            if (e.Modifiers == Keys.Alt)
            {
                // Alt+Down and Alt+Up toggle the popup. On opening with no value, if the data
                // holds a null entry, row 0 is highlighted.
                switch (e.KeyCode)
                {
                    case Keys.Down:
                    case Keys.Up:
                        if (IsPopupOpen)
                        {
                            ClosePopup();
                        }
                        else
                        {
                            ShowPopup();

                            if (IsEditValueNull && Properties.DataModel != null && Properties.DataModel.Data.Contains(null))
                            {
                                PopupForm.SelectedIndex = 0;
                            }
                        }

                        e.Handled = true;
                        return;

                    // Alt+Delete closes any open list and clears the value outright.
                    case Keys.Delete:
                        if (IsPopupOpen)
                        {
                            ClosePopup();
                        }

                        EditValue = null;
                        e.Handled = true;

                        return;
                }
            }
            // Пересылаем Ctrl + V и Shift + Insert в поведение по умолчанию
            if ((e.Modifiers == Keys.Shift && e.KeyCode == Keys.Insert) || (e.Modifiers == Keys.Control && e.KeyCode == Keys.V))
            {
                // Paste replaces the whole text with the clipboard text rather than inserting at
                // the caret: "abc" plus a pasted "x" becomes "x".
                Text = Clipboard.GetText();
                e.Handled = true;
                return;
            }

            // Копирование выделенного текста: Ctrl + C / Ctrl + Insert
            if (e.Modifiers == Keys.Control)
            {
                if (e.KeyCode == Keys.Insert || e.KeyCode == Keys.C)
                {
                    // With nothing selected, copy is not consumed and goes on to the general
                    // handling below.
                    if (SelectedText.Length > 0)
                    {
                        Clipboard.Clear();
                        Clipboard.SetText(SelectedText);
                        e.Handled = true;
                        return;
                    }
                }
            }

            // handleItemFilterRequired marks navigation keys, handledValue holds the row committed
            // by Return, and focusedValue holds the row before a move so a move that lands nowhere
            // can be detected.
            bool handleItemFilterRequired = false;
            object handledValue = null;
            object focusedValue = null;

            switch (e.KeyCode)
            {
                case Keys.Back:
                    // Backspace is swallowed whenever the selection starts at 0, so nothing before
                    // the text start is deleted.
                    if (SelectionStart == 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    break;

                case Keys.Delete:
                    // Plain Delete returns before base.OnKeyDown and stays unhandled, so the
                    // default text editing deletes the character.
                    e.Handled = false;
                    return;

                case Keys.Up:
                case Keys.Down:
                case Keys.PageUp:
                case Keys.PageDown:
                    // Navigation keys arm commit-on-Return and record the highlighted row, which
                    // is compared after the base handling to detect wrap-around.
                    handleItemFilterRequired = true;
                    isPopupValueAccepted = true;

                    if (IsPopupOpen)
                    {
                        focusedValue = PopupForm.CurrentValue;
                    }
                    break;

                case Keys.End:
                    // Shift+End extends the selection from its start to the end of the text; plain
                    // End puts the caret at the end.
                    if (e.Modifiers == Keys.Shift)
                    {
                        SelectionLength = Text.Length - SelectionStart;
                    }
                    else
                    {
                        SelectionStart = Text.Length;
                        SelectionLength = 0;
                    }
                    e.Handled = true;
                    return;

                case Keys.Home:
                    if (e.Modifiers == Keys.Shift)
                    {
                        // Shift+Home selects from 0 up to the old start: a caret at 3 gives the
                        // selection 0..3.
                        var selectionStart = SelectionStart;
                        SelectionStart = 0;
                        SelectionLength = selectionStart;
                    }
                    else
                    {
                        SelectionStart = 0;
                        SelectionLength = 0;
                    }
                    e.Handled = true;
                    return;

                case Keys.Left:
                    if (e.Modifiers == Keys.Shift)
                    {
                        // Shift+Left shrinks a selection from its right end; with no selection it
                        // grows one character leftward, so a caret at 2 becomes start 1, length 1.
                        if (SelectionLength > 0)
                        {
                            SelectionLength--;
                        }
                        else if (SelectionStart > 0)
                        {
                            SelectionStart--;
                            SelectionLength++;
                        }
                    }
                    else
                    {
                        SelectionLength = 0;

                        if (SelectionStart > 0)
                        {
                            SelectionStart--;
                        }
                    }
                    e.Handled = true;
                    // Unlike End and Home, this breaks instead of returning, so base.OnKeyDown
                    // still runs with Handled already set.
                    break;

                case Keys.Right:
                    if (e.Modifiers == Keys.Shift)
                    {
                        // Shift+Right grows the selection by one while its length is below the
                        // text length; plain Right collapses the selection and steps the caret
                        // right.
                        if (SelectionLength < Text.Length)
                        {
                            SelectionLength++;
                        }
                    }
                    else
                    {
                        SelectionLength = 0;

                        if (SelectionStart < Text.Length)
                        {
                            SelectionStart++;
                        }
                    }
                    e.Handled = true;
                    break;

                case Keys.Return:

                    // When armed with the popup open, the highlighted row is captured for
                    // committing after the base call; with the popup closed the flag is simply
                    // disarmed.
                    if (isPopupValueAccepted)
                    {
                        if (IsPopupOpen)
                        {
                            handledValue = PopupForm.CurrentValue;
                        }
                        else
                        {
                            isPopupValueAccepted = false;
                        }
                    }
                    else
                    {
                        // With nothing armed, Return closes the list and sends Tab to move focus
                        // to the next control.
                        ClosePopup();
                        e.Handled = true;
                        if (!IsPopupOpen && e.KeyCode == Keys.Return)
                        {
                            SendKey(new KeyEventArgs(Keys.Tab));
                        }
                    }
                    break;

            }

            base.OnKeyDown(e);

            // Keys that are neither navigation nor a pending commit stop here, after the base
            // handling, and are marked handled.
            if (!handleItemFilterRequired && !isPopupValueAccepted)
            {
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // The captured row becomes the value, and its display text is rebuilt through the
                // model's StringHandler before the list closes.
                if (isPopupValueAccepted)
                {
                    EditValue = handledValue;
                    Text = Properties.DataModel.StringHandler(handledValue);
                    isPopupValueAccepted = false;
                    ClosePopup();
                }
                else
                {
                    // Return on empty text with nothing armed clears the value.
                    if (Text == string.Empty)
                    {
                        EditValue = null;
                    }
                    ClosePopup();
                }

                e.Handled = true;
            }

            // If a move left the highlight on the same row, the list was at an edge. Up/PageUp
            // then jumps to index Data.Count and Down/PageDown to index 0; for example Down on the
            // last row goes to row 0.
            if (IsPopupOpen && focusedValue != null && focusedValue == PopupForm.CurrentValue)
            {
                switch (e.KeyCode)
                {
                    case Keys.PageUp:
                    case Keys.Up:
                        PopupForm.SelectedIndex = Properties.DataModel.Data.Count;
                        break;

                    case Keys.PageDown:
                    case Keys.Down:
                        PopupForm.SelectedIndex = 0;
                        break;
                }
            }

            e.Handled = true;

            if (Text == string.Empty)
            {
                // When Delete or Backspace has emptied the text, OnKeyDown is entered again with a
                // synthetic key combination.
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    OnKeyDown(new KeyEventArgs(Keys.Space | Keys.Back | Keys.Control | Keys.MButton | Keys.RButton));
                }
            }

            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Backspace (char 8) or a letter or digit swaps the edit button back to the add
            // button, since the typed text no longer names the chosen value.
            if (e.KeyChar == 8 || Char.IsLetterOrDigit(e.KeyChar))
            {
                if (Properties.ShowAddButton)
                {
                    SetAddButton();
                }
            }

            bool popupOpen = IsPopupOpen;

            // Letters, digits, '-', '_', '"' and space open the list when it is closed; other
            // characters never open it here.
            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == '-' || e.KeyChar == '_' || e.KeyChar == '"' || e.KeyChar == ' ')
            {
                if (!IsPopupOpen)
                {
                    ShowPopup();
                }
            }

            base.OnKeyPress(e);

            // When this keystroke opened the popup, the caret is moved to the end with no
            // selection, so the typed letter is not left selected.
            if (IsPopupOpen && !popupOpen && Char.IsLetterOrDigit(e.KeyChar))
            {
                SelectionLength = 0;
                SelectionStart = Text.Length;
            }

            // While typing with the list open and no row past the first highlighted, a Down key is
            // sent to move the highlight.
            if (IsPopupOpen && Text != string.Empty && PopupForm.SelectedIndex <= 0)
            {
                SendKey(new KeyEventArgs(Keys.Down));
            }

            //Текст пустой
            if (Text == string.Empty && PopupForm != null && Properties.AllowNullInput == DefaultBoolean.False)
            {
                //Устанавливать курсор на всплывающее сообщение "нет записей"
                PopupForm.SelectedIndex = -1;
            }
            
            // Every key press is reported as handled once the base processing has run.
            e.Handled = true;
        }
        
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // On focus the button slot is set to match the value, add for none and edit for a
            // chosen one, and the list is refreshed and filtered.
            if (IsEditValueNull && Properties.ShowAddButton)
            {
                SetAddButton();
            }

            if (!IsEditValueNull && Properties.ShowEditButton)
            {
                SetEditButton();
            }

            Properties.RefreshCompletion();
            Properties.DoFilter();
        }

        public override string EditorTypeName
        {
            get { return "BrarovoCompletion"; }
        }

        protected override int FindItem(string text, bool partialSearch, int startIndex)
        {
            // Partial matches are never reported, so only an exact text match selects an item; a
            // hit also brings the buttons up to date.
            if (partialSearch)
                return -1;

            int objectIndex = base.FindItem(text, false, startIndex);

            if (objectIndex == -1)
            {
                return objectIndex;
            }

            UpdateButtons();

            return objectIndex;
        }

        private void UpdateButtons()
        {
            // Add takes priority: with no value and adding enabled, the edit button is never set
            // here.
            if (IsEditValueNull && Properties.ShowAddButton)
            {
                SetAddButton();
                return;
            }

            if (!IsEditValueNull && Properties.ShowEditButton)
            {
                SetEditButton();
            }
        }

        // класс базового события создания или изменения подголовной сущности
        public class EntityCreatedOrUpdatedEventArgs : EventArgs
        {
            public EntityCreatedOrUpdatedEventArgs(CachedEntity entity)
            {
                Entity = entity;
            }

            public CachedEntity Entity { get; private set; }
        }

        /// <summary>
        /// NewEntityCreated fires after a create succeeds and before the data source reloads;
        /// EntityEdited fires after the edit editor or custom handler returns.
        /// </summary>
        public event EventHandler<EntityCreatedOrUpdatedEventArgs> NewEntityCreated;
        public event EventHandler<EntityCreatedOrUpdatedEventArgs> EntityEdited;

        /// <summary>
        /// Вызывает клик по кнопке создания объекта.
        /// </summary>
        public void RaiseClickNewEntityButton()
        {
            // A detached Plus button is passed through the normal OnClickButton path, so every
            // guard there still applies.
            OnClickButton(new EditorButtonObjectInfoArgs(new EditorButton(ButtonPredefines.Plus), new AppearanceObject(), null));
        }

        /// <summary>
        /// Вызывает клик по кнопке редактирования объекта
        /// </summary>
        public void RaiseClickUpdateEntityButton()
        {
            OnClickButton(new EditorButtonObjectInfoArgs(new EditorButton(ButtonPredefines.Ellipsis), new AppearanceObject(), null));
        }

        /// <summary>
        /// Subscriptions are stored on the repository item, which both decides between custom and
        /// factory creation and raises the event.
        /// </summary>
        public event Action<BrarovoCompletionCreateEntityEventArgs> CustomCreateEntity
        {
            add
            {
                Properties.CustomCreateEntity += value;
            }
            remove
            {
                Properties.CustomCreateEntity -= value;
            }
        }
        
        public event Action<BrarovoCompletionEditEntityEventArgs> CustomEditEntity
        {
            add
            {
                Properties.CustomEditEntity += value;
            }
            remove
            {
                Properties.CustomEditEntity -= value;
            }
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs e)
        {
            base.OnClickButton(e);

            // The clear button only empties the value and skips every entity action below.
            if ((e.Button.Kind == ButtonPredefines.Delete) && Properties.ShowClearButton)
            {
                EditValue = null;
                return;
            }

            // Nothing happens for button index 0, without a model or factory, or when a chosen
            // value is missing from the list data source, unless the button is the Combo kind.
            if ((e.Button.Index == 0) ||
                (Properties.DataModel == null) 
                 || (Properties.DataModel.EditorFactory == null) 
                 || ((!IsEditValueNull) && (!((IList)((RepositoryItemLookUpEditBase)Properties).DataSource).Contains(EditValue)) && (e.Button.Kind != ButtonPredefines.Combo)))
            {
                return;
            }

            if (e.Button.Kind == ButtonPredefines.Plus && Properties.ShowAddButton)
            {
                CachedEntity newEntity;

                // A custom handler receives the typed text and returns the new entity in
                // args.Value; otherwise the factory builds one from the text. A null result only
                // refreshes the list.
                if(Properties.IsCustomCreateEntitySubscribed)
                {
                    var args = new BrarovoCompletionCreateEntityEventArgs(Text);

                    Properties.OnCustomCreateEntity(args);

                    newEntity = args.Value;
                }
                else
                {
                    newEntity = Properties.DataModel.EditorFactory.MakeNewEntity(Text) as CachedEntity;
                }

                if (newEntity != null)
                {
                    if (NewEntityCreated != null)
                    {
                        NewEntityCreated(this, new EntityCreatedOrUpdatedEventArgs(newEntity));
                    }
                    //базовый редактор создал новый объект, обновляем источник данных
                    Properties.UpdateDataSource();
                    //Проверим или была добавлена новая сущность в dataSource (Иногда для других объектов могут запрещать добавлять новые)
                    Properties.RefreshCompletion();
                    Properties.DoFilter();

                    // Persisted entities are fetched again from EntityManager by Id so that the
                    // editor holds the manager's instance. A deleted one is not selected, and
                    // base.EditValue bypasses this class's setter.
                    var actualEntity = newEntity is PersistedEntity ? EntityManager.INSTANCE.Get(((Entity)newEntity).Id) : newEntity;

                    if (!Properties.IsDeleted(actualEntity))
                    {
                        base.EditValue = actualEntity;
                    }
                }
                else
                {
                    Properties.RefreshCompletion();
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Ellipsis && Properties.ShowEditButton && !IsEditValueNull)
            {
                // The edit path runs only when a value is chosen; a custom handler receives it as
                // PersistedEntity, which is null for other types.
                if (Properties.IsCustomEditEntitySubscribed)
                {
                    var args = new BrarovoCompletionEditEntityEventArgs(EditValue as PersistedEntity);
                    Properties.OnCustomEditEntity(args);
                }
                else
                {
                    Properties.DataModel.EditorFactory.ShowEntityEditor(EditValue);
                }

                if (EntityEdited != null)
                {
                    EntityEdited(this, new EntityCreatedOrUpdatedEventArgs((CachedEntity)EditValue));
                }

                // After editing, the data source is reloaded and filtered again so changed display
                // text shows up.
                Properties.UpdateDataSource();
                Properties.RefreshCompletion();
                Properties.DoFilter();
            }
        }

        public override object EditValue {
            get { return base.EditValue; }
            set
            {
                var source = Properties.DataSource as IList;

                // With AddIfNotExists, a non-null value missing from an IList data source is
                // appended first, so a value not yet in the list can still be shown.
                if (Properties.AddIfNotExists && source != null && !source.Contains(value) && value != null)
                {
                    source.Add(value);
                }

                base.EditValue = value;

                // CurrentObject is kept in step with every value set through this property, and
                // the list is refreshed around it.
                Properties.CurrentObject = value;
                Properties.RefreshCompletion();
            }
        }

        protected override void ScrollEditValue(int delta)
        {
            // Filtering first makes scrolling step through the currently filtered items.
            Properties.DoFilter();
            base.ScrollEditValue(delta);
        }
        
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // Buttons follow each value change: clearing shows add, choosing shows edit.
            UpdateButtons();
        }

        private void SetAddButton()
        {
            // The existing Ellipsis button is turned into Plus in place, never added, so a single
            // slot holds the two kinds in turn; without an Ellipsis button nothing changes.
            var editIndex = Properties.GetIndexOfButton(ButtonPredefines.Ellipsis);
            if (editIndex >= 0 && !Properties.ContainsButton(ButtonPredefines.Plus))
            {
                Properties.Buttons[editIndex].Kind = ButtonPredefines.Plus;
                Properties.Buttons[editIndex].ToolTip = Resources.RepositoryItemBrarovoCompletionAddButton;
            }
        }

        private void SetEditButton()
        {
            // The mirror of SetAddButton: a Plus button becomes Ellipsis, and only when no
            // Ellipsis is present yet.
            var addIndex = Properties.GetIndexOfButton(ButtonPredefines.Plus);
            if (addIndex >= 0 && !Properties.ContainsButton(ButtonPredefines.Ellipsis))
            {
                Properties.Buttons[addIndex].Kind = ButtonPredefines.Ellipsis;
                Properties.Buttons[addIndex].ToolTip = Resources.RepositoryItemBrarovoCompletionShowEditButton;
            }
        }

        private bool IsEditValueNull
        {
            get
            {
                // Both null and DBNull.Value count as no value, since a bound data source can
                // supply either.
                return EditValue == null || EditValue == DBNull.Value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBrarovoCompletion Properties
        {
            // The as-cast yields null if the base repository item is of another type.
            get { return base.Properties as RepositoryItemBrarovoCompletion; }
        }

        /// <summary>Clears the chosen value.</summary>
        public void Reset()
        {
            // Goes through the overridden setter, so CurrentObject and the completion list are
            // reset as well.
            EditValue = null;
        }

    }
}
