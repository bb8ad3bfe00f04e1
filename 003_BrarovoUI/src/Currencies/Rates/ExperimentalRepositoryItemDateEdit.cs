/*
 * Date editor item that tracks the value being edited itself instead of reading it from an editor
 * control. It registers itself under its own editor name with the DevExpress editor registry,
 * paired with the nested DateEditForExperimentalRepositoryItem control. EditValueChanging records
 * the new value and the editing DateEdit, which the text, date parsing, validity check and back
 * colour then rely on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Brarovo.UI.Common;
using Brarovo.Framework.UI.Common;


namespace Brarovo.UI.Currencies.Rates
{
    [UserRepositoryItem("RegisterExperimentalDateEdit")]
    internal class ExperimentalRepositoryItemDateEdit : RepositoryItemBrarovoDateEdit
    {
        private object currentValue;
        private const string ExperimentalRepositoryItemDateEditName = "DateEditForExperimentalRepositoryItem";
        private DateEdit ownerEdit;


        public ExperimentalRepositoryItemDateEdit()
        {
            EditValueChanging += MyRepositoryItemDateEdit_EditValueChanging;
            EditValueChanged += MyRepositoryItemDateEdit_EditValueChanged;
        }

        static ExperimentalRepositoryItemDateEdit()
        {
            RegisterExperimentalDateEdit();
        }

        /// <summary>
        /// Adds an entry that links the editor name to the nested edit control, this item class, a
        /// lookup view info and a button-edit painter; both static constructors call it, so
        /// touching either type triggers registration.
        /// </summary>
        public static void RegisterExperimentalDateEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                ExperimentalRepositoryItemDateEditName,
                typeof(DateEditForExperimentalRepositoryItem),
                typeof(ExperimentalRepositoryItemDateEdit),
                typeof(LookUpEditViewInfo),
                new ButtonEditPainter(),
                true,
                null,
                typeof(DevExpress.Accessibility.DateEditAccessible)
                ));
        }

        #region BrarovoDateEdit overloads

        protected override string CurrentText => currentValue == null ? string.Empty : currentValue.ToString();

        protected override DateTime CurrentDateTime
        {
            get
            {
                // With an edit mask the text must match it exactly in the current culture;
                // otherwise it is parsed freely.
                return
                    !string.IsNullOrEmpty(EditMask)
                        ? DateTime.ParseExact(CurrentText, EditMask, CultureInfo.CurrentCulture)
                        : DateTime.Parse(CurrentText);

            }
        }

        protected override string GetNullText()
        {
            return NullText;
        }

        #endregion

        #region RepositoryItem overloads

        /// <summary>
        /// Runs before the value is committed, so currentValue holds the incoming value; ownerEdit
        /// stays null when the sender is not a DateEdit.
        /// </summary>
        private void MyRepositoryItemDateEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            currentValue = e.NewValue;
            ownerEdit = sender as DateEdit;
        }

        private void MyRepositoryItemDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged(true);
        }

        public override string EditorTypeName => ExperimentalRepositoryItemDateEditName;

        /// <summary>
        /// A non-empty value is valid when earlier dates are allowed or when it is not before the
        /// period start; an empty one needs both AllowEnterDateBeforeCurrentPeriod and AllowNull.
        /// </summary>
        public override bool IsOwnerValueValid()
        {
            if (!string.IsNullOrEmpty(CurrentText))
                return AllowEnterDateBeforeCurrentPeriod || !IsValueBeforePeriodStart((DateTime)currentValue);
            else
                return AllowEnterDateBeforeCurrentPeriod && AllowNull;
        }

        protected override bool ShouldSkipDataChanged()
        {
            return IsDesignMode || Brarovo.Common.VsHelper.IsDesigntime;
        }

        /// <summary>
        /// Only the editor seen in the last EditValueChanging is recoloured; before any edit,
        /// nothing changes.
        /// </summary>
        protected override void SetBackColor(Color color)
        {
            if (ownerEdit != null) ownerEdit.BackColor = color;
        }

        #endregion

        internal class DateEditForExperimentalRepositoryItem : BrarovoDateEdit
        {
            static DateEditForExperimentalRepositoryItem()
            {
                RegisterExperimentalDateEdit();
            }

            /// <summary>
            /// Hides the base Properties to expose the repository item as this class, and the
            /// serialization attribute makes the designer save its contents.
            /// </summary>
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
            public new ExperimentalRepositoryItemDateEdit Properties => base.Properties as ExperimentalRepositoryItemDateEdit;
        }
    }
}
