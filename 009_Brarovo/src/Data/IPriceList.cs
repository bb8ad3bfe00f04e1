using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IPriceList<T>
    {
        List<T> AllNotDeletedItems();
    }
}
