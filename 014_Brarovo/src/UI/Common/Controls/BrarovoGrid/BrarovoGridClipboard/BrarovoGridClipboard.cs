using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Copy, cut and paste of a grid's rows. Copied rows stay in this process (or go to
    /// <see cref="ClipboardHandler"/> when one is set); their text also goes to the system
    /// clipboard.
    /// </summary>
    public class BrarovoGridClipboard
    {
        private static BrarovoClipboardData copiedData;

        public BrarovoGridClipboard(GridView gridView)
        {
            GridView = gridView;
            CilpboardDataFormer = new BrarovoGridClipboardDataFormer();
            ClipboardDataLoader = new BrarovoGridClipboardDataLoader();
        }

        public GridView GridView { get; set; }

        public BrarovoGridClipboardDataFormer CilpboardDataFormer { get; set; }

        public BrarovoGridClipboardDataLoader ClipboardDataLoader { get; set; }

        /// <summary>
        /// Where copied rows go and pasted rows come from instead of this process's store.
        /// </summary>
        public IBrarovoClipboard ClipboardHandler { get; set; }

        public event Action<BrarovoClipboardOperationInfo> BeforeCopyToClipBoard;
        public event BrarovoClipboardDataOperationDelegate AfterCopyToClipBoard;
        public event Action<BrarovoClipboardOperationInfo> BeforePasteFromClipBoard;
        public event BrarovoClipboardDataOperationDelegate AfterPasteFromClipBoard;
        public event Action<BrarovoClipboardOperationInfo> BeforePasteRecord;
        public event Action<object> AfterPasteRecord;
        public event Action<BrarovoClipboardOperationInfo> BeforeCuttingRecord;
        public event Action<BrarovoClipboardOperationInfo> AfterCuttingRecord;

        /// <summary>
        /// Each handler may refuse a record about to be pasted.
        /// </summary>
        public Func<object, bool> IsValidPastedData;

        internal IList DataList
        {
            get { return GridView == null ? null : GridView.DataSource as IList; }
        }

        public void CopyToClipboard()
        {
            Copy(BrarovoClipboardOperationType.Copy);
        }

        /// <summary>
        /// Copies the selected rows and then removes from the data source those whose cutting no
        /// handler cancels.
        /// </summary>
        public void CutToClipBoard()
        {
            var rowHandles = Copy(BrarovoClipboardOperationType.Cut);
            var list = DataList;
            if (rowHandles == null || list == null)
                return;
            var records = rowHandles.Select(h => GridView.GetRow(h)).Where(r => r != null).ToList();
            var indexes = new List<int>();
            foreach (var record in records)
            {
                var info = new BrarovoClipboardOperationInfo(BrarovoClipboardOperationType.Cut, record);
                Raise(BeforeCuttingRecord, info);
                if (info.Cancel)
                    continue;
                indexes.Add(list.IndexOf(record));
                list.Remove(record);
                Raise(AfterCuttingRecord, info);
            }
            GridView.RefreshData();
            var handler = AfterCopyToClipBoard;
            if (handler != null)
                handler(new BrarovoClipboardOperationDataInfo(BrarovoClipboardOperationType.Cut, indexes));
        }

        public void PasteFromClipBoard()
        {
            var info = new BrarovoClipboardOperationInfo(BrarovoClipboardOperationType.Paste, null);
            Raise(BeforePasteFromClipBoard, info);
            if (info.Cancel || GridView == null)
                return;
            var data = ClipboardHandler != null ? ClipboardHandler.LoadFromClipboard() : copiedData;
            if (data == null)
                return;
            var indexes = ClipboardDataLoader.Load(this, data);
            GridView.RefreshData();
            var handler = AfterPasteFromClipBoard;
            if (handler != null)
                handler(new BrarovoClipboardOperationDataInfo(BrarovoClipboardOperationType.Paste, indexes));
        }

        /// <summary>
        /// True when no handler refuses the record and none cancels its pasting.
        /// </summary>
        internal bool AcceptsRecord(object record)
        {
            var validators = IsValidPastedData;
            if (validators != null && validators.GetInvocationList().Cast<Func<object, bool>>().Any(valid => !valid(record)))
                return false;
            var info = new BrarovoClipboardOperationInfo(BrarovoClipboardOperationType.Paste, record);
            Raise(BeforePasteRecord, info);
            return !info.Cancel;
        }

        internal void RaiseAfterPasteRecord(object record)
        {
            var handler = AfterPasteRecord;
            if (handler != null)
                handler(record);
        }

        /// <summary>
        /// Puts the selected data rows on the clipboard; returns their row handles, or null when
        /// a handler cancelled.
        /// </summary>
        private List<int> Copy(BrarovoClipboardOperationType operationType)
        {
            if (GridView == null)
                return null;
            var info = new BrarovoClipboardOperationInfo(operationType, null);
            Raise(BeforeCopyToClipBoard, info);
            if (info.Cancel)
                return null;
            var rowHandles = (GridView.GetSelectedRows() ?? new int[0]).Where(h => h >= 0).ToList();
            if (rowHandles.Count == 0 && GridView.FocusedRowHandle >= 0)
                rowHandles.Add(GridView.FocusedRowHandle);
            var data = CilpboardDataFormer.Form(GridView, rowHandles);
            if (ClipboardHandler != null)
                ClipboardHandler.CopyToClipboard(data);
            else
                copiedData = data;
            PutText(data);
            if (operationType == BrarovoClipboardOperationType.Copy)
            {
                var handler = AfterCopyToClipBoard;
                if (handler != null)
                    handler(new BrarovoClipboardOperationDataInfo(operationType, rowHandles.Select(GridView.GetDataSourceRowIndex).ToList()));
            }
            return rowHandles;
        }

        private static void PutText(BrarovoClipboardData data)
        {
            var text = string.Join(Environment.NewLine, data.DataSource.Select(row => string.Join("\t", row.Values.Select(v => Convert.ToString(v)))));
            try
            {
                if (text.Length > 0)
                    Clipboard.SetText(text);
            }
            catch (ExternalException)
            {
                // The system clipboard is busy; the rows stay on this process's clipboard.
            }
        }

        private static void Raise(Action<BrarovoClipboardOperationInfo> handler, BrarovoClipboardOperationInfo info)
        {
            if (handler != null)
                handler(info);
        }
    }
}
