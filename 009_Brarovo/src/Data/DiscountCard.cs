using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A guest's discount card: the holder's name, the card and the discount type it gives.
    /// </summary>
    [RootEntity, DataClass("DiscountCard")]
    public class DiscountCard : PersistedEntity
    {
        private LocalizableValue name;

        private Card card;

        private DiscountCardType type;

        private User owner;

        // Защищенный конструктор только для ORM.
        protected DiscountCard()
        {
        }

        public DiscountCard(Guid id)
            : base(id)
        {
        }

        public DiscountCard(Guid id, LocalizableValue name, Card card, DiscountCardType type, User owner)
            : base(id)
        {
            this.name = name;
            this.card = card;
            this.type = type;
            this.owner = owner;
        }

        public LocalizableValue Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return name == null ? null : name.ToString(); }
        }

        public Card Card
        {
            get { return card; }
            set { card = value; }
        }

        public DiscountCardType Type
        {
            get { return type; }
            set { type = value; }
        }

        public User Owner
        {
            get { return owner; }
            set { owner = value; }
        }
    }
}
