using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Validation;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Модель редактора масштабных факторов.
    /// </summary>
    public class ScaleEditorModel
    {
        /// <summary>
        /// Словарь списков элементов масштабных факторов по выбранному масштабу из выпадающего списка.
        /// </summary>
        private readonly IDictionary<ProductScale, IList<ScaleEditorModelItem>> scaleModels
            = new Dictionary<ProductScale, IList<ScaleEditorModelItem>>();

        /// <summary>
        /// Выбранный масштаб из выпадающего списка.
        /// </summary>
        private ProductScale scale;

        /// <summary>
        /// Является продкутом модификатором.
        /// </summary>
        private bool isModifier;

        /// <summary>
        /// Режим редактирования масштабных факторов.
        /// </summary>
        private ScaleEditorEditMode editMode;

        /// <summary>
        /// Список элементов масштабных факторов, связанных с текущим выбранным масштабом.
        /// </summary>
        public IList<ScaleEditorModelItem> Items { get; private set; }

        /// <summary>
        /// Словарь масштабных факторов загруженных для продукта по размерам.
        /// </summary>
        private readonly IDictionary<ProductSize, Dictionary<decimal, decimal>> productSizeFactors;

        /// <summary>
        /// Отключенные размеры продукта.
        /// </summary>
        private readonly ISet<Guid> disabledProductSizes;

        /// <summary>
        /// Размеры с измененными факторами.
        /// </summary>
        private readonly ISet<ProductSize> dirtySizes = new HashSet<ProductSize>();

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="productDataModel">Модель редактирования карточки товара.</param>
        public ScaleEditorModel(ProductDataModel productDataModel)
        {
            var product = productDataModel.Product;
            Items = new List<ScaleEditorModelItem>();
            // When the product has factors, the model works on that same dictionary object, so
            // later reads of loaded factors see it as the product holds it.
            productSizeFactors = product.ProductSizeFactors == null ? new Dictionary<ProductSize, Dictionary<decimal, decimal>>() : product.ProductSizeFactors.Factors;
            disabledProductSizes = product.DisabledProductSizes == null ? new HashSet<Guid>() : new HashSet<Guid>(product.DisabledProductSizes);
            // Set through the property so the first scale's items get built and Changed is raised;
            // isModifier and editMode are not yet set at this point.
            Scale = product.ScaleOfProductOrModifierSchema;
            isModifier = product.Type == ProductType.MODIFIER;
            editMode = new ScaleEditorEditMode(productDataModel);
        }

        /// <summary>
        /// Возвращает или устанавливает выбранный масштаб из выпадающего списка.
        /// </summary>
        public ProductScale Scale
        {
            get { return scale; }
            set
            {
                // Re-selecting the same scale must not reload, which would replace Items and raise
                // Changed for nothing.
                if (Equals(scale, value))
                    return;
                // The current list is stored under the old scale before switching, so edits made
                // under one scale survive a switch back to it.
                SaveUiDataToModel();
                scale = value;
                LoadUiDataFromModel();
            }
        }

        /// <summary>
        /// Возвращает Id отключенных размеров.
        /// </summary>
        public HashSet<Guid> DisabledProductSizes
        {
            // Returns null rather than an empty set when nothing is disabled, and a copy
            // otherwise, so callers cannot change the internal set.
            get { return disabledProductSizes.Any() ? new HashSet<Guid>(disabledProductSizes) : null; }
        }

        /// <summary>
        /// Возвращает или устанавливает является продуктом-модификатором.
        /// </summary>
        public bool IsModifier
        {
            get { return isModifier; }
            set
            {
                isModifier = value;
                RaiseChanged(ScaleEditorModelChangeType.IsModifier);
            }
        }

        /// <summary>
        /// Возвращает или устанавливает режим редактирования масштабных факторов.
        /// </summary>
        public ScaleEditorEditMode EditMode
        {
            get { return editMode; }
            set
            {
                editMode = value;
                RaiseChanged(ScaleEditorModelChangeType.IsScaleEditable);
            }
        }

        /// <summary>
        /// Событие Changed.
        /// </summary>
        public event EventHandler<EventArgs<ScaleEditorModelChangeType>> Changed;

        /// <summary>
        /// Событие ItemAdded.
        /// </summary>
        public event EventHandler<EventArgs<ScaleEditorModelItem>> ItemAdded;

        /// <summary>
        /// Установить данные из UI в карточку товара.
        /// </summary>
        /// <param name="product">Карточка товара.</param>
        public void ApplyToProduct(Product product)
        {
            // Nothing is written while any item fails validation, and dirty sizes stay marked so a
            // later call can still apply them.
            if (Validate().Any())
                return;

            product.ProductScale = scale;
            if (scale != null)
            {
                // Items for the current scale may not yet be in scaleModels, so they are stored
                // before collecting.
                SaveUiDataToModel();

                if (product.ProductSizeFactors == null)
                    product.ProductSizeFactors = new ProductSizeFactors();

                var allScaleModelItems = scaleModels.SelectMany(pair => pair.Value).ToList();
                // Only sizes whose lists changed are rewritten; the factors of other sizes on the
                // product stay as they are.
                foreach (var localSize in dirtySizes)
                {
                    var sizeModels = allScaleModelItems.Where(sizeModel => localSize.Equals(sizeModel.Size)).OrderBy(sizeModel => sizeModel.AmountFrom);
                    // A size of another scale left with an empty factor is not written.
                    if (sizeModels.Any(sizeModel => sizeModel.Factor == null))
                        continue;
                    // ToDictionary throws on two items of one size with the same AmountFrom.
                    var factors = sizeModels.ToDictionary(sizeModel => sizeModel.AmountFrom, sizeModel => sizeModel.Factor.Value);
                    product.ProductSizeFactors.Factors[localSize] = factors;
                }
            }
            // Written even when scale is null, so enabled and disabled sizes are always applied.
            product.DisabledProductSizes = DisabledProductSizes;
            dirtySizes.Clear();
        }

        /// <summary>
        /// Возвращает, включен ли размер продукта.
        /// </summary>
        /// <param name="size">Размер продукта.</param>
        /// <returns>Включен ли размер продукта.</returns>
        public bool IsSizeEnabled(ProductSize size)
        {
            return !disabledProductSizes.Contains(size.Id);
        }

        /// <summary>
        /// Включить/выключить размер продукта.
        /// </summary>
        /// <param name="size">Размер продукта.</param>
        /// <param name="enabled">Включить?</param>
        public void SetSizeEnabled(ProductSize size, bool enabled)
        {
            if (enabled)
                disabledProductSizes.Remove(size.Id);
            else
                disabledProductSizes.Add(size.Id);

            RaiseChanged(ScaleEditorModelChangeType.EnabledSizes);
        }

        /// <summary>
        /// Тест может ли пользователь добавить элемент в элемент списка после указанного элемента.
        /// </summary>
        /// <param name="item">Элемент списка, после которого нужно добавить элемент.</param>
        /// <returns></returns>
        public bool CanAddItemAfter(ScaleEditorModelItem item)
        {
            // Adding amount rows is allowed only for modifiers and only in a mode that permits
            // editing amount factors.
            return editMode.CanEditAmountFactors && IsModifier && item != null;
        }

        /// <summary>
        /// Тест может ли пользователь удалить элемент из списка.
        /// </summary>
        /// <param name="item">Элемент списка.</param>
        /// <returns></returns>
        public bool CanDeleteItem(ScaleEditorModelItem item)
        {
            // The last row of a size can never be deleted, so each size keeps at least one factor.
            return editMode.CanEditAmountFactors && IsModifier && item != null && Items.Count(i => i.Size.Equals(item.Size)) > 1;
        }

        /// <summary>
        /// Добавить элемент в список после указанного элемента.
        /// </summary>
        /// <param name="item">Элемент списка, после которого нужно добавить элемент.</param>
        public void InsertAfter(ScaleEditorModelItem item)
        {
            if (!CanAddItemAfter(item))
                return;

            // The row after the first row starts at amount 2; any other row is followed by its own
            // AmountFrom plus 1, e.g. 3 gives 4.
            var lower = item.IsFirstForSize ? new decimal(2) : item.AmountFrom + 1;
            var lastIn = item.NextItem;
            // If that amount is already taken by the next row, the new row goes after the last row
            // of the size instead, starting one above it, e.g. last at 5 gives 6.
            if (lastIn != null && lastIn.AmountFrom == lower)
            {
                var lastItem = Items.Last(i => i.Size.Equals(item.Size));
                lower = lastItem.AmountFrom + 1;
                item = lastItem;
            }
            var itemIndex = Items.IndexOf(item);

            // The new row has no factor, so it fails validation until one is entered.
            var newItem = new ScaleEditorModelItem(this, item.Size, lower, null);
            Items.Insert(itemIndex + 1, newItem);
            RaiseChanged(ScaleEditorModelChangeType.FactorList, item.Size);
            RaiseItemAdded(newItem);
        }

        /// <summary>
        /// Удалить элемента из списка.
        /// </summary>
        /// <param name="item">Элемент списка.</param>
        public void Delete(ScaleEditorModelItem item)
        {
            if (!CanDeleteItem(item))
                return;
            var prev = item.PrevItem;
            var next = item.NextItem;
            // When the first row of a size is removed, the next row takes over amount zero, so the
            // size still has a row from zero.
            if (next != null && prev == null)
            {
                next.AmountFrom = decimal.Zero;
            }
            Items.Remove(item);
            RaiseChanged(ScaleEditorModelChangeType.FactorList, item.Size);
        }

        /// <summary>
        /// Всес элементы прошли валидацию?
        /// </summary>
        /// <returns>Возвращает список результатов валидации.</returns>
        public IEnumerable<ValidationResult> Validate()
        {
            return Items.SelectMany(item => item.Validate());
        }

        /// <summary>
        /// Вызвать событие Changed.
        /// </summary>
        /// <param name="changeType">Тип изменения.</param>
        /// <param name="size">Размер, к которому применены изменения (null если изменения относятся ко всем размерам).</param>
        public void RaiseChanged(ScaleEditorModelChangeType changeType, ProductSize size = null)
        {
            // A null size marks nothing dirty, so list-wide notifications do not cause any factors
            // to be saved.
            if (size != null)
                dirtySizes.Add(size);
            if (Changed != null)
                Changed(this, new EventArgs<ScaleEditorModelChangeType>(changeType));
        }

        /// <summary>
        /// Загрузить данные элементов масштабных факторов из модели UI соответсвующей выбранному масштабу.
        /// </summary>
        private void LoadUiDataFromModel()
        {
            // The item list for a scale is built once and then reused from scaleModels, keeping
            // unsaved edits.
            if (scale != null)
            {
                IList<ScaleEditorModelItem> itemList;
                if (!scaleModels.TryGetValue(scale, out itemList))
                {
                    itemList = new List<ScaleEditorModelItem>();
                    // Sizes are ordered by Priority and, within a size, rows by ascending amount,
                    // so the rows of one size sit next to each other.
                    var sizes = EntityManager.INSTANCE.GetAllNotDeleted<ProductSize>().Where(size => scale.Equals(size.ProductScale)).OrderBy(size => size.Priority);
                    foreach (var size in sizes)
                    {
                        Dictionary<decimal, decimal> factorDictionary;
                        if (!productSizeFactors.TryGetValue(size, out factorDictionary))
                            factorDictionary = new Dictionary<decimal, decimal> { { decimal.Zero, decimal.One } };
                        foreach (var factorPair in factorDictionary.OrderBy(pair => pair.Key))
                            itemList.Add(new ScaleEditorModelItem(this, size, factorPair.Key, factorPair.Value));
                    }
                    scaleModels[scale] = itemList;
                }
                // Items is a new list, so inserts and deletes do not touch the stored list until
                // SaveUiDataToModel runs.
                Items = new List<ScaleEditorModelItem>(itemList);
            }
            else
            {
                Items = new List<ScaleEditorModelItem>();
            }
            RaiseChanged(ScaleEditorModelChangeType.Scale);
            RaiseChanged(ScaleEditorModelChangeType.FactorList);
        }

        /// <summary>
        /// Сохранить данные из модели UI в список соответсвующий масштабу.
        /// </summary>
        private void SaveUiDataToModel()
        {
            if (scale != null)
                scaleModels[scale] = new List<ScaleEditorModelItem>(Items);
        }

        /// <summary>
        /// Raise-метод для события ItemAdded.
        /// </summary>
        /// <param name="addedItem">Добавленный элемент списка.</param>
        private void RaiseItemAdded(ScaleEditorModelItem addedItem)
        {
            if (ItemAdded != null)
                ItemAdded(this, new EventArgs<ScaleEditorModelItem>(addedItem));
        }
    }
}
