using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Unity;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// What the program has set up before a screen of the menu opens: completion models, layout
    /// saving, the main form, an administrator logged in (the entity cache holds the server's
    /// corporation, department and setup). Also waits for results with the message loop running.
    /// </summary>
    internal static class ScreenSetup
    {
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        private static readonly User Administrator = new User(Guid.NewGuid()) { Name = "Administrator", IsAdministrator = true };

        public static void Ensure()
        {
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory = Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory ?? new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            Permission.CurrentUser = () => Administrator;
        }

        public static void WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "the screen did not get the server's answer in time");
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
