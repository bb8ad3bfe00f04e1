/*
 * Keeps one property page per corporated entity type, all created up front, docked to fill the
 * given control and hidden. Setting CurrentModel picks the page mapped to the model entity's type,
 * shows it with that model, and hides the page that was shown before.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;

using Brarovo.Common.Extensions;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration
{
    internal class CorporationPropertyPageSite
    {
        public CorporationPropertyPageSite(Control control)
        {
            this.control = control;
            InitPropertyPages();
        }

        public IPropertyPage CurrentPage { get; private set; }

        public IPropertyPageModel CurrentModel
        {
            get { return CurrentPage == null ? null : CurrentPage.Model; }
            set
            {
                // The outgoing page first pushes its UI edits into its model when it is an
                // IRmsPropertyPage, and only then is hidden.
                if (CurrentPage != null)
                {
                    (CurrentPage as IRmsPropertyPage)?.UpdateModelByUi();
                    CurrentPage.Control.Visible = false;
                }

                // A null model, or an entity type with no mapped page, leaves CurrentPage null, so
                // no page is visible.
                CurrentPage = GetPropPageForModel(value);
                if (CurrentPage != null)
                {
                    // The model is assigned before the page is shown.
                    CurrentPage.Model = value;
                    CurrentPage.Control.Visible = true;
                }
            }
        }

        private void InitPropertyPages()
        {
            // Dictionary.Add throws on a repeated type, so each type can appear once; CENTRALSTORE
            // and CENTRALOFFICE each get their own DepartmentEntityPropertyPage instance.
            propertyPages.Add(CorporatedEntityType.CORPORATION, new CorporationPropertyPage());
            propertyPages.Add(CorporatedEntityType.JURPERSON, new JurPersonPropertyPage());
            propertyPages.Add(CorporatedEntityType.ORGDEVELOPMENT, new OrgDevelopmentPropertyPage());
            propertyPages.Add(CorporatedEntityType.DEPARTMENT, new DepartmentPropertyPage());
            propertyPages.Add(CorporatedEntityType.MANUFACTURE, new ManufacturePropertyPage());
            propertyPages.Add(CorporatedEntityType.CENTRALSTORE, new DepartmentEntityPropertyPage());
            propertyPages.Add(CorporatedEntityType.CENTRALOFFICE, new DepartmentEntityPropertyPage());
            propertyPages.Add(CorporatedEntityType.STORE, new StorePropertyPage());
            propertyPages.Add(CorporatedEntityType.GROUP, new GroupPropertyPage());
            propertyPages.Add(CorporatedEntityType.RESTAURANTSECTION, new RestorauntSectionPropertyPage());
            // Every page is parented and hidden up front, so switching models only toggles
            // visibility.
            foreach (IPropertyPage page in propertyPages.Values)
            {
                page.Control.Visible = false;
                page.Control.Dock = DockStyle.Fill;
                page.Control.Parent = control;
                page.Initialize();
            }
        }

        private IPropertyPage GetPropPageForModel(IPropertyPageModel model)
        {
            return model == null
                ? null
                : propertyPages.GetOrDefault(model.Entity.CorporatedType());
        }

        private readonly Control control;
        private readonly IDictionary<CorporatedEntityType, IPropertyPage> propertyPages = new Dictionary<CorporatedEntityType, IPropertyPage>();
    }
}
