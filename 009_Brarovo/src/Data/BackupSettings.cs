using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BackupSettings")]
    public class BackupSettings
    {
        public BackupSettings()
        {
        }
    }
}
