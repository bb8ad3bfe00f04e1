using System;

namespace Brarovo.Data
{
    /// <summary>
    /// Names and ids of the mapping elements exchanged with the store-house and BraviNia (RK)
    /// tables: the transfer type, the element types (named after the RK tables they come from)
    /// and the external menu item/group types.
    /// </summary>
    public static class MappingConst
    {
        public sealed class Item
        {
            public Item(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public int Id { get; private set; }

            public string Name { get; private set; }

            public override string ToString()
            {
                return Name;
            }
        }

        public static readonly Item R_KEEPER_TRANSFER_TYPE = new Item(1, "RK");

        public static readonly Item R_KEEPER_CATEGORY = new Item(1, "Categ");
        public static readonly Item R_KEEPER_DISH = new Item(2, "Menu");
        public static readonly Item R_KEEPER_DISH_GROUP = new Item(3, "MenuGroup");
        public static readonly Item R_KEEPER_MODIFIER = new Item(4, "Modyfy");
        public static readonly Item R_KEEPER_MODIFIER_GROUP = new Item(5, "ModyfyGroup");
        public static readonly Item R_KEEPER_PAYMENT_TYPE = new Item(6, "Money");
        public static readonly Item R_KEEPER_REASON = new Item(7, "Reasons");
        public static readonly Item R_KEEPER_STREAM = new Item(8, "Streams");
        public static readonly Item R_KEEPER_DISCOUNT_TYPE = new Item(9, "Charges");
        public static readonly Item R_KEEPER_DISCOUNT_PERIOD = new Item(10, "DiscountPeriod");

        /// <summary>External menu item of the modifier type (dishes are 1).</summary>
        public static readonly Item EXTERNAL_MENU_ITEM_TYPE_MODIFIER = new Item(2, "Modifier");

        /// <summary>External menu group of the modifier-group type (dish groups are 1).</summary>
        public static readonly Item EXTERNAL_MENU_GROUP_TYPE_MODIFIER = new Item(2, "ModifierGroup");
    }
}
