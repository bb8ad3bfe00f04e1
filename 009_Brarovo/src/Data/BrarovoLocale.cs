using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BrarovoLocale")]
    public class BrarovoLocale
    {
        private string cultureName;

        public static readonly BrarovoLocale EN_US = new BrarovoLocale();
        public static readonly BrarovoLocale IT_IT = new BrarovoLocale();
        public static readonly BrarovoLocale RU_RU = new BrarovoLocale();

        public BrarovoLocale()
        {
        }

        public string CultureName
        {
            get { return cultureName; }
            set { cultureName = value; }
        }
    }
}
