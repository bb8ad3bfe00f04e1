using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CheckExchange")]
    public class CheckExchange
    {
        public static readonly object Smartphone = default(object);
        public static readonly CheckExchange Unknown = new CheckExchange();

        public CheckExchange()
        {
        }
    }
}
