// Stand-in for the Borland Database Engine: converts a value to the type a field keeps.
using System;
using System.Globalization;

namespace Bde.Engine
{
    internal static class BdeValue
    {
        public static object ToFieldType(BdeField field, object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }

            try
            {
                switch (field.Type)
                {
                    case BdeFieldType.Alpha:
                        var bytes = value as byte[] ?? throw new InvalidCastException("Alpha values are bytes");
                        if (bytes.Length > field.Length)
                        {
                            Array.Resize(ref bytes, field.Length);
                        }
                        return bytes;
                    case BdeFieldType.Bytes:
                    case BdeFieldType.Blob:
                        return value as byte[] ?? throw new InvalidCastException("Binary values are bytes");
                    case BdeFieldType.Short:
                        return Convert.ToInt16(value, CultureInfo.InvariantCulture);
                    case BdeFieldType.LongInt:
                        return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    case BdeFieldType.Number:
                    case BdeFieldType.Money:
                        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    case BdeFieldType.Logical:
                        return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                    case BdeFieldType.Date:
                        return Convert.ToDateTime(value, CultureInfo.InvariantCulture).Date;
                    default:
                        return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                throw new BdeException(BdeException.InvalidField, "Field " + field.Name + ": " + e.Message);
            }
        }
    }
}
