// Stand-in for the Borland Database Engine: a field of a table (name, type, length in bytes).
namespace Bde.Engine
{
    public class BdeField
    {
        public BdeField(string name, BdeFieldType type, int length = 0)
        {
            Name = name;
            Type = type;
            Length = length > 0 ? length : DefaultLength(type);
        }

        public string Name { get; }

        public BdeFieldType Type { get; }

        /// <summary>Characters of an Alpha field, bytes of any other.</summary>
        public int Length { get; }

        private static int DefaultLength(BdeFieldType type)
        {
            switch (type)
            {
                case BdeFieldType.Short:
                    return 2;
                case BdeFieldType.LongInt:
                case BdeFieldType.Date:
                case BdeFieldType.Time:
                    return 4;
                case BdeFieldType.Logical:
                    return 1;
                case BdeFieldType.Alpha:
                    return 255;
                default:
                    return 8;
            }
        }
    }
}
