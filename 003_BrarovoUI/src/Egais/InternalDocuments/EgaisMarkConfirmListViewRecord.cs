/*
 * Holds one mark as a list-view row, built from a row number, a BRegId string, a mark and product
 * info. Product fields fall back to empty strings when the info or its fields are null. Marks
 * builds a one-element list from the stored string on each read, so MarkCount is always 1.
 */
using System.Collections.Generic;
using Brarovo.Common.Interfaces;
using Brarovo.Data;

namespace Brarovo.UI.Egais.InternalDocuments
{
    public class EgaisMarkConfirmListViewRecord : IEgaisRecordWithBRegId, IEgaisRecordWithMarks
    {
        public EgaisMarkConfirmListViewRecord(int num, string bRegId, EgaisMark mark, EgaisProductInfo productInfo)
        {
            Num = num;
            BRegId = bRegId;
            // Only the mark's string is kept, not the EgaisMark object; a null mark throws here.
            Mark = mark.Mark;
            ProductInfo = productInfo;
        }
        
        public int MarkCount
        {
            get { return Marks.Count; }
        }

        public int Num { get; set; }

        public string BRegId { get; set; }

        public string EgaisAlcCode
        {
            get { return ProductInfo == null ? string.Empty : ProductInfo.AlcCode ?? string.Empty; }
        }

        public string EgaisProductFullName
        {
            get { return ProductInfo == null ? string.Empty : ProductInfo.FullName ?? string.Empty; }
        }

        public string Mark { get; set; }

        public List<EgaisMark> Marks
        {
            // Each read returns a new list, so changes to it never reach this record.
            get { return new List<EgaisMark> { new EgaisMark(Mark) }; }
        }

        private EgaisProductInfo ProductInfo { get; set; }
    }
}
