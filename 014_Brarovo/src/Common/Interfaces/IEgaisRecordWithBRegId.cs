namespace Brarovo.Common.Interfaces
{
    /// <summary>
    /// A row that carries the state alcohol register's reference of its batch ("form B").
    /// </summary>
    public interface IEgaisRecordWithBRegId
    {
        string BRegId { get; set; }
    }
}
