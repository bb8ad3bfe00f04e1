/*
 * A dialog that edits the singleton Export1CMapping, with one grid row per operation type:
 * document type, an include checkbox, and debit and credit account strings. LoadData builds a
 * Record for each value in Export1COperationType.VALUES. At construction it reads the stored
 * singleton, and Restore supplies a default mapping from the service. Ticking a checkbox sets
 * Record.Editable, which raises the shared static event, and the form then refreshes the grid. The
 * refresh re-runs the greying in CustomDrawCell, and ShowingEditor blocks account edits on rows
 * that are not included. OK writes every row back into the singleton object, while Cancel or
 * Escape leave it untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace TelteBex
{
    public partial class ExportTo1CReportSettings : XtraForm
    {
        /// <summary>
        /// One grid row. It holds account strings copied from a mapping and the include flag that
        /// is bound to the Editable column.
        /// </summary>
        private sealed class Record
        { //В этом классе лежат записи таблицы
            private readonly Export1COperationType opType;
            private string accountDebit;
            private string accountCredit;
            private bool editable;
            /// <summary>
            /// Static, so every Record shares one subscriber list. The form subscribes in its
            /// constructor.
            /// </summary>
            public static event OperationEnabledChanged Enabled;

            public Record(Export1COperationType type, Export1COperationMapping mapping)
            {
                opType = type;
                accountCredit = mapping.AccountCredit;
                accountDebit = mapping.AccountDebit;
                editable = false;
            }
            public Record(KeyValuePair<Export1COperationType, Export1COperationMapping> pair)
            {
                opType = pair.Key;
                accountCredit = pair.Value.AccountCredit;
                accountDebit = pair.Value.AccountDebit;
                editable = false;
            }

            public string AccountDebit
            {
                get { return accountDebit; }
                set { accountDebit = value; }
            }
            public string AccountCredit
            {
                get { return accountCredit; }
                set { accountCredit = value; }
            }

            public string DocumentType
            {
                get { return opType.DocumentType.GetLocalName(); }
            }
            public string Operation
            {
                get { return opType.GetLocalName(); }
            }
            public bool Editable
            {
                get { return editable; }
                // Stores the value first, so the refresh that Enabled triggers draws with the new
                // flag.
                set
                {
                    editable = value;
                    if (Enabled != null)
                        Enabled();
                }
            }

            public Export1COperationType OpType
            {
                get { return opType; }
            }
        }
        /// <summary>
        /// The grid's data source. Handlers index it by data-source row index, which
        /// GetDataSourceRowIndex gives from a view row handle.
        /// </summary>
        private readonly List<Record> list = new List<Record>();

        protected delegate void OperationEnabledChanged();

        public ExportTo1CReportSettings()
        {
            InitializeComponent();

            Record.Enabled += Record_Enabled;

            brarovoGrid.DataSource = list;
            LoadData();
        }

        private void Record_Enabled()
        {
            brarovoGrid.RefreshDataSource();
        }

        /// <summary>
        /// Returns early on null and keeps the current rows. A type missing from mapping.Mapping
        /// gets an empty mapping and starts out excluded. A type that is present but absent from
        /// IncludedOperations shows its accounts but is greyed and locked.
        /// </summary>
        private void LoadData(Export1CMapping mapping)
        {
            if (mapping == null) return;

            list.Clear();

            foreach (var v in Export1COperationType.VALUES)
            {
                Record r;
                if (mapping.Mapping.ContainsKey(v))
                {
                    r = new Record(v, mapping.Mapping[v])
                    {
                        Editable = mapping.IncludedOperations.Contains(v)
                    };
                }
                else
                {
                    r = new Record(v, new Export1COperationMapping())
                    {
                        Editable = false
                    };
                }
                list.Add(r);
            }
            // List<T> does not notify the grid of changes, so the view has to be refreshed
            // explicitly after the list is rebuilt in place.
            gridView.RefreshData();
        }
        private void LoadData()
        {
            LoadData(EntityManager.INSTANCE.GetSingleton<Export1CMapping>());
        }

        private void OnClickCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Guards only the two account columns. The checkbox column stays editable, so an excluded
        /// row can be switched back on.
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            //Если ничего не выбрано
            if (gridView.FocusedRowHandle < 0)
                return;

            //Если текущая ячейка собирается перейти в редактирование не является редактируемой
            if (gridView.FocusedColumn == gridColumnAccountDebit || gridView.FocusedColumn == gridColumnAccountCredit)
                e.Cancel = !list[gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle)].Editable;
        }

        private void gridView_CellMerge(object sender, CellMergeEventArgs e)
        {
            //Если колонка - DocumentType, и записи по именам документов не отличаются, то "мержим" их
            if (Equals(e.Column, gridColumnDocumentType) && (list[gridView.GetDataSourceRowIndex(e.RowHandle1)].DocumentType == list[gridView.GetDataSourceRowIndex(e.RowHandle2)].DocumentType))
            {
                e.Merge = true;
                e.Handled = true;
            }
        }

        private void repositoryItemTextEdit1_Click(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }

        /// <summary>
        /// An excluded row is grey in every column except DocumentType. A DocumentType cell is grey
        /// only when no row with the same document type is included. For example, if a type has two
        /// operations and only one is ticked, the type cell stays white and the unticked row turns
        /// grey.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) //Если нет записей, то не помечать
                return;

            if (e.Column != gridColumnDocumentType) //Если не имеем дело с первым столбцом
            {
                if (!list[gridView.GetDataSourceRowIndex(e.RowHandle)].Editable) //Если не выделено для редактирования, то делаем серым
                    e.Appearance.BackColor = Color.LightGray;
            }
            else //Если имеем дело с первым столбцом
            {
                bool grey = false;
                foreach (var record in list)
                {
                    if ((record.DocumentType == list[gridView.GetDataSourceRowIndex(e.RowHandle)].DocumentType) && (record.Editable))
                        grey = true;
                }
                if (!grey)
                    e.Appearance.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Handles EditValueChanged, so Editable changes as soon as the box is toggled rather than
        /// when the row is posted.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
                return;
            list[gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle)].Editable = ((CheckEdit) sender).Checked;
        }

        [UsedImplicitly]
        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
        }

        private void ExportTo1CReportSettings_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                buttonCancel.PerformClick();
        }

        /// <summary>
        /// Fetches the default mapping from the service and reloads the rows only if the call
        /// succeeds. The stored singleton does not change until OK.
        /// </summary>
        private void OnClickRestore(object sender, EventArgs e)
        {
            var call = new AsyncCallHelper<ByValue<Export1CMapping>>();
            var svcOp = ServiceClientFactory.Export1CService.GetDefaultMapping();
            if (call.Call(svcOp))
            {
                LoadData(call.Value.Value);
            }
        }

        /// <summary>
        /// Clears IncludedOperations and rebuilds it from the ticked rows. It also replaces the
        /// Mapping entry for every row with a new Export1COperationMapping. If the singleton is
        /// null, it returns without setting DialogResult.
        /// </summary>
        private void OnClickOK(object sender, EventArgs e)
        {
            var mapping = EntityManager.INSTANCE.GetSingleton<Export1CMapping>();
            if (mapping == null) return;
            mapping.IncludedOperations.Clear();
            foreach (var r in list)
            {
                mapping.Mapping[r.OpType] = new Export1COperationMapping(r.AccountDebit, r.AccountCredit);
                if (r.Editable)
                    mapping.IncludedOperations.Add(r.OpType);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
