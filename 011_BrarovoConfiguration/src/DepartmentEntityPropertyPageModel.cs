/*
 * A page model for a department entity. In a chain configuration it subscribes to EntityManager
 * events for DepartmentEntity. When a changed entity has the same Id, it copies only that entity's
 * business-date and operational-day settings into its own entity. Dispose unsubscribes under the
 * same IsChain check, so the check must give the same answer at both times.
 */
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.Configuration
{
    public class DepartmentEntityPropertyPageModel : DocumentNumerationPropertyPageModel
    {
        public DepartmentEntityPropertyPageModel(PersistedEntity entity, ICorporationObjects corporationObjects) : base(entity, corporationObjects)
        {
            if (UI.VisualConfiguration.INSTANCE.IsChain)
            {
                EntityManager.INSTANCE.AddListener((EntityEventListener<DepartmentEntity>) this.OnDepartmentEntityChanged);
            }
        }

        public override void Dispose()
        {
            if (UI.VisualConfiguration.INSTANCE.IsChain)
            {
                EntityManager.INSTANCE.RemoveListener((EntityEventListener<DepartmentEntity>) this.OnDepartmentEntityChanged);
            }
        }
        public DepartmentEntity DepartmentEntity
        {
            get { return (DepartmentEntity) Entity;}
        }

        public DepartmentPeriodCloseTask DepartmentPeriodCloseTask { get; set; }

        private void OnDepartmentEntityChanged(DepartmentEntity entity, EntityEventType eventType)
        {
            // Events for other departments are ignored, and fields other than the two settings
            // keep their local values.
            if (entity.Id == DepartmentEntity.Id)
            {
                DepartmentEntity.BusinessDateSettings = entity.BusinessDateSettings;
                DepartmentEntity.OperationalDaySettings = entity.OperationalDaySettings;
            }
        }

    }
}
