/*
 * Property page whose grid rows come from CorporatedEntityPropertyPageRows; the rows read the
 * model through a delegate, so they always get the page's current Model.
 */
using System.Windows.Forms;

namespace Brarovo.Configuration
{
    internal partial class DocumentNumerationPropertyPage : PropertyPage
    {
        public DocumentNumerationPropertyPage()
		{
			InitializeComponent();
		}

        protected override PropertyPageRows CreateRows()
		{
            return new CorporatedEntityPropertyPageRows(() => this.Model, propertyGrid);
		}

        protected ICorporationControlModel CorporationControlModel => (ICorporationControlModel)this.Model.CorporationObjects;
    }
}
