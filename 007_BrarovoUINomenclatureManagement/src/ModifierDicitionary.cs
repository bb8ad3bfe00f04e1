/*
 * Keeps a two-way index between native products and their non-null modifier entities, which is
 * built for every native product when the type is first used. UpdateProduct removes a product's
 * old reverse entries, then rebuilds both directions for it.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    class ModifierDicitionary
    {
        private static readonly log4net.ILog LOG = LogFactory.Instance.GetLogger(typeof(ModifierDicitionary));

        /// <summary>
        /// Static field initializers run before this body, so both dictionaries already exist here.
        /// </summary>
        static ModifierDicitionary()
        {
            foreach (var product in Product.GetAllNativeProducts())
            {
                UpdateModifiers(product);
            }
        }

        private static void UpdateModifiers(Product product)
        {
            try
            {
                // Replaces the product's forward list outright; only the reverse lists need
                // cleaning beforehand.
                productToModifier[product] = new List<ProductTreeEntity>();
                foreach (var modifier in product.NotNullableModifiers)
                {
                    if (modifier.Modifier != null)
                    {
                        productToModifier[product].Add(modifier.Modifier);
                        if (!modifierToProduct.ContainsKey(modifier.Modifier))
                        {
                            modifierToProduct[modifier.Modifier] = new List<Product>();
                        }
                        modifierToProduct[modifier.Modifier].Add(product);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.ErrorFormat("Error {0} with product {1}", ex.Message, product.NameLocal);
                throw;
            }
        }

        public static void UpdateProduct(Product product)
        {
            // Drops the product from each modifier list recorded last time; lists left empty stay
            // in the map as keys.
            if (productToModifier.ContainsKey(product))
                foreach (var pr in productToModifier[product])
                {
                    modifierToProduct[pr].Remove(product);
                }
            UpdateModifiers(product);
        }

        private static readonly Dictionary<ProductTreeEntity, List<Product>> modifierToProduct = new Dictionary<ProductTreeEntity, List<Product>>();
        private static readonly Dictionary<Product, List<ProductTreeEntity>> productToModifier = new Dictionary<Product, List<ProductTreeEntity>>();

        /// <summary>
        /// Returns the live dictionary, so callers share the index and can change it.
        /// </summary>
        public static Dictionary<ProductTreeEntity, List<Product>> ModifierToProduct => modifierToProduct;
    }
}
