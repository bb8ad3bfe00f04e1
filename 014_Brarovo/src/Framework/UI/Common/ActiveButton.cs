/*
 * A DevExpress button that reflects whether the input controls it watches have changed since it
 * was last clicked. Assigning SubscribedControls hooks each control's change event; any change
 * calls Changed, which for Refresh and Sensitive types bolds the font and sets IsChanged, and for
 * the Apply type enables the button. A click calls NoChanged, which reverses that. Setting Type
 * also applies a default caption unless the current text is custom, and SupportedKeys reports
 * per-type keyboard shortcuts through IButtonShortcutHandler, with GetButton returning this
 * button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Framework.Common;
using Brarovo.Framework.Properties;
using Keys = System.Windows.Forms.Keys;

namespace Brarovo.Framework.UI.Common
{
    public class ActiveButton : SimpleButton, IButtonShortcutHandler
    {
        /// <summary>
        /// Default caption per button type; only Refresh and Apply have entries. The table is used
        /// both to assign text on a Type change and to tell default captions from custom ones.
        /// </summary>
        private static readonly Dictionary<ActiveButtonType, string> buttonTextByType = new Dictionary<ActiveButtonType, string>
        {
            { ActiveButtonType.RefreshButton, Resources.Refresh },
            { ActiveButtonType.ApplyButton, Resources.Apply },
        };

        /// <summary>
        /// Wrapper that accepts only controls whose change events SubscribeControls knows how to
        /// hook. The implicit conversion lets a plain Control be used where a wrapper is expected,
        /// and the conversion throws for any other control type.
        /// </summary>
        public class SubscribedControlWrap
        {
            public static implicit operator SubscribedControlWrap(System.Windows.Forms.Control control)
            {
                return new SubscribedControlWrap(control);
            }

            public SubscribedControlWrap()
            {
            }

            public SubscribedControlWrap(System.Windows.Forms.Control control)
            {
                SubscribedControl = control;
            }

            private System.Windows.Forms.Control subscribedControl;
            public System.Windows.Forms.Control SubscribedControl
            {
                get { return subscribedControl; }
                set
                {
                    // A null value also fails all three type checks, so assigning null throws as
                    // well; only the parameterless constructor leaves the control unset.
                    if (!(value is BaseEdit) && !(value is IChangeable) && !(value is BaseCheckedListBoxControl))
                    {
                        throw new BrarovoException(Resources.SubscribedControlWrapAddControlMustBeInheritedFrom);
                    }
                    subscribedControl = value;
                }
            }


            /// <summary>
            /// Shows the wrapped control's Name, or an empty string when no control has been set.
            /// </summary>
            public override string ToString()
            {
                if (subscribedControl == null)
                    return String.Empty;
                else
                    return subscribedControl.Name;
            }
        }

        private SubscribedControlWrap[] subscribedControls;

        private ActiveButtonType type;
        /// <summary>
        /// Font created by SetStateFont; it is kept so it can be disposed when the next state font
        /// replaces it.
        /// </summary>
        private Font stateFont;

        public ActiveButton()
        {
            // Clicking resets the change state, so the button returns to its unchanged look until
            // the next edit.
            Click += ActiveButton_Click;
        }

        /// <summary>
        /// A BaseEdit is hooked through EditValueChanging, which fires before the new value is
        /// committed. A checked list box is hooked through ItemCheck and, because of the else,
        /// never through IChangeable even if it implements it. A control that is both a BaseEdit
        /// and an IChangeable gets both handlers.
        /// </summary>
        private void SubscribeControls(IEnumerable<SubscribedControlWrap> subscribedControlWraps)
        {
            foreach (var control in subscribedControlWraps.Select(cw => cw.SubscribedControl))
            {
                var baseEdit = control as BaseEdit;
                if (baseEdit != null)
                {
                    baseEdit.EditValueChanging += BaseEdit_EditValueChanging;
                }

                var baseCheckedListBoxControl = control as BaseCheckedListBoxControl;
                if (baseCheckedListBoxControl != null)
                {
                    baseCheckedListBoxControl.ItemCheck += MakeChanged;
                }
                else
                {
                    var baseListBoxControl = control as IChangeable;
                    if (baseListBoxControl != null)
                    {
                        baseListBoxControl.Changed += IChangeable_Changed;
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors SubscribeControls branch for branch so exactly the handlers added there are
        /// removed. Null is accepted because the field is null until SubscribedControls is first
        /// set.
        /// </summary>
        private void UnSubscribeControls(IEnumerable<SubscribedControlWrap> subscribedControlWraps)
        {
            if (subscribedControlWraps == null)
                return;
            foreach (var control in subscribedControlWraps.Select(cw => cw.SubscribedControl))
            {
                var baseEdit = control as BaseEdit;
                if (baseEdit != null)
                {
                    baseEdit.EditValueChanging -= BaseEdit_EditValueChanging;
                }

                var baseCheckedListBoxControl = control as BaseCheckedListBoxControl;
                if (baseCheckedListBoxControl != null)
                {
                    baseCheckedListBoxControl.ItemCheck -= MakeChanged;
                }
                else
                {
                    var baseListBoxControl = control as IChangeable;
                    if (baseListBoxControl != null)
                    {
                        baseListBoxControl.Changed -= IChangeable_Changed;
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Three adapters exist only because the hooked events have different signatures; all of
        /// them funnel into Changed.
        /// </summary>
        private void MakeChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void BaseEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            Changed();
        }

        private void IChangeable_Changed(object sender, EventArgs e)
        {
            Changed();
        }

        private void ActiveButton_Click(object sender, EventArgs e)
        {
            NoChanged();
        }

        /// <summary>
        /// Данных на контроле изменилось
        /// </summary>
        public void Changed()
        {
            // Types other than Refresh, Sensitive and Apply ignore changes.
            switch (type)
            {
                case ActiveButtonType.RefreshButton:
                case ActiveButtonType.SensitiveButton:
                    SetStateFont(FontStyle.Bold);
                    IsChanged = true;
                    break;
                case ActiveButtonType.ApplyButton:
                    Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The new font is derived from the current Font with only the style changed. The old state
        /// font is disposed only after Font points at the new one, and the first call has no
        /// previous state font, so the designer-assigned font is never disposed here.
        /// </summary>
        private void SetStateFont(FontStyle fontStyle)
        {
            var previousFont = stateFont;
            stateFont = new Font(Font, fontStyle);
            Font = stateFont;
            if (previousFont != null)
                previousFont.Dispose();
        }

        /// <summary>
        /// True only when Text is non-empty and equals none of the default captions. Example: Text
        /// equal to Resources.Refresh gives false, so a later Type change overwrites it; Text
        /// "Reload data" gives true and is kept.
        /// </summary>
        private bool UseCustomeText()
        {
            if (string.IsNullOrEmpty(Text))
            {
                return false;
            }

            return buttonTextByType.Keys.All(buttonType => Text != buttonTextByType[buttonType]);
        }

        /// <summary>
        /// Данные на контроле не изменились
        /// </summary>
        public void NoChanged()
        {
            switch (type)
            {
                case ActiveButtonType.RefreshButton:
                case ActiveButtonType.SensitiveButton:
                    SetStateFont(FontStyle.Regular);
                    IsChanged = false;
                    break;
                case ActiveButtonType.ApplyButton:
                    Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Тип кнопки
        /// </summary>
        public ActiveButtonType Type
        {
            get { return type; }
            set
            {
                type = value;
                if (!UseCustomeText())
                {
                    Text = buttonTextByType[type];
                }
                // An Apply button starts disabled and stays so until a change is reported; every
                // other type starts enabled.
                Enabled = type != ActiveButtonType.ApplyButton;
            }
        }
        
        /// <summary>
        /// Контроли за которыми следит кнопка
        /// </summary>
        public SubscribedControlWrap[] SubscribedControls
        {
            get { return subscribedControls; }
            set
            {
                // Handlers on the old controls are removed first so replaced controls stop driving
                // this button.
                UnSubscribeControls(subscribedControls);
                if (value == null)
                {
                    subscribedControls = null;
                    return;
                }
                // Null controls are dropped and repeated controls collapsed, then fresh wrappers
                // are built, so the stored array is not the caller's. Example: wrappers for tb, tb
                // and an empty wrapper become one wrapper for tb, hooked once.
                subscribedControls =
                    value.Select(cw => cw.SubscribedControl).Where(subscribedControl => subscribedControl != null).Distinct().Select(subscribedControl => new SubscribedControlWrap(subscribedControl)).
                        ToArray();
                SubscribeControls(subscribedControls);
            }
        }

        /// <summary>
        /// Признак того что кнопка изменилась
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsChanged { get; private set; }

        /// <summary>
        /// Горячие сочетания клавиш
        /// </summary>
        /// <returns> Список сочетаний клавиш на которые реагируем</returns>
        public IEnumerable<Keys> SupportedKeys()
        {
            switch (type)
            {
                case ActiveButtonType.RefreshButton:
                    // Refresh answers both F5 and Ctrl+R; the Control flag is combined with the
                    // key code.
                    return new[] { Keys.F5, Keys.R | Keys.Control };
                case ActiveButtonType.ApplyButton:
                    return new[] { Keys.S | Keys.Control };
                default:
                    return Enumerable.Empty<Keys>();
            }
        }

        /// <summary>
        /// Возвращает кнопку для сочетания клавиш
        /// </summary>
        /// <param name="keys">Сочетание клавиш</param>
        /// <returns>Кнопка выполняющая действие для сочетания клавиш</returns>
        public SimpleButton GetButton(Keys keys)
        {
            // The same button serves every shortcut it reports.
            return this;
        }
    }
}
