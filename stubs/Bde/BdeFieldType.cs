// Stand-in for the Borland Database Engine: the logical field types of a table.
namespace Bde.Engine
{
    public enum BdeFieldType
    {
        Alpha,
        Short,
        LongInt,
        Number,
        Money,
        Date,
        Time,
        Timestamp,
        Logical,
        Bytes,
        Blob
    }
}
