/*
 * Defines the column set for a DevExpress tree list of nomenclature items, and builds one column
 * dictionary for each product type from it. A static constructor creates each column once and
 * stores it in a static field. It then configures the spin editor used by the order column and
 * creates the singleton INSTANCE last. The private instance constructor calls Full() once for the
 * general list, then once more through each per-type builder (Dish, Goods, Prepared, Modificator,
 * Services). Each builder starts from a fresh Full() result and removes the columns that do not
 * apply to its type.
 */
using System.Collections.Generic;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Reached through the static INSTANCE field. The constructor is private, so no other instance
    /// can be made, and both dictionaries are filled once at that moment and then served by the
    /// List and ListByType properties.
    /// </summary>
    public class NomenclatureColumnList
    {
        /// <summary>
        /// Runs once, before first use of any static member. The column fields must be assigned
        /// before INSTANCE is created at the end, because the instance constructor calls Full(),
        /// which reads every column field through AddColumn. Creating INSTANCE earlier would pass
        /// null columns to AddColumn and fail on column.VisibleIndex.
        /// </summary>
        static NomenclatureColumnList()
        {
            // Only this column is created with FixedStyle.Left, which in DevExpress pins it to the
            // left edge while the rest of the grid scrolls. It is also one of the columns given
            // ColumnSortOrder.Ascending.
            name = new NomenclatureColumn("Name", "Name", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListName, true, 0, 200, ColumnSortOrder.Ascending, true, false, "", false, false, FixedStyle.Left, null, HorzAlignment.Near);
            num = new NomenclatureColumn("Num", "Num", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListNum, true, 1, 75, ColumnSortOrder.None, true, false, "", true, true);
            // Here the first two string arguments differ ("Group" vs "GroupName"), unlike most
            // columns. Category, accountingCategory, producer and id below differ in the same way,
            // so check which of the two becomes Code before relying on it as a dictionary key.
            group = new NomenclatureColumn("Group", "GroupName", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListGroup, false, 8, 75, ColumnSortOrder.None, true, true);
            type = new NomenclatureColumn("TypeText", "TypeText", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListType, true, 2, 75, ColumnSortOrder.None, true, true);
            writeOffStrategy = new NomenclatureColumn("WriteOffStrategy", "WriteOffStrategy", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListWriteOffStrategy, true, 3, 90, ColumnSortOrder.None, true, false, "", true, true, FixedStyle.None, null, HorzAlignment.Center);
            // The "f3" argument has the form of a standard .NET fixed-point format string, which
            // gives three decimal places. The percent columns below use "f2", which gives two.
            rest = new NomenclatureColumn("Rest", "Rest", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListRest, true, 4, 75, ColumnSortOrder.None, true, false, "f3", true, true, FixedStyle.None, null, HorzAlignment.Far);
            // This overload takes a trailing string argument; here it is a separate tooltip
            // resource, distinct from the caption resource.
            mesureUnit = new NomenclatureColumn("MesureUnit", "MesureUnit", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListMesureUnit, true, 5, 90, ColumnSortOrder.None, true, true, "", true, true, FixedStyle.None, null, HorzAlignment.Near, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListMesureUnitToolTip);
            // This call uses an overload that takes a bool where most calls pass a format string,
            // so the argument count and positions differ from the neighbouring lines. The price,
            // operatingCost, markup and cost columns all use this shape.
            price = new NomenclatureColumn("Price", "Price", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListPriceMask, true, 6, 75, ColumnSortOrder.None, true, false, true, true, FixedStyle.None, null, HorzAlignment.Far);
            buttonColor = new NomenclatureColumn("ButtonColor", "ButtonColor", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListButtonColor, true, 9, 85, ColumnSortOrder.None, true, false, "", true, true, FixedStyle.None, null, HorzAlignment.Center);
            operatingCost = new NomenclatureColumn("OperatingCost", "OperatingCost", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListOperatingCostMask, true, 7, 100, ColumnSortOrder.None, true, false, true, true, FixedStyle.None, null, HorzAlignment.Far);
            // The same resource string is passed both as the caption and as the trailing tooltip
            // argument. outputComment and markupPercent do the same.
            operatingCostPercent = new NomenclatureColumn("OperatingCostPercent", "OperatingCostPercent", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListOperatingCostPercent, true, 6, 110, ColumnSortOrder.None, true, false, "f2", true, true, FixedStyle.None, null, HorzAlignment.Far, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListOperatingCostPercent);
            // The tooltip is set through an object initializer after the constructor returns,
            // because the overload used here has no trailing tooltip parameter. The other cost
            // columns built with the bool overload follow the same pattern.
            slidingAverageCost = new NomenclatureColumn("SlidingAverageCost", "SlidingAverageCost", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListSlidingAverageCostMask, false, 7, 75, ColumnSortOrder.None, true, false, true, true, FixedStyle.None, null, HorzAlignment.Far)   { ToolTip = Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListSlidingAverageCostToolTipMask };
            slidingAverageCostPercent = new NomenclatureColumn("SlidingAverageCostPercent", "SlidingAverageCostPercent", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListSlidingAverageCostPercent, false, 6, 75, ColumnSortOrder.None, true, false, "f2", true, true, FixedStyle.None, null, HorzAlignment.Far, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListSlidingAverageCostPercentToolTip);
            lastCost = new NomenclatureColumn("LastCost", "LastCost", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListLastCostMask, false, 7, 75, ColumnSortOrder.None, true, false, true, true, FixedStyle.None, null, HorzAlignment.Far)   { ToolTip = Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListLastCostToolTipMask };
            lastCostPercent = new NomenclatureColumn("LastCostPercent", "LastCostPercent", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListLastCostPercent, false, 6, 75, ColumnSortOrder.None, true, false, "f2", true, true, FixedStyle.None, null, HorzAlignment.Far, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListLastCostPercentToolTip);
            ingredientWiseSlidingCost = new NomenclatureColumn("IngredientWiseSlidingCost", "IngredientWiseSlidingCost", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIngredientWiseSlidingCostMask, false, 7, 75, ColumnSortOrder.None, true, false, true, true, FixedStyle.None, null, HorzAlignment.Far)   { ToolTip = Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIngredientWiseSlidingCostToolTipMask };
            ingredientWiseSlidingCostPercent = new NomenclatureColumn("IngredientWiseSlidingCostPercent", "IngredientWiseSlidingCostPercent", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIngredientWiseSlidingCostPercent, false, 6, 75, ColumnSortOrder.None, true, false, "f2", true, true, FixedStyle.None, null, HorzAlignment.Far, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIngredientWiseSlidingCostPercentToolTip);
            ingredientWiseLastCost = new NomenclatureColumn("IngredientWiseLastCost", "IngredientWiseLastCost", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIngredientWiseLastCostMask, false, 7, 75, ColumnSortOrder.None, true, false, true, true, FixedStyle.None, null, HorzAlignment.Far)   { ToolTip = Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIngredientWiseLastCostToolTipMask };
            ingredientWiseLastCostPercent = new NomenclatureColumn("IngredientWiseLastCostPercent", "IngredientWiseLastCostPercent", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIngredientWiseLastCostPercent, false, 6, 75, ColumnSortOrder.None, true, false, "f2", true, true, FixedStyle.None, null, HorzAlignment.Far, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIngredientWiseLastCostPercentToolTip);
            outputComment = new NomenclatureColumn("OutputComment", "OutputComment", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListOutputComment, false, 8, 75, ColumnSortOrder.None, true, false, "", true, true, FixedStyle.None, null, HorzAlignment.Near, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListOutputComment);
            markup = new NomenclatureColumn("Markup", "Markup", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListMarkupMask, false, 8, 75, ColumnSortOrder.None, true, false, true, true, FixedStyle.None, null, HorzAlignment.Far);
            markupPercent = new NomenclatureColumn("MarkupPercent", "MarkupPercent", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListMarkupPercent, false, 8, 75, ColumnSortOrder.None, true, false, "f2", true, true, FixedStyle.None, null, HorzAlignment.Far, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListMarkupPercent);
            cookingPlace = new NomenclatureColumn("CookingPlace", "CookingPlace", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnCaptionCookingPlaceType, false, 7, 120, ColumnSortOrder.None, true, true);
            // Only this column is given a RepositoryItemCheckEdit, the DevExpress in-place
            // checkbox editor. The other columns pass null for that argument, except order, which
            // gets the shared spin editor.
            includedInMainMenu = new NomenclatureColumn("IncludedInMainMenu", "IncludedInMainMenu", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIncludedInMainMenu, false, 9, 110, ColumnSortOrder.None, true, true, "", true, true, FixedStyle.None, new RepositoryItemCheckEdit {Name = "repositoryCheckItem"}, HorzAlignment.Center, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIncludedInMainMenuToolTip);
            salePlace = new NomenclatureColumn("SalePlaces", "SalePlaces", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListSalePlace, true, 10, 90, ColumnSortOrder.None, true, false);
            lastInventory = new NomenclatureColumn("LastInventory", "LastInventory", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListLastInventory, false, 8, 200, ColumnSortOrder.None, true, false, "", true, true, FixedStyle.None, null, HorzAlignment.Center);
            modifiers = new NomenclatureColumn("Modifiers", "Modifiers", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListModifiers, false, 10, 90, ColumnSortOrder.None, true, false);
            modify = new NomenclatureColumn("Modify", "Modify", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListModify, false, 11, 90, ColumnSortOrder.None, true, false);
            modifierSchemaName = new NomenclatureColumn("ModifierSchemaName", "ModifierSchemaName", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListModifierSchema, false, 12, 90, ColumnSortOrder.None, true, true);
            includedIn = new NomenclatureColumn("IncludedIn", "IncludedIn", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListIncludedIn, false, 13, 75, ColumnSortOrder.None, true, true);
            hasAC = new NomenclatureColumn("HasAC", "HasAC", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListHasAC, false, 14, 75, ColumnSortOrder.None, true, true, "", true, true, FixedStyle.None, null, HorzAlignment.Center);
            taxCategoryName = new NomenclatureColumn("TaxCategoryName", "TaxCategoryName", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListTaxCategoryName, false, 15, 75, ColumnSortOrder.None, true, true, "", true, true, FixedStyle.None, null, HorzAlignment.Far);
            taxCategoryVatPercent = new NomenclatureColumn("TaxCategoryVatPercent", "TaxCategoryVatPercent", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListTaxCategoryVatPercent, false, 16, 75, ColumnSortOrder.None, true, true, "", true, true, FixedStyle.None, null, HorzAlignment.Far);
            baseMarkup = new NomenclatureColumn("BaseMarkup", "BaseMarkup", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListMarkup, false, 17, 75, ColumnSortOrder.None, true, true, "", true, true, FixedStyle.None, null, HorzAlignment.Far);
            created = new NomenclatureColumn("Created", "Created", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListCreated, false, 9, 100, ColumnSortOrder.None, true, false, "", true, true, FixedStyle.None, null, HorzAlignment.Center);
            userCreator = new NomenclatureColumn("UserCreator", "UserCreator", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListUserCreator, false, 11, 75, ColumnSortOrder.None, true, false);
            modified = new NomenclatureColumn("Modified", "Modified", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListModified, false, 12, 100, ColumnSortOrder.None, true, false, "", true, true, FixedStyle.None, null, HorzAlignment.Center);
            userModifier = new NomenclatureColumn("UserModifier", "UserModifier", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListUserModifier, false, 13, 75, ColumnSortOrder.None, true, false);
            category = new NomenclatureColumn("Category", "CategoryName", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListCategory, false, 8, 75, ColumnSortOrder.None, true, true);
            accountingCategory = new NomenclatureColumn("AccountingCategory", "AccountingCategoryName", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListAccountingCategory, false, 8, 120, ColumnSortOrder.None, true, true, "", true, true, FixedStyle.None, null, HorzAlignment.Near, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListAccountingCategoryToolTip);
            // The shortest constructor overload, with six arguments; barcode uses it too, and
            // every later parameter takes its default from that overload.
            code = new NomenclatureColumn("Code", "Code", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListCode, true, 2, 75);
            // This column is the only one held in a private field, so outside code reaches it only
            // through the dictionaries built by Full() and the per-type builders.
            columnEnergyAmount = new NomenclatureColumn("EnergyAmount", "EnergyAmount", Brarovo.UI.NomenclatureManagement.Properties.Resources.EnergyAmountPer100Gram, false, 34, 75, ColumnSortOrder.None, true, false, "n2", true, true, FixedStyle.None, null, HorzAlignment.Far);
            barcode = new NomenclatureColumn("Barcode", "Barcode", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListBarcode, false, 2, 100);
            // deleted, id and IsCategory use -1 for the index argument and are added to Full()
            // with visible index -1 as well. In DevExpress a negative VisibleIndex keeps a column
            // out of the visible layout while its data stays available.
            deleted = new NomenclatureColumn("Deleted", "Deleted", "x", false, -1, 10, ColumnSortOrder.None, false, false, "", true, true, FixedStyle.None, null, HorzAlignment.Center);
            id = new NomenclatureColumn("ID", "Id", "ID", false, -1, 10, ColumnSortOrder.None, false, false, "", true, true, FixedStyle.None, null, HorzAlignment.Near);
            IsCategory = new NomenclatureColumn("IsCategory", "IsCategory", "IsCategory", false, -1, 10, ColumnSortOrder.None, false, false, "", true, true, FixedStyle.None, null, HorzAlignment.Center);
            // The assignment inside the argument list creates orderSpinEdit and hands the same
            // object to the column in one step. The editor is therefore configured after the
            // column is built, in the last lines of this constructor.
            order = new NomenclatureColumn("Position", "Position", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListOrder, false, 2, 50, ColumnSortOrder.Ascending, false, false, "", true, true, FixedStyle.None, orderSpinEdit = new RepositoryItemSpinEdit(), HorzAlignment.Near);
            // min, max, alcoClassificator, producer and invoiceSupplier share width 50 and
            // ascending sort order.
            min = new NomenclatureColumn("MinimumStoreBalanceLevel", "MinimumStoreBalanceLevel", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListMin, false, 2, 50, ColumnSortOrder.Ascending, true, false);
            max = new NomenclatureColumn("MaximumStoreBalanceLevel", "MaximumStoreBalanceLevel", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListMax, false, 2, 50, ColumnSortOrder.Ascending, true, false);
            alcoClassificator = new NomenclatureColumn("AlcoClassificator", "AlcoClassificator", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListAlcoClassificator, false, 2, 50, ColumnSortOrder.Ascending, true, true);
            producer = new NomenclatureColumn("Producer", "Producers", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListProducer, false, 2, 50, ColumnSortOrder.Ascending, true, true);
            invoiceSupplier = new NomenclatureColumn("InvoiceSupplier", "InvoiceSupplier", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListInvoiceSupplier, false, 2, 50, ColumnSortOrder.Ascending, true, true);
            // cookingTimeNormal and cookingTimePeak use an eight-argument overload ending at the
            // bool after the sort order.
            cookingTimeNormal = new NomenclatureColumn("CookingTimeNormal", "CookingTimeNormal", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnCaptionCookingTimeNormal, true, 2, 70, ColumnSortOrder.Ascending, true);
            cookingTimePeak = new NomenclatureColumn("CookingTimePeak", "CookingTimePeak", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnCaptionCookingTimePeak, true, 2, 70, ColumnSortOrder.Ascending, true);

            // This is the first of several columns that are created with index -1 but later added
            // to Full() with index 20.
            allergenGroups = new NomenclatureColumn("AllergenGroups", "AllergenGroups", Brarovo.UI.NomenclatureManagement.Properties.Resources.AllergenGroups, false, -1, 70, ColumnSortOrder.Ascending, true);
            percentageOfAlcohol = new NomenclatureColumn("PercentageOfAlcohol", "PercentageOfAlcohol", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListPercentageOfAlcohol, false, 6, 75, ColumnSortOrder.None, true, false, "f2", true, true, FixedStyle.None, null, HorzAlignment.Far, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListPercentageOfAlcoholToolTip);
            balanceOfAlcohol = new NomenclatureColumn("BalanceOfAlcohol", "BalanceOfAlcohol", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListBalanceOfAlcohol, false, 6, 75, ColumnSortOrder.None, true, false, "f3", true, true, FixedStyle.None, null, HorzAlignment.Far, Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListBalanceOfAlcoholToolTip);
            // This column and UzFiscalCode are built in every case, but Full() adds them to a
            // dictionary only when their regional feature is allowed.
            outerEconomicActivityNomenclatureCode = new NomenclatureColumn("OuterEconomicActivityNomenclatureCode", "OuterEconomicActivityNomenclatureCode", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListOuterEconomicActivityNomenclatureCode, false, -1, 75, ColumnSortOrder.Ascending, true, true);
            UzFiscalCode = new NomenclatureColumn("UzFiscalCode", "UzFiscalCode", Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListUzFiscalCode, false, -1, 75, ColumnSortOrder.Ascending, true, true);

            // The spin editor for the position column steps by 1, and because IsFloatValue is
            // false it holds whole numbers only. Standard text-edit style lets the value be typed
            // as well as spun.
            orderSpinEdit.Increment = 1M;
            orderSpinEdit.IsFloatValue = false;
            orderSpinEdit.TextEditStyle = TextEditStyles.Standard;

            // Must stay the last statement: the instance constructor reads every column field set
            // above.
            INSTANCE = new NomenclatureColumnList();
        }

        /// <summary>
        /// The single shared instance, assigned once by the static constructor.
        /// </summary>
        public static NomenclatureColumnList INSTANCE;

        /// <summary>
        /// Each public static field below holds one column definition. Full() and the per-type
        /// builders use these fields directly, and no other definitions exist.
        /// </summary>
        public static NomenclatureColumn name;

        public static NomenclatureColumn num;

        public static NomenclatureColumn group;

        public static NomenclatureColumn type;

        public static NomenclatureColumn writeOffStrategy;

        public static NomenclatureColumn rest;

        public static NomenclatureColumn mesureUnit;

        public static NomenclatureColumn price;

        public static NomenclatureColumn buttonColor;

        public static NomenclatureColumn operatingCost;

        public static NomenclatureColumn operatingCostPercent;

        public static NomenclatureColumn slidingAverageCost;

        public static NomenclatureColumn slidingAverageCostPercent;

        public static NomenclatureColumn lastCost;

        public static NomenclatureColumn lastCostPercent;

        public static NomenclatureColumn ingredientWiseSlidingCost;

        public static NomenclatureColumn ingredientWiseSlidingCostPercent;

        public static NomenclatureColumn ingredientWiseLastCost;

        public static NomenclatureColumn ingredientWiseLastCostPercent;

        public static NomenclatureColumn outputComment;

        public static NomenclatureColumn markup;

        public static NomenclatureColumn markupPercent;

        public static NomenclatureColumn cookingPlace;

        public static NomenclatureColumn includedInMainMenu;

        public static NomenclatureColumn salePlace;

        public static NomenclatureColumn lastInventory;

        public static NomenclatureColumn modifiers;

        public static NomenclatureColumn modify;

        public static NomenclatureColumn modifierSchemaName;

        public static NomenclatureColumn includedIn;

        public static NomenclatureColumn hasAC;

        public static NomenclatureColumn taxCategoryName;

        public static NomenclatureColumn taxCategoryVatPercent;

        public static NomenclatureColumn baseMarkup;

        public static NomenclatureColumn created;

        public static NomenclatureColumn userCreator;

        public static NomenclatureColumn modified;

        public static NomenclatureColumn userModifier;

        public static NomenclatureColumn category;

        public static NomenclatureColumn accountingCategory;

        /// <summary>
        /// code is added to Full() at visible index 2, the same index as order and group.
        /// </summary>
        public static NomenclatureColumn code;
        /// <summary>
        /// The only column field that is private; it appears in the lists only through Full().
        /// </summary>
        private static NomenclatureColumn columnEnergyAmount;

        public static NomenclatureColumn barcode;

        public static NomenclatureColumn deleted;

        public static NomenclatureColumn id;

        /// <summary>
        /// Named in PascalCase unlike the other column fields, but holds a hidden column like
        /// deleted and id.
        /// </summary>
        public static NomenclatureColumn IsCategory;

        public static NomenclatureColumn order;

        public static NomenclatureColumn min;

        public static NomenclatureColumn max;

        public static NomenclatureColumn alcoClassificator;

        public static NomenclatureColumn producer;

        public static NomenclatureColumn invoiceSupplier;

        public static NomenclatureColumn cookingTimeNormal;

        public static NomenclatureColumn cookingTimePeak;

        public static NomenclatureColumn allergenGroups;

        public static NomenclatureColumn percentageOfAlcohol;

        public static NomenclatureColumn balanceOfAlcohol;

        public static NomenclatureColumn outerEconomicActivityNomenclatureCode;

        public static NomenclatureColumn UzFiscalCode;

        /// <summary>
        /// Used only inside the static constructor, where it becomes the editor of the order
        /// column.
        /// </summary>
        private static RepositoryItemSpinEdit orderSpinEdit;


        /// <summary>
        /// The field initializer's dictionary is replaced by the constructor with the result of
        /// Full(); readonly still allows that assignment inside the constructor.
        /// </summary>
        private readonly Dictionary<string, NomenclatureColumn> list =
            new Dictionary<string, NomenclatureColumn>();

        /// <summary>
        /// Maps each of five product types to its own column dictionary, each built from a separate
        /// Full() call.
        /// </summary>
        private readonly Dictionary<ProductType, Dictionary<string, NomenclatureColumn>> listByType
            = new Dictionary<ProductType, Dictionary<string, NomenclatureColumn>>();

        /// <summary>
        /// Calls Full() six times in total: once directly and once inside each per-type builder.
        /// The regional feature checks in Full() are therefore evaluated at each of those calls,
        /// and the results are fixed for the life of INSTANCE.
        /// </summary>
        private NomenclatureColumnList()
        {
            list = Full();

            // Dictionary.Add throws on a repeated key, so each ProductType may appear only once
            // here. Types not listed have no entry, and looking one up through the dictionary
            // indexer throws KeyNotFoundException.
            listByType.Add(ProductType.DISH, Dish());
            listByType.Add(ProductType.GOODS, Goods());
            listByType.Add(ProductType.PREPARED, Prepared());
            listByType.Add(ProductType.MODIFIER, Modificator());
            listByType.Add(ProductType.SERVICE, Services());
        }

        /// <summary>
        /// Returns the stored dictionary itself, not a copy, so any change a caller makes is seen
        /// by every later reader of List.
        /// </summary>
        public Dictionary<string, NomenclatureColumn> List
        {
            get { return list; }
        }

        /// <summary>
        /// Also returns the stored map itself; the inner per-type dictionaries are shared with
        /// every caller in the same way.
        /// </summary>
        public Dictionary<ProductType, Dictionary<string, NomenclatureColumn>> ListByType
        {
            get { return listByType; }
        }

        /// <summary>
        /// Sets the column's VisibleIndex from the argument and then registers it under its Code.
        /// The index given here is the one each builder decides, whatever index was passed when the
        /// column was created.
        /// </summary>
        private static void AddColumn(NomenclatureColumn column, IDictionary<string, NomenclatureColumn> list, int visibleIndex)
        {
            column.VisibleIndex = visibleIndex;
            // Dictionary.Add throws ArgumentException if a column with the same Code is already
            // present. Every column added to one dictionary must therefore have a distinct Code,
            // and adding a column twice to one list fails.
            list.Add(column.Code, column);
        }

        /// <summary>
        /// Returns a new dictionary on each call, so the per-type builders can remove entries
        /// without affecting one another or the List property. It holds 57 columns when neither
        /// regional feature is allowed, and 59 when both are.
        /// </summary>
        public static Dictionary<string, NomenclatureColumn> Full()
        {
            Dictionary<string, NomenclatureColumn> list = new Dictionary<string, NomenclatureColumn>();
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.name, list, 0);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.num, list, 1);
            // order, group and code all receive index 2, and type and writeOffStrategy both
            // receive 4. Their relative order on screen is then settled by the grid, not by these
            // numbers.
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.order, list, 2);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.group, list, 2);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.code, list, 2);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.barcode, list, 3);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.type, list, 4);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.writeOffStrategy, list, 4);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.rest, list, 5);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.mesureUnit, list, 6);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.price, list, 7);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.operatingCost, list, 8);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.operatingCostPercent, list, 9);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.markup, list, 10);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.markupPercent, list, 11);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.slidingAverageCost, list, 12);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.slidingAverageCostPercent, list, 13);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.lastCost, list, 14);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.lastCostPercent, list, 15);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.ingredientWiseSlidingCost, list, 16);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.ingredientWiseSlidingCostPercent, list, 17);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.ingredientWiseLastCost, list, 18);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.ingredientWiseLastCostPercent, list, 19);
            // cookingPlace receives 20 here; five more columns added at the end of this method
            // also receive 20.
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.cookingPlace, list, 20);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.includedInMainMenu, list, 21);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.salePlace, list, 22);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.lastInventory, list, 23);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.modifiers, list, 24);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.modify, list, 25);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.modifierSchemaName, list, 26);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.includedIn, list, 27);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.created, list, 28);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.userCreator, list, 29);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.modified, list, 30);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.userModifier, list, 31);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.category, list, 32);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.accountingCategory, list, 33);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.hasAC, list, 34);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.taxCategoryName, list, 35);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.taxCategoryVatPercent, list, 36);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.baseMarkup, list, 37);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.columnEnergyAmount, list, 38);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.outputComment, list, 39);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.min, list, 40);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.max, list, 41);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.alcoClassificator, list, 42);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.producer, list, 43);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.invoiceSupplier, list, 44);
            // These three get -1 and stay out of the visible layout, but they remain in every
            // dictionary unless a builder removes them.
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.deleted, list, -1);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.IsCategory, list, -1);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.id, list, -1);
            // buttonColor is added near the end but receives index 30, the same index as modified.
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.buttonColor, list, 30);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.cookingTimeNormal, list, 20);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.cookingTimePeak, list, 20);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.allergenGroups, list, 20);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.percentageOfAlcohol, list, 20);
            NomenclatureColumnList.AddColumn(NomenclatureColumnList.balanceOfAlcohol, list, 20);
            // The feature check runs at each call, so per-type builders that start from Full()
            // include this column only when the feature is allowed.
            if (Brarovo.Common.Licensing.RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.ENFORCE_OUTER_ECONOMIC_ACTIVITY_NOMENCLATURE_CODE))
            {
                // Index 45 follows invoiceSupplier at 44.
                NomenclatureColumnList.AddColumn(NomenclatureColumnList.outerEconomicActivityNomenclatureCode, list, 45);
            }
            // When allowed, UzFiscalCode takes index 46. With both features on, Full() returns 59
            // entries.
            if (Brarovo.Common.Licensing.RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.UZ_CASH_REGISTER_REQUIREMENTS))
            {
                NomenclatureColumnList.AddColumn(NomenclatureColumnList.UzFiscalCode, list, 46);
            }
            // The caller owns the returned dictionary; no reference to it is kept here.
            return list;
        }

        /// <summary>
        /// Dishes get every column except the remaining-stock column: 57 - 1 = 56 entries when
        /// neither regional feature is allowed.
        /// </summary>
        public static Dictionary<string, NomenclatureColumn> Dish()
        {
            Dictionary<string, NomenclatureColumn> list = Full();
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.rest, list);
            return list;
        }

        /// <summary>
        /// Goods drop only the position column and keep rest and every cost column.
        /// </summary>
        public static Dictionary<string, NomenclatureColumn> Goods()
        {
            Dictionary<string, NomenclatureColumn> list = Full();
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.order, list);
            return list;
        }

        /// <summary>
        /// Services drop the position column and the economic-activity code column.
        /// </summary>
        public static Dictionary<string, NomenclatureColumn> Services()
        {
            Dictionary<string, NomenclatureColumn> list = Full();
            // The unqualified names refer to the same static fields that the other builders reach
            // through NomenclatureColumnList.
            NomenclatureColumnList.RemoveColumn(order, list);
            // When the regional feature is off this column was never added, and Dictionary.Remove
            // then returns false without throwing. The call is therefore valid in both cases.
            NomenclatureColumnList.RemoveColumn(outerEconomicActivityNomenclatureCode, list);
            return list;
        }

        /// <summary>
        /// Removes by the column's Code, the same key AddColumn used. A column that is not present
        /// is ignored and no exception is raised.
        /// </summary>
        private static void RemoveColumn(NomenclatureColumn column, IDictionary<string, NomenclatureColumn> list)
        {
            // The bool result of Remove is discarded, so callers cannot tell whether the column
            // was actually present.
            list.Remove(column.Code);
        }

        /// <summary>
        /// Modifiers lose the most columns, six in all: rest, order, mesureUnit, operatingCost,
        /// operatingCostPercent and cookingPlace. With no regional features, 57 - 6 = 51 entries
        /// remain.
        /// </summary>
        public static Dictionary<string, NomenclatureColumn> Modificator()
        {
            Dictionary<string, NomenclatureColumn> list = Full();
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.rest, list);
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.order, list);
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.mesureUnit, list);
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.operatingCost, list);
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.operatingCostPercent, list);
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.cookingPlace, list);
            return list;
        }

        /// <summary>
        /// Prepared items drop five columns. If the economic-activity feature is off, only four of
        /// them are present: with no features 57 - 4 = 53 remain, and with both features on 59 - 5
        /// = 54.
        /// </summary>
        public static Dictionary<string, NomenclatureColumn> Prepared()
        {
            Dictionary<string,NomenclatureColumn> list = Full();
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.rest, list);
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.order, list);
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.operatingCostPercent, list);
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.cookingPlace, list);
            // Removing this column is harmless when the regional feature has kept it out of
            // Full().
            NomenclatureColumnList.RemoveColumn(NomenclatureColumnList.outerEconomicActivityNomenclatureCode, list);
            return list;
        }
    }
}
