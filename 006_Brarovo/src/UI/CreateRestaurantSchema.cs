/*
 * Opens a restaurant section schema for editing: a new SectionEditor gets the schema, is added to
 * the tab manager, and only then loads its data.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI
{
    public class CreateRestaurantSchema : IEntityEditFactory<RestaurantSectionSchema>
    {
        public RestaurantSectionSchema MakeNewEntity(String name) {
            return null;
        }

	    public void ShowEntityEditor(RestaurantSectionSchema entity) {
		    var view = new SectionEditor();
		    view.SetSchema(entity);
		    // The editor's Closed method, which checks for unsaved changes, is handed over
		    // together with the page.
		    TabManager.INSTANCE.AddOrSelectPage(view, "", SectionEditorTab.Id, view.Closed);
			view.LoadData();
	    }
    }
}
