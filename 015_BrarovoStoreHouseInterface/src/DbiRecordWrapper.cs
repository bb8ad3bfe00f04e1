/*
 * Wraps a BDE record so its fields can be read and written by column name instead of by position.
 * The first call to Initialize, ContainsColumn or GetFieldDesc builds a map from upper-cased field
 * name to descriptor, using the cursor's field descriptions, and keeps it for the life of the
 * wrapper. Reads and writes look up a name in that map and then pick the record's typed get or put
 * method from a ParadoxDbType. Implicit conversions let a DbiRecord stand in for a wrapper and
 * back. SetValue reads the map directly, so one of the map-building calls must come before it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Brarovo.Framework.Common;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.Transfer.BDE;
using log4net;

namespace Brarovo.StoreHouseInterface
{
  public class DbiRecordWrapper
  {
    /// <summary>
    /// Pairs a field's BDE descriptor with its position in the record, which the typed get and put
    /// calls take as the field index.
    /// </summary>
    protected class FieldDesc
    {
      public Dbi.FLDDesc Field { get; private set; }
      public Int32 Index { get; private set; }

      public FieldDesc(Dbi.FLDDesc field, Int32 index)
      {
        Field = field;
        Index = index;
      }
    }

    private const string ShortTimeMask = "HH:mm";

    protected static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(DbiRecordWrapper));

    /// <summary>
    /// Keys are upper-cased field names. The map stays null until first built and is then reused,
    /// even across later Initialize calls, so it reflects the cursor's structure at the time it was
    /// built.
    /// </summary>
    private Dictionary<string, FieldDesc> fields;

    public DbiRecordWrapper(DbiRecord record)
    {
      Record = record;
    }

    public DbiRecord Record { get; private set; }

    /// <summary>
    /// Each conversion creates a new wrapper, which builds its own field map on first use.
    /// </summary>
    public static implicit operator DbiRecordWrapper(DbiRecord record)
    {
      return new DbiRecordWrapper(record);
    }

    public static implicit operator DbiRecord(DbiRecordWrapper wrapper)
    {
      return wrapper.Record;
    }

    /// <summary>
    /// Clears the record buffer and makes sure the field map exists; the record creators call this
    /// before filling a fresh row.
    /// </summary>
    public void Initialize()
    {
      Record.Initialize();
      InitFields();
    }

    /// <summary>
    /// инициализация карты полей
    /// </summary>
    private void InitFields()
    {
      if (fields != null) return;

      fields = new Dictionary<string, FieldDesc>();

      Dbi.CURProps cursorProps;
      // The field count from the cursor properties sets the size of the description array that
      // GetFieldDescs fills.
      var rc = Dbi.GetCursorProps(Record.Cursor.RawCursor, out cursorProps);
      Dbi.CheckError(rc);

      var desc = new Dbi.FLDDesc[cursorProps.iFields];
      Dbi.CheckError(Dbi.GetFieldDescs(Record.Cursor.RawCursor, desc));

      var i = 1; // потому что индексы полей с единицы

      foreach (var field in desc)
      {
        // Upper-casing the names makes lookups ignore case, and Add throws if two fields differ
        // only in case.
        fields.Add(field.szName.ToUpperInvariant(), new FieldDesc(field, i));
        i++;
      }
    }

    /// <summary>
    /// проверка наличия колонки в таблице по её названию
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public bool ContainsColumn(String name)
    {
      InitFields();
      return fields.ContainsKey(name.ToUpperInvariant());
    }

    /// <summary>
    /// Метод получения описателя поля таблицы по его названию
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    /// <exception cref="BrarovoException">Контейнер не содержит запись о поле</exception>
    protected FieldDesc GetFieldDesc(String name)
    {
      InitFields();

      // An unknown name throws BrarovoException here, whereas SetValue only logs it and returns.
      var isSucceed = fields.TryGetValue(name.ToUpperInvariant(), out var result);
      if (!isSucceed)
        throw new BrarovoException(string.Format(Resources.DbiRecordWrapperFieldNotFound, name));

      return result;
    }

    public object GetValue(String name, ParadoxDbType type)
    {
      var field = GetFieldDesc(name);

      switch (type)
      {
        case ParadoxDbType.String:
          return Record.GetString(field.Index);
        case ParadoxDbType.Int16:
          // A field whose iLen is 8 is read as a double and converted, so such a column still
          // comes back as Int16. Convert rounds to the nearest value (3.6 gives 4, 2.5 gives 2),
          // and values out of range throw OverflowException.
          return field.Field.iLen == 8
            ? Convert.ToInt16(Record.GetDouble(field.Index))
            : Record.GetInt16(field.Index);
        case ParadoxDbType.Int32:
          return field.Field.iLen == 8
            ? Convert.ToInt32(Record.GetDouble(field.Index))
            : Record.GetInt32(field.Index);
        // Int64 and Money columns both come back as a boxed double, not a long or a decimal, so
        // callers must convert.
        case ParadoxDbType.Int64:
          return Record.GetDouble(field.Index);
        case ParadoxDbType.Money:
          return Record.GetDouble(field.Index);
        case ParadoxDbType.Date:
          return Record.GetDate(field.Index);
        case ParadoxDbType.Time:
          return Record.GetTime(field.Index);
        case ParadoxDbType.Blob:
          return Record.GetBlob(field.Index);

        default:
          throw new BrarovoException(string.Format(Resources.DbiRecordWrapperUndefinedType, type));
      }
    }

    /// <summary>
    /// Reads a string column decoded with the given encoding rather than the record's default.
    /// </summary>
    public virtual string GetValue(String name, Encoding encoding)
    {
      var field = GetFieldDesc(name);
      return Record.GetString(field.Index, encoding);
    }

    public void SetValue(String name, Object value, ParadoxDbType type)
    {
      try
      {
        // An unknown column is logged and skipped, so the write leaves that field as it was after
        // Initialize.
        var isSucceed = fields.TryGetValue(name.ToUpperInvariant(), out var field);
        if (!isSucceed)
        {
          Log.Error(string.Format(Resources.DbiRecordWrapperValueCanNotBeSetFor, name));
          return;
        }

        switch (type)
        {
          case ParadoxDbType.String:
            Record.PutString(field.Index, (String)value);
            break;
          case ParadoxDbType.Int16:
            Record.PutInt16(field.Index, Convert.ToInt16(value));
            break;
          case ParadoxDbType.Int32:
            Record.PutInt32(field.Index, Convert.ToInt32(value));
            break;
          case ParadoxDbType.Int64:
            // Int64 values are stored as doubles. Convert.ToInt64 runs first, so a fractional
            // input is rounded to even: 2.5 is stored as 2.
            Record.PutDouble(field.Index, Convert.ToInt64(value));
            break;
          case ParadoxDbType.Money:
            Record.PutDouble(field.Index, Convert.ToDouble(value));
            break;
          case ParadoxDbType.Date:
            Record.PutDate(field.Index, Convert.ToDateTime(value));
            break;
          case ParadoxDbType.Time:
            Record.PutTime(field.Index, Convert.ToDateTime(value));
            break;
          // Timestamp goes through the same PutTime call as Time.
          case ParadoxDbType.Timestamp:
            Record.PutTime(field.Index, Convert.ToDateTime(value));
            break;

          case ParadoxDbType.Bytes:
            Record.PutBytes(field.Index, (byte[])value);
            break;

          default:
            throw new BrarovoException(string.Format(Resources.DbiRecordWrapperDbiRecordWrapperValueCanNotBeSetForType, type));
        }
      }
      catch (Exception exc)
      {
        var message = $"Failed set {name} to {value}, type={type}";
        Log.Error(message);

        throw new BrarovoException(message, exc);
      }
    }

    /// <summary>
    /// Writes a time as "HH:mm" text into a string field by raw index, so 14:05:59 becomes "14:05"
    /// and the seconds are dropped.
    /// </summary>
    protected void SetTime(int fieldIndex, Encoding encoding, DateTime value)
    {
      Record.PutString(fieldIndex, encoding, value.ToString(ShortTimeMask));
    }
  }
}
