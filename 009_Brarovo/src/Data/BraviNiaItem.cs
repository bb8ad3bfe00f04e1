using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("BraviNiaItem")]
    public class BraviNiaItem : PersistedEntity
    {
        private string treeType;

        private int stream;

        private int sifr;

        private int? replace;

        private decimal realPrice;

        private decimal price;

        private int parent;

        private string name;

        private int link;

        private int lack;

        private string code;

        private int categ;

        private string altName;

        // Защищенный конструктор только для ORM.
        public BraviNiaItem()
        {
        }

        public BraviNiaItem(Guid id)
            : base(id)
        {
        }

        public string AltName
        {
            get { return altName; }
            set { altName = value; }
        }

        public int Categ
        {
            get { return categ; }
            set { categ = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public int Lack
        {
            get { return lack; }
            set { lack = value; }
        }

        public int Link
        {
            get { return link; }
            set { link = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal RealPrice
        {
            get { return realPrice; }
            set { realPrice = value; }
        }

        public int? Replace
        {
            get { return replace; }
            set { replace = value; }
        }

        public int Sifr
        {
            get { return sifr; }
            set { sifr = value; }
        }

        public int Stream
        {
            get { return stream; }
            set { stream = value; }
        }

        public string TreeType
        {
            get { return treeType; }
            set { treeType = value; }
        }
    }
}
