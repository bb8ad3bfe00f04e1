using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Caption and model field of one property-grid row; builds the row with its editor.
    /// </summary>
    internal class PropertyPageRowInfo
    {
        public PropertyPageRowInfo(string caption, string fieldName)
        {
            Caption = caption;
            FieldName = fieldName;
        }

        public string Caption { get; private set; }

        public string FieldName { get; private set; }

        public EditorRow CreateRow(RepositoryItem repositoryItem = null)
        {
            var row = new EditorRow { Name = FieldName, Enabled = true, Visible = true };
            row.Properties.Caption = Caption;
            row.Properties.FieldName = FieldName;
            row.Properties.RowEdit = repositoryItem;
            return row;
        }

        /// <summary>
        /// A row whose value is checked by errorFunc; the callers' functions return true for an
        /// error, see PropertyPageRows.HasError.
        /// </summary>
        public EditorRow CreateBrarovoEditorRow(RepositoryItem repositoryItem, Func<object, bool> errorFunc)
        {
            var row = CreateRow(repositoryItem);
            row.Tag = FieldName;
            PropertyPageRows.SetErrorFunc(row, errorFunc);
            return row;
        }
    }
}
