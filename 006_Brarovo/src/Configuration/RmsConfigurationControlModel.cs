/*
 * Loads the department, groups and restaurant sections into property page models and serves them
 * to the configuration screen as corporation objects. Each model gets this instance, so models can
 * look up one another through Items. Refresh rebuilds the list and CookingPlaceTypes.
 * RefreshModelFromEntityManager reloads a single entity in place.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    internal class RmsConfigurationControlModel : IRmsConfigurationControlModel, ICorporationObjects
    {
        /// <summary>
        /// The order is department, then groups, then sections. Sections whose group is missing or
        /// deleted are skipped even when showDeleted is true.
        /// </summary>
        public void Refresh(bool showDeleted = false)
        {
            CookingPlaceTypes = new CookingPlaceTypes();
            CookingPlaceTypes.Refresh();

            items.Clear();
            items.Add(BuildModel(CompanySetup.INSTANCE.Department));
            IEnumerable<PropertyPageModel> groups = (showDeleted ? EntityManager.INSTANCE.GetAll<Group>() : EntityManager.INSTANCE.GetAllNotDeleted<Group>())
                .Select(BuildModel);
            items.AddRange(groups);
            IEnumerable<PropertyPageModel> restaurantSections = (showDeleted ? EntityManager.INSTANCE.GetAll<RestaurantSection>() : EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>())
                .Where(section => section.Group != null && !section.Group.Deleted)
                .Select(BuildModel);
            items.AddRange(restaurantSections);
        }

        public IEnumerable<IPropertyPageModel> Items
        {
            get { return items; }
        }

        private readonly IList<PropertyPageModel> items = new List<PropertyPageModel>();

        public CookingPlaceTypes CookingPlaceTypes { get; private set; }

        /// <summary>
        /// Replaces the model at the same position so the list keeps its order. An Id that is not
        /// in the list throws rather than adding a model.
        /// </summary>
        public IPropertyPageModel RefreshModelFromEntityManager(System.Guid entityId)
        {
            CookingPlaceTypes.Refresh();

            int modelInd = items.IndexOf(item => item.Id == entityId);
            if (modelInd == -1)
            {
                throw new Brarovo.Framework.Common.BrarovoException(string.Format("Not found IPropertyPageModel Id = {0}", entityId));
            }
            PersistedEntity entity = EntityManager.INSTANCE.Get(entityId);
            PropertyPageModel newModel = BuildModel(entity);
            items[modelInd] = newModel;
            return newModel;
        }

        public IEnumerable<PropertyPageModel> DataSource
        {
            get
            {
                return items;
            }
        }

        /// <summary>
        /// Picks the page model by entity kind and wraps the result of CreateCopy, not the instance
        /// EntityManager returned. Any other kind throws.
        /// </summary>
        private PropertyPageModel BuildModel(PersistedEntity entity)
        {
            CorporatedEntityType entityType = entity.CorporatedType();
            if (entityType == CorporatedEntityType.DEPARTMENT)
            {
                return new PropertyPageModel(entity.CreateCopy(), this);
            }
            if (entityType == CorporatedEntityType.GROUP)
            {
                return new GroupPropertyPageModel(entity.CreateCopy(), this);
            }
            if (entityType == CorporatedEntityType.RESTAURANTSECTION)
            {
                return new RestaurantSectionPropertyPageModel(entity.CreateCopy(), this);
            }
            throw new UnsupportedEnumValueException<CorporatedEntityType>(entityType);
        }
    }
}
