/*
 * Event data carrying the assembly chart record that changed. The record passed to the constructor
 * is kept and exposed read-only through Record.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class ACRecordChangedEventArgs : EventArgs
    {
        private readonly AssemblyChartRecord record;

        public ACRecordChangedEventArgs(AssemblyChartRecord changedRecord)
        {
            record = changedRecord;
        }

        public AssemblyChartRecord Record => record;
    }
}
