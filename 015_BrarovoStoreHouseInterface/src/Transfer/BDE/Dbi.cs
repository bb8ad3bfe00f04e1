using System;
using Bde.Engine;

namespace Brarovo.Transfer.BDE
{
    /// <summary>
    /// The engine's constants, descriptors and the low-level calls the record wrappers make. Calls
    /// return a result code (0 when done); CheckError turns a failed code into a DbiException.
    /// </summary>
    public static class Dbi
    {
        public const int DBIERR_NONE = 0;

        public enum OpenMode
        {
            dbiREADWRITE,
            dbiREADONLY
        }

        public enum ShareMode
        {
            dbiOPENSHARED,
            /// <summary>Others may not write; the engine holds it as an exclusive lock.</summary>
            DENYWRITE,
            ExclusiveLocking
        }

        /// <summary>Field translation: fields as logical types, or untranslated. The engine always gives logical types.</summary>
        public enum XLTMode
        {
            XLTFieldNames,
            UNTRANSLATED
        }

        public enum LockType
        {
            dbiNOLOCK
        }

        public enum QueryLanguage
        {
            dbiSQL
        }

        /// <summary>Descriptor of a field: its name and its length in bytes.</summary>
        public struct FLDDesc
        {
            public string szName;
            public ushort iLen;
        }

        /// <summary>Properties of a cursor: the number of its fields.</summary>
        public struct CURProps
        {
            public ushort iFields;
        }

        public static int GetCursorProps(BdeCursor cursor, out CURProps props)
        {
            props = default(CURProps);
            if (cursor == null || cursor.IsClosed)
            {
                return BdeException.InvalidField;
            }

            props.iFields = (ushort)cursor.Fields.Count;
            return DBIERR_NONE;
        }

        /// <summary>Fills the array with the descriptors of the cursor's fields, in field order.</summary>
        public static int GetFieldDescs(BdeCursor cursor, FLDDesc[] fields)
        {
            if (cursor == null || cursor.IsClosed || fields == null || fields.Length > cursor.Fields.Count)
            {
                return BdeException.InvalidField;
            }

            for (var i = 0; i < fields.Length; i++)
            {
                var field = cursor.Fields[i];
                fields[i].szName = field.Name;
                fields[i].iLen = (ushort)field.Length;
            }
            return DBIERR_NONE;
        }

        public static void CheckError(int result)
        {
            if (result != DBIERR_NONE)
            {
                throw new DbiException(result, string.Format("BDE error 0x{0:X4}", result));
            }
        }

        /// <summary>Runs an engine call, giving any engine error as a DbiException.</summary>
        internal static T Call<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (BdeException e)
            {
                throw new DbiException(e.ErrorCode, e.Message);
            }
        }
    }
}
