using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AuthData")]
    public class AuthData
    {
        private User user;

        public AuthData()
        {
        }

        public User User
        {
            get { return user; }
            set { user = value; }
        }
    }
}
