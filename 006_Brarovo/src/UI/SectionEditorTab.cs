/*
 * Describes the section editor tab to the tab framework: it creates a SectionEditor, gives the
 * page id and name, and passes loading and closing on to that control.
 */
using System;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI {
	public class SectionEditorTab : BaseTabPage {
		/// <summary>
		/// CreateRestaurantSchema passes this same id to the tab manager.
		/// </summary>
		public static string Id = "SectionEditor";

		public SectionEditorTab(String baseTabName)
			: base(baseTabName) {
		}

		public override UserControl CreateControl() {
			return new SectionEditor();
		}

		public override string GetTabPageName() {
			return tabBaseName;
		}

		public override bool LoadData(UserControl control) {
			return (control as SectionEditor).LoadData();
		}

		public override String GetTabPageId() {
			return Id;
		}

		public override bool Closed(UserControl control) {
			return (control as SectionEditor).Closed(control);
		}

	}
}
