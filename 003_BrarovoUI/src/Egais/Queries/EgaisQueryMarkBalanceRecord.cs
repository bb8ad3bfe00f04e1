/*
 * Holds one row of a mark-balance query: number, a single mark string, optional volume and BRegId.
 * The mark is exposed as a one-item list for mark-based interfaces, and a null volume is shown as
 * the full balance.
 */
using System.Collections.Generic;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI.EGAIS.Queries
{
	public class EgaisQueryMarkBalanceRecord : IEgaisRecordWithMarks, IEgaisRecordWithBRegId
	{
		public EgaisQueryMarkBalanceRecord( int num, EgaisMark mark, int? volume, string bRegId )
		{
			Num = num;
			Mark = mark.Mark;
			Volume = volume;
            BRegId = bRegId;
		}

		public string Mark { get; private set; }

		public List<EgaisMark> Marks
		{
			// Each read builds a new list from the stored string, so changes to it are not kept
			// and MarkCount is always 1.
			get { return new List<EgaisMark>( 1 ) { new EgaisMark( Mark ) }; }
		}

		public int Num { get; private set; }

		public int? Volume { get; }

		public string VolumeText
		{
			get { return Volume == null ? Resources.EgaisFullBalance : Volume.ToString(); }
		}

		public int MarkCount
		{
			get { return Marks.Count; }
		}

	    public string BRegId { get; set; }
    }
}
