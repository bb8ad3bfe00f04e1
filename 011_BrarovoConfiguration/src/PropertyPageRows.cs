using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Brarovo.Configuration
{
    /// <summary>
    /// The rows a property page shows in its property grid, bound to the page's model.
    /// </summary>
    internal class PropertyPageRows
    {
        private static readonly ConditionalWeakTable<EditorRow, Func<object, bool>> errorFuncs = new ConditionalWeakTable<EditorRow, Func<object, bool>>();

        private readonly Func<IPropertyPageModel> propertyPageModelProvider;

        public PropertyPageRows(Func<IPropertyPageModel> propertyPageModelProvider, PropertyGridControl propertyGrid)
        {
            this.propertyPageModelProvider = propertyPageModelProvider;
            PropertyGrid = propertyGrid;
        }

        protected PropertyGridControl PropertyGrid { get; private set; }

        protected IPropertyPageModel PropertyPageModel
        {
            get { return propertyPageModelProvider(); }
        }

        /// <summary>
        /// The corporation model that holds every page's model.
        /// </summary>
        protected ICorporationControlModel CorporationControlModel
        {
            get { return (ICorporationControlModel)PropertyPageModel.CorporationObjects; }
        }

        /// <summary>
        /// The entity's global location number.
        /// </summary>
        protected EditorRow Gln()
        {
            return new PropertyPageRowInfo(Properties.Resources.SharedPropertiesGLN, "Entity.Gln").CreateRow(new RepositoryItemTextEdit { MaxLength = 13 });
        }

        /// <summary>
        /// The address where the entity actually works.
        /// </summary>
        protected EditorRow FactAddress()
        {
            return new PropertyPageRowInfo(Properties.Resources.GeneralPropertyPageAddress, "Entity.FactAddress").CreateRow(new RepositoryItemTextEdit());
        }

        public virtual void GetRows(IList<BaseRow> result)
        {
        }

        public virtual void Update()
        {
        }

        /// <summary>
        /// Records the row's field as changed and marks the model changed.
        /// </summary>
        public virtual void SetModelChanged(BaseRow row)
        {
            var editorRow = row as EditorRow;
            if (editorRow != null)
                PropertyPageModel.SetChanged(editorRow.Properties.FieldName);
            PropertyPageModel.IsChanged = true;
        }

        internal static void SetErrorFunc(EditorRow row, Func<object, bool> errorFunc)
        {
            errorFuncs.Remove(row);
            errorFuncs.Add(row, errorFunc);
        }

        /// <summary>
        /// True when the row has an error function and it reports an error for the value.
        /// </summary>
        public static bool HasError(EditorRow row, object value)
        {
            Func<object, bool> errorFunc;
            return errorFuncs.TryGetValue(row, out errorFunc) && errorFunc(value);
        }
    }
}
