using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI {
	/// <summary>
	///     Визуальный редактор схемы заведения.
	/// </summary>
	public class SectionEditor : XtraUserControl {
		private TableEditor tableEditor;
		private IContainer components;

		/// <summary>
		///     Создает экземпляр <see cref="SectionEditor" />.
		/// </summary>
		public SectionEditor() {
			InitializeComponent();
			// In the designer the TableEditor is not created, so tableEditor stays null and
			// Closed, SetSchema and LoadData must not be called there.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;
			AddTableEditor();
		}

		private void AddTableEditor() {
			// Docked to fill, so the fixed size and location only matter until the first layout
			// pass.
			tableEditor = new TableEditor {
				Dock = DockStyle.Fill,
				Location = new Point(0, 0),
				Name = "tableEditor",
				Size = new Size(956, 626),
				TabIndex = 0,
			};
			Controls.Add(tableEditor);
		}

		/// <summary>
		/// The control argument is ignored; the result is whatever CheckForChangesSaveIfNeed
		/// returns for the current schema.
		/// </summary>
		public bool Closed(UserControl control) {
			return tableEditor.CheckForChangesSaveIfNeed();
		}

		/// <summary>
		/// Must be called before LoadData so the editor loads the intended layout.
		/// </summary>
		public void SetSchema(RestaurantSectionSchema schema) {
			tableEditor.CurrentSchema = schema;
		}

		public bool LoadData() {
			return tableEditor.LoadData();
		}

		#region Component Designer generated code

		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionEditor));
			this.SuspendLayout();
			// 
			// SectionEditor
			// 
			this.Name = "SectionEditor";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);

		}

		#endregion
	}
}
