/*
 * Declares a table name, a setup step that takes a cursor and returns a record wrapper, and a
 * parameterless record read.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	internal interface IReadWriteCreator
	{
		string TableName { get; }
		DbiRecordWrapper InitRecord(DbiCursor cursor);
		void ReadRecord();
	}
}
