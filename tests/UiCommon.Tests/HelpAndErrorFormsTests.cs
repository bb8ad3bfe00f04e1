using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.UI;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>The help window the menu opens and the error report dialog.</summary>
    public class HelpAndErrorFormsTests
    {
        private static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true).FirstOrDefault();
        }

        [Fact]
        public void ShowHelpOpensTheHelpWindowOfTheTopic()
        {
            HelpHelper.ShowHelp(86);

            var form = Application.OpenForms.OfType<HelpForm>().Last();
            try
            {
                Assert.Equal(86, form.Topic);
                Assert.True(form.Visible);
                // The client knows no documentation address, so no page is offered.
                Assert.Null(form.DocumentationUrl);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ErrorReportShowsTheDetailsAndTheScreenshotSize()
        {
            var department = CompanySetup.INSTANCE.Department;
            CompanySetup.INSTANCE.Department = new Department(Guid.NewGuid()) { Parent = new JurPerson(Guid.NewGuid()) { Inn = "7701" } };
            try
            {
            using (var form = new ErrorMessageSendForm())
            using (var screenshot = new Bitmap(4, 4))
            {
                form.SetInfo(screenshot, "Something failed", DateTime.Now, skipLogging: true);

                Assert.Equal("Something failed", Find(form, "memoEditDetails").Text);
                var report = Find(form, "memoEditReport").Text;
                Assert.Contains("Bitmap         : ", report);
                Assert.DoesNotContain("Bitmap         : 0 bytes", report);
            }
            }
            finally
            {
                CompanySetup.INSTANCE.Department = department;
            }
        }
    }
}
