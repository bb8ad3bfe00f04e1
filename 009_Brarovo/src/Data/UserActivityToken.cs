using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("UserActivityToken")]
    public class UserActivityToken
    {
        public UserActivityToken()
        {
        }
    }
}
