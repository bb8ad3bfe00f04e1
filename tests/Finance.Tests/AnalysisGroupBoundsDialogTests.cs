using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.UI.SalesAnalysis;
using DevExpress.XtraEditors;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Finance.Tests
{
    /// <summary>The group bounds dialog of the sales analysis, opened from its bounds editor.</summary>
    public class AnalysisGroupBoundsDialogTests
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        [Fact]
        public void TheGroupSizesConfirmedInTheDialogBecomeTheEditorsBounds()
        {
            var client = typeof(AnalysisGroupBoundsEditor).Assembly;
            var abc = client.GetType("Brarovo.UI.SalesAnalysis.AnalysisType", true).GetField("Abc").GetValue(null);
            var bounds = Activator.CreateInstance(client.GetType("Brarovo.UI.SalesAnalysis.AnalysisGroupBounds", true), abc, 80, 15, true);
            using (var editor = new AnalysisGroupBoundsEditor())
            {
                var editValue = typeof(AnalysisGroupBoundsEditor).GetProperty("EditValue", Flags);
                editValue.SetValue(editor, bounds);
                // The user makes group A 70 % and confirms.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (sender, args) =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "AnalysisGroupBoundsDialog");
                        if (dialog == null)
                            return;
                        timer.Stop();
                        ((SpinEdit)dialog.GetType().GetField("spinEditGroup1Size", Flags).GetValue(dialog)).Value = 70;
                        ((SimpleButton)dialog.GetType().GetField("buttonOk", Flags).GetValue(dialog)).PerformClick();
                        if (dialog.DialogResult != DialogResult.OK)
                            dialog.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    typeof(AnalysisGroupBoundsEditor).GetMethod("buttonEdit_Click", Flags).Invoke(editor, new object[] { null, EventArgs.Empty });
                }

                var edited = editValue.GetValue(editor);
                Assert.Equal(70, edited.GetType().GetProperty("Group1Size").GetValue(edited));
                Assert.Equal(15, edited.GetType().GetProperty("Group2Size").GetValue(edited));
            }
        }
    }
}
