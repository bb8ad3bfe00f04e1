/*
 * Numeric tags naming the kind of each JSON node, numbered from 1.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace SimpleJSON
{
    public enum JSONBinaryTag
    {
        Array = 1,
        Class = 2,
        Value = 3,
        IntValue = 4,
        DoubleValue = 5,
        BoolValue = 6,
        FloatValue = 7,
    }
}
