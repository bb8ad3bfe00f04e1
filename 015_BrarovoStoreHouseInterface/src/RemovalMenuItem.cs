/*
 * Immutable menu item entry holding an id, name, code and the id of its replacement item, all set
 * once in the constructor.
 */
using System.Data.SqlClient;

namespace Brarovo.StoreHouseInterface
{
  public class RemovalMenuItem
  {
    public RemovalMenuItem(int id, string name, string code, int replaceId)
    {
      Id = id;
      Name = name;
      Code = code;
      ReplaceId = replaceId;
    }

    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Code { get; private set; }
    public int ReplaceId { get; private set; }
  }
}
