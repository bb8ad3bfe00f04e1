using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Configuration.Restaurant.OfficialEmployee;
using Brarovo.Data;
using DevExpress.XtraTab;
using Xunit;

namespace Configuration.Tests
{
    // The corporation structure: its tab, the pages of its entities and their dialogs.
    public class CorporationTests
    {
        private static IEnumerable<T> Descendants<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T found)
                    yield return found;
                foreach (var inner in Descendants<T>(child))
                    yield return inner;
            }
        }

        [Fact]
        public void OfficialEmployeesDialogShowsOneTabPerRoleAndEditsACopy()
        {
            var jurPerson = new JurPerson(Guid.NewGuid());
            jurPerson.GetOfficialEmployee(OfficialEmployeeRole.LEADER).Name = "Ann";

            using (var form = new OfficialEmployeesForm(jurPerson, OfficialEmployeeRole.TECHNOLOGIST))
            {
                var tabs = Descendants<XtraTabControl>(form).Single();
                var rolePages = tabs.TabPages.Cast<XtraTabPage>().Where(page => page.Tag is OfficialEmployee).ToList();
                Assert.Equal(new[] { "SharedPropertiesAccountant", "SharedPropertiesLeader", "SharedPropertiesTechnologist", "SharedPropertiesWorksManager" },
                    rolePages.Select(page => page.Text));
                Assert.Same(form.JurPerson.GetOfficialEmployee(OfficialEmployeeRole.TECHNOLOGIST), tabs.SelectedTabPage.Tag);

                form.JurPerson.GetOfficialEmployee(OfficialEmployeeRole.LEADER).Name = "Bob";
                Assert.Equal("Ann", jurPerson.GetOfficialEmployee(OfficialEmployeeRole.LEADER).Name);
            }
        }
    }
}
