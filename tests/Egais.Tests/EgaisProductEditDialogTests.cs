using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Brarovo.Data;
using Brarovo.UI.EGAIS.ProductReference;
using Xunit;

namespace Egais.Tests
{
    /// <summary>
    /// The EGAIS product registry's edit dialog: the minimum retail price typed for several
    /// products at once is given to each of them and sent to the server.
    /// </summary>
    [Collection("server")]
    public class EgaisProductEditDialogTests
    {
        [Fact]
        public void TheMinimumRetailPriceIsSetForEveryChosenProduct()
        {
            var vodka = new EgaisProductEntity { AlcCode = "0001", FullName = "Vodka" };
            var gin = new EgaisProductEntity { AlcCode = "0002", FullName = "Gin" };
            bool confirmed;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.OfType<EgiasProductEditDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    var price = (DevExpress.XtraEditors.BaseEdit)typeof(EgiasProductEditDialog).GetField("textEditMinimumRetailPrice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    price.EditValue = 250m;
                    typeof(EgiasProductEditDialog).GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                confirmed = EgiasProductEditDialog.ShowDialog(null, new[] { vodka, gin });
            }

            Assert.True(confirmed);
            Assert.Equal(250m, vodka.MinimumRetailPrice);
            Assert.Equal(250m, gin.MinimumRetailPrice);
        }
    }
}
