using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The marks left on a form B.</summary>
    [DataClass("EgaisMarkBalanceQueryItem")]
    public class EgaisMarkBalanceQueryItem : AbstractExternalDocumentItem
    {
        private string bRegId;

        private int? volume;

        private List<EgaisMark> marks = new List<EgaisMark>();

        public EgaisMarkBalanceQueryItem()
        {
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }

        public int? Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }
    }
}
