/*
 * A modal picker over a checked corporation-object control: callers set types, prompt and
 * multi-check, show the dialog, and read CheckedEntities after OK. The OK button is enabled only
 * while the rule in UpdateControls holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common {
	public partial class CheckedCorporationDialog : DevExpress.XtraEditors.XtraForm
	{
		public CheckedCorporationDialog(bool useSimpleView = false)
		{
		    InitializeComponent();
			// Runs while IsSelectionNotRequired is still false, so OK starts disabled unless items
			// are already checked; setting that property later takes effect only at the next
			// selection change.
			UpdateControls();
		    if (useSimpleView)
		    {
                checkedCorporationObjectControl.HideInfoColumns();
            }
		}

	    public IEnumerable<Type> AvailableTypes
        {
	        get
	        {
	            return checkedCorporationObjectControl.AvailableTypes;
	        }
	        
            set
            {
                // The value is copied into a list; a null value throws.
                checkedCorporationObjectControl.AvailableTypes = value.ToList();
	        }
	    }

	    public IEnumerable<PersistedEntity> CheckedEntities
	    {
	        get
	        {
	            // Lazy projection: each enumeration reads the control's current checked items.
	            return checkedCorporationObjectControl.CheckedItems.Select(item => item.Entity);
	        }
	    }

	    public bool MultiCheckAllowed
	    {
            get
            {
                return checkedCorporationObjectControl.MultiCheck;
            }
            set
            {
                checkedCorporationObjectControl.MultiCheck = value;
            }
        }

	    public string PromptText
	    {
	        get { return labelPrompt.Text; }
	        set { labelPrompt.Text = value; }
	    }

	    public bool IsSelectionNotRequired { get; set; }

	    void UpdateControls()
		{
		    buttonOk.Enabled = IsSelectionNotRequired || checkedCorporationObjectControl.CheckedItems.Any();
		}

	    #region Обработка событий
		void buttonOk_Click(object sender, EventArgs e)
		{
	        DialogResult = DialogResult.OK;
		}

		void buttonCancel_Click(object sender, EventArgs e)
		{			
			DialogResult = DialogResult.Cancel;
		}

		void checkedCorporationObjectControl_SelectionSetChanged()
		{
		    UpdateControls();
        }
        #endregion
	}
}
