using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ColumnType")]
    public enum ColumnType
    {
        Amount,
        COLUMN_TYPE_COMMON,
        COLUMN_TYPE_DATE_INTERVAL,
        COLUMN_TYPE_DATE_TIME_INTERVAL,
        COLUMN_TYPE_DATE_WITH_DAY_OF_WEEK,
        COLUMN_TYPE_NUMERIC,
        COLUMN_TYPE_SUM,
        COLUMN_TYPE_TREE_ARROW,
        COLUMN_TYPE_YEAR,
        COLUMN_TYPE_YEAR_MONTH,
        Character,
        DATETIMEOFFSET,
        Date,
        DateTime,
        DurationInSeconds,
        FieldName,
        Int,
        Integer,
        Money,
        Percent,
        Real,
        String
    }
}
