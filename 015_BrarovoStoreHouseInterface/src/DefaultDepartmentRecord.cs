/*
 * Wraps a department record. It truncates the id and name to fixed lengths before writing them as
 * encoded strings, and it stores the deleted flag as a number.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  internal sealed class DefaultDepartmentRecord : DbiRecordWrapper, IDepartmentRecord
  {
    /// <summary>
    /// These limits cut the strings passed to SetID and SetName.
    /// </summary>
    private const int MAX_ID_LENGTH = 2;
    private const int MAX_NAME_LENGTH = 20;
    private enum DepartFieldNames
    {
      ID = 1,
      DELETED = 2,
      NAME = 3
    }

    public DefaultDepartmentRecord(DbiRecord record) : base(record)
    {
    }

    public static implicit operator DefaultDepartmentRecord(DbiRecord record)
    {
      return new DefaultDepartmentRecord(record);
    }

    public void SetID(string value)
    {
      // An id such as "ABC" is cut to "AB", and shorter ids pass through whole. A null value
      // throws when its Length is read.
      Record.PutString((int) DepartFieldNames.ID, Defines.Encoding, value.Substring(0, value.Length > MAX_ID_LENGTH ? MAX_ID_LENGTH : value.Length));
    }

    public void SetDeleted(bool value)
    {
      // true is stored as 1 and false as 0.
      Record.PutInt16((int) DepartFieldNames.DELETED, (short)(value ? 1 : 0));
    }

    public void SetName(string value)
    {
      // A 25-character name keeps only its first 20 characters.
      Record.PutString((int) DepartFieldNames.NAME, Defines.Encoding, value.Substring(0, value.Length > MAX_NAME_LENGTH ? MAX_NAME_LENGTH : value.Length));
    }
  }
}
