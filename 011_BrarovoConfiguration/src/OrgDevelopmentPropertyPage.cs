/*
 * Inherits all its behavior from DocumentNumerationPropertyPage and only adds designer
 * initialization.
 */
namespace Brarovo.Configuration
{
    internal partial class OrgDevelopmentPropertyPage : DocumentNumerationPropertyPage
    {
        public OrgDevelopmentPropertyPage()
        {
            InitializeComponent();
        }
    }
}
