/*
 * Streams are read from the Streams table with only Sifr and Name, and have no deleted variant.
 */
using System.Collections.Generic;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface.Menu
{
	public class StreamItem : BaseRkItem
	{
		public static List<StreamItem> Load(DbiDatabase db)
		{
			return Load<StreamItem>(db, "Streams", (sifr, name) => new StreamItem { Sifr = sifr, Name = name });
		}
	}
}
