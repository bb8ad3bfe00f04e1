/*
 * Dialog for choosing a CSV file and an import mode; after it closes with OK, callers read
 * FilePath and RecreateZones.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
	internal partial class DeliveryZonesImportForm : XtraForm
	{
		public DeliveryZonesImportForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The two mode radios share one group, so false means the add option or no choice.
		/// </summary>
		public bool RecreateZones { get { return checkEditRecreate.Checked; } }
		public string FilePath { get { return textEditFilePath.Text; } }

		private void btcChooseFile_Click(object sender, EventArgs e)
		{
			using (var fileDialog = new OpenFileDialog{Filter = "CSV files (*.csv)|*.csv"})
			{
				if (fileDialog.ShowDialog() == DialogResult.OK)
					textEditFilePath.Text = fileDialog.FileName;
			}
		}
	}
}
