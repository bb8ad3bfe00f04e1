/*
 * Wraps an EgaisMarkConfirmItem as a read-only row with marks. Each property reads the item when
 * it is accessed rather than copying values at construction, so later changes to the item show
 * through.
 */
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using System.Collections.Generic;

namespace Brarovo.UI.Egais.InternalDocuments
{
    public class EgaisMarkConfirmRecord : IEgaisRecordWithMarks
    {
        /// <summary>
        /// The item is not null-checked; a null item makes each property throw when read.
        /// </summary>
        public EgaisMarkConfirmRecord(EgaisMarkConfirmItem item)
        {
            Item = item;
        }

        private EgaisMarkConfirmItem Item { get; set; }

        public int Num
        {
            get { return Item.Num; }
        }

        public string EgaisAlcCode
        {
            get { return Item.EgaisAlcCode; }
        }

        public string EgaisProductFullName
        {
            get { return Item.EgaisProductFullName; }
        }

        public string BRegId
        {
            get { return Item.BRegId; }
        }

        public decimal? Capacity
        {
            get { return Item.DisplayCapacity; }
        }

        public decimal Amount
        {
            // A null amount is shown as 0, so a missing value and a real zero look the same.
            get { return Item.Amount.GetValueOrDefault(); }
        }

        public int MarkCount
        {
            get { return Item.MarkCount; }
        }

        public decimal ActualAmount
        {
            // A null actual amount is likewise reported as 0.
            get { return Item.ActualAmount.GetValueOrDefault(); }
        }

        public List<EgaisMark> Marks
        {
            // No copy is made here; callers get whatever list the item returns.
            get { return Item.Marks; }
        }
    }
}
