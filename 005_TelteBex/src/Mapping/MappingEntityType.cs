/*
 * Describes each importable entity kind as a Brarovo type, a display name and an optional
 * ICreateMapping that loads and captions it. Four static instances are built when the type is
 * first used. GetAll returns them in a fixed order, and ToString returns the name so that list
 * controls can display the instances directly.
 */
namespace TelteBex.Mapping
{
    using System;
    using Brarovo.Data;

    /// <summary>
    /// Объект для import-процессов.
    /// </summary>
    internal class MappingEntityType
    {
        /// <summary>
        /// Тип сущностей, который загружается.
        /// </summary>
        public Type Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// Наименование загружаемых сущностей.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Создание объекта для выполнения import-процесса.
        /// </summary>
        public ICreateMapping CreateMapping
        {
            get
            {
                return createMapping;
            }
        }

        /// <summary>
        /// Payment types pass a null loader, which skips the constructor's type check. Callers must
        /// therefore handle a null CreateMapping for this entry.
        /// </summary>
        public static readonly MappingEntityType PaymentTypeEntity = new MappingEntityType(typeof(PaymentType),
            Properties.Resources.ImportFromRkPaymentTypes, null);

        public static readonly MappingEntityType CookingPlaceEntity = new MappingEntityType(typeof(CookingPlaceType),
            Properties.Resources.ImportFromRkCookingPlaces, new CreateMappingCookingPlaceType());

        public static readonly MappingEntityType RemovalTypeEntity = new MappingEntityType(typeof(RemovalType),
            Properties.Resources.ImportFromRkRemovalTypes, new CreateMappingRemovalType());

        public static readonly MappingEntityType CategoryEntity = new MappingEntityType(typeof(ProductCategory),
            Properties.Resources.ImportFromRkCategories, new CreateMappingProductCategory());

        public MappingEntityType(Type type, string name, ICreateMapping createMapping)
        {
            this.type = type;
            this.name = name;
            this.createMapping = createMapping;

            // The loader's RmsType is its generic argument, and it must equal the given type or
            // NotSupportedException is thrown. Because these instances are static fields, a
            // mismatch would surface as a type-initialization failure on first use of
            // MappingEntityType.
            if (createMapping != null && createMapping.RmsType != type)
            {
                throw new NotSupportedException();
            }
        }

        public override string ToString()
        {
            return name;
        }


        private readonly Type type;
        private readonly string name;
        private readonly ICreateMapping createMapping;

        public static MappingEntityType[] GetAll()
        {
            // A new array is built on each call, so a caller that reorders or replaces items does
            // not change the static fields.
            return new[]
            {
                PaymentTypeEntity,
                CookingPlaceEntity,
                RemovalTypeEntity,
                CategoryEntity

            };
        }
    }
}
