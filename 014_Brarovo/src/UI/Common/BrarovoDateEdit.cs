using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// The date editor of the client: its rules (the current period, clearing, a comma as date
    /// separator) live in <see cref="RepositoryItemBrarovoDateEdit"/>.
    /// </summary>
    public class BrarovoDateEdit : DateEdit
    {
        static BrarovoDateEdit()
        {
            RepositoryItemBrarovoDateEdit.RegisterBrarovoDateEdit();
        }

        public BrarovoDateEdit()
        {
            TextChanged += (sender, e) => Properties.BrarovoDateEdit_TextChanged(sender, e);
        }

        public override string EditorTypeName
        {
            get { return RepositoryItemBrarovoDateEdit.BrarovoDateEditName; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBrarovoDateEdit Properties
        {
            get { return base.Properties as RepositoryItemBrarovoDateEdit; }
        }

        /// <summary>
        /// The date an EditValueChanging event is about to set: the new value itself, or the
        /// text typed parsed in the current culture; DateTime.MinValue when there is no date.
        /// </summary>
        public static DateTime ParseOnEditValueChanging(ChangingEventArgs e)
        {
            if (e.NewValue is DateTime)
                return (DateTime)e.NewValue;
            DateTime parsed;
            var text = e.NewValue as string;
            return text != null && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed) ? parsed : DateTime.MinValue;
        }
    }
}
