using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Accessibility;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    //
    // A new editor inherits the DateEdit, the EditorViewInfo classes
    // and implements the repository item version.
    // A custom edit holder is not created - this is a rare case
    // when a custom editor can use the functionality provided by an existing holder.
    // For more information, please see the help topic
    // http://documentation.devexpress.com/#WindowsForms/CustomDocument2749
    //
    // A new editor class must inherit from the DateEdit class.
    // This base class can be changed.
    public class ConstrainedDateEdit : BrarovoDateEdit
    {
        /// <summary>
        /// Registration the new InplaceEditForm type
        /// </summary>
        static ConstrainedDateEdit()
        {
            // Registering in the static constructor puts the editor type in the DevExpress
            // registry before any instance is built.
            RepositoryItemConstrainedDateEdit.RegisterConstrainedDateEdit();
        }

        /// <summary>
        /// This property obligatoriration the new InplaceEditForm type
        /// </summary>
        public override string EditorTypeName { get { return RepositoryItemConstrainedDateEdit.ConstrainedDateEditName; } }

        /// <summary>
        /// Gets or sets properties for a repository item which represents the current instance.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemConstrainedDateEdit Properties
        {
            get
            {
                // Null if the base properties are of another repository item type.
                return base.Properties as RepositoryItemConstrainedDateEdit;
            }
        }
    }

    /// <summary>
    /// The new editor repository item class.
    /// The description of events, properties, and methods 
    /// that should be implemented in the new editor are available on the help topic
    /// http://documentation.devexpress.com/#WindowsForms/CustomDocument2748
    /// </summary>
    [UserRepositoryItem("RegisterConstrainedDateEdit")]
    public class RepositoryItemConstrainedDateEdit : RepositoryItemBrarovoDateEdit
    {
        /// <summary>
        /// The Registration method of the new inplace editor.
        /// The editor is registered in the EditorRegistrationInfo default instance
        /// </summary>
        public static void RegisterConstrainedDateEdit()
        {
            // Ties the editor name to the control, the repository item, the look-up view info, the
            // button-edit painter and date-edit accessibility.
            EditorClassInfo info = new EditorClassInfo(
                ConstrainedDateEditName, 
                typeof(ConstrainedDateEdit), 
                typeof(RepositoryItemConstrainedDateEdit),
                typeof(LookUpEditViewInfo),
                new ButtonEditPainter(), 
                true, 
                null, 
                typeof(DateEditAccessible));
            EditorRegistrationInfo.Default.Editors.Add(info);
        }

        /// <summary>
        /// Gets a name of the custom inplace editor
        /// </summary>
        public override string EditorTypeName { get { return ConstrainedDateEditName; } }

        public const string ConstrainedDateEditName = "ConstrainedDateEdit";

        static RepositoryItemConstrainedDateEdit()
        {
            // Both static constructors call registration, so it can run more than once per
            // process.
            RegisterConstrainedDateEdit();
        }

        private DateTime dateFrom;

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set
            {
                dateFrom = value;
                // Notifies the editor so that values already shown are checked again against the
                // new bound.
                DataChanged(false);
            }
        }

        /// <summary>
        /// True means the value is accepted. When the bound lies before the period start, the base
        /// rule decides instead of the bound.
        /// </summary>
        protected override bool ShouldDisplayErrorForValue(DateTime dt)
        {
            if (DateTimeUtils.LessThanPeriodStart(dateFrom)) return base.ShouldDisplayErrorForValue(dt);

            // A value at midnight is compared with the bound's date only: with a bound of 10:30 on
            // the 5th, midnight on the 5th passes. A value with a time must not be earlier than
            // the bound itself.
            return dt.TimeOfDay == TimeSpan.Zero ? dt >= dateFrom.Date : dt >= dateFrom;
        }
    }
}
