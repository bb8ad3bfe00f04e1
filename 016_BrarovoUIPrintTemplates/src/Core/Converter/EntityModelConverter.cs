using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Models.Entity;

namespace Brarovo.UI.PrintTemplates.Core.Converter
{
    /// <summary>
    /// Turns entities into the plain models print templates show. A missing entity gives no model.
    /// </summary>
    public static class EntityModelConverter
    {
        public static ModelStore ToModelStore(this Store store)
        {
            if (store == null)
                return null;
            return new ModelStore(store.Name, store.Code, store.DepartmentEntity?.Name);
        }

        public static ModelUser ToModelUser(this User user)
        {
            if (user == null)
                return null;
            return new ModelUser(user.Name, user.Code);
        }

        public static ModelContainer ToModelContainer(this Container container)
        {
            if (container == null)
                return null;
            return new ModelContainer(container.Name, container.Count);
        }

        /// <summary>
        /// The product with the container it is counted in (none: the main unit alone).
        /// </summary>
        public static ModelProduct ToModelProduct(this Product product, Container container, DepartmentEntity department)
        {
            if (product == null)
                return null;
            return new ModelProduct(product.Name, product.Num, product.Code, product.MainUnit?.Name, container.ToModelContainer());
        }
    }
}
