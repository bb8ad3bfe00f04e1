/*
 * Edits product markup through a default percent field, a fixed-price checkbox and a
 * per-department DepartmentMarkupTree. A button applies a dialog-entered value to the checked
 * departments. Editor changes and the tree's MarkupChanged all funnel into Changed. Assigning
 * DefaultMarkup or IsFixedPrice runs inside setup mode, so those code-driven changes raise no
 * Changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Action = System.Action;
using Container = System.ComponentModel.Container;

namespace Brarovo.UI.NomenclatureManagement.Markup
{
	public class ProductMarkupSettingsControl : XtraUserControl, IChangeable
	{
	    /// <summary>
	    /// This flag is true only while ExecuteInSetupMode runs its action, and OnChanged returns
	    /// early then.
	    /// </summary>
	    private bool isSetupMode;

		private IContainer components;
		private DepartmentMarkupTree treeChainMarkup;
		private PanelControl panelMarkupHeader;
		private SimpleButton buttonSetMarkup;
		private BrarovoTextEdit textEditMarkup;
		private LabelControl labelControlMarkup;
		private CheckEdit checkMarkupFixedPrice;

		public ProductMarkupSettingsControl()
		{
			InitializeComponent();
		}

		public decimal DefaultMarkup
		{
			get { return (decimal)textEditMarkup.EditValue; }
			set
			{
				ExecuteInSetupMode(() => {
					textEditMarkup.EditValue = value;
				});
			}
		}

		public bool IsFixedPrice
		{
			get { return checkMarkupFixedPrice.Checked; }
			set
			{
				ExecuteInSetupMode(() => {
					checkMarkupFixedPrice.Checked = value;
				});
			}
		}

		public void SetCorporateMode(bool isCorporateEnable)
		{
			treeChainMarkup.Visible = isCorporateEnable;
			buttonSetMarkup.Visible = isCorporateEnable;
			// Outside corporate mode the header loses the button's height and top margin. For
			// example, a 23-pixel button with a 3-pixel margin gives 58 − 23 − 3 = 32.
			panelMarkupHeader.Height = isCorporateEnable
				? panelMarkupHeader.MaximumSize.Height
				: panelMarkupHeader.MaximumSize.Height - buttonSetMarkup.Height - buttonSetMarkup.Margin.Top;
		}

		public void SetMarkups(IDictionary<DepartmentEntity, ProductMarkupSettings> markups, decimal? defaultMarkup)
		{
			treeChainMarkup.SetMarkups(markups, defaultMarkup);
		}

		public Dictionary<DepartmentEntity, ProductMarkupSettings> GetMarkups()
		{
			return treeChainMarkup.GetMarkups();
		}

		public event EventHandler Changed;

		protected virtual void OnChanged()
		{
		    if (isSetupMode) {
		        return;
		    }

			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		private void checkMarkupFixedPrice_CheckedChanged(object sender, EventArgs e)
		{
			// Fixed price locks both the default field and the tree. During an IsFixedPrice
			// assignment this still runs, but OnChanged stays silent.
			textEditMarkup.Enabled = !checkMarkupFixedPrice.Checked;
			treeChainMarkup.SetEditable(!checkMarkupFixedPrice.Checked);
			OnChanged();
		}

		private void SimpleChangedHelper(object sender, EventArgs e)
		{
			OnChanged();
		}

		private void buttonSetMarkup_Click(object sender, EventArgs e)
		{
			// Nothing happens without checked rows. On OK, the tree's MarkupChanged reaches
			// Changed through SimpleChangedHelper.
			if (!treeChainMarkup.CheckedItems.Any()) {
				return;
			}

			using (MarkupSetupGroupForm form = new MarkupSetupGroupForm()) {
				if (form.ShowDialog(this) == DialogResult.OK) {
					treeChainMarkup.SetMarkupForChecked(form.Markup);
				}
			}
		}

		private void ExecuteInSetupMode(Action action)
		{
			isSetupMode = true;
			// The finally block clears the flag even if the setter throws.
			try {
				action();
			}
			finally {
				isSetupMode = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductMarkupSettingsControl));
			DefaultMenuItemsFactory defaultMenuItemsFactory = new DefaultMenuItemsFactory();
			this.treeChainMarkup = new DepartmentMarkupTree();
			this.panelMarkupHeader = new PanelControl();
			this.buttonSetMarkup = new SimpleButton();
			this.textEditMarkup = new BrarovoTextEdit();
			this.labelControlMarkup = new LabelControl();
			this.checkMarkupFixedPrice = new CheckEdit();
			((ISupportInitialize)(this.treeChainMarkup)).BeginInit();
			((ISupportInitialize)(this.panelMarkupHeader)).BeginInit();
			this.panelMarkupHeader.SuspendLayout();
			((ISupportInitialize)(this.textEditMarkup.Properties)).BeginInit();
			((ISupportInitialize)(this.checkMarkupFixedPrice.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// treeChainMarkup
			// 
			this.treeChainMarkup.ColumnsRemovingAvailable = true;
			this.treeChainMarkup.DataViewState = BrarovoDataViewState.GridView;
			resources.ApplyResources(this.treeChainMarkup, "treeChainMarkup");
			this.treeChainMarkup.EmbeddedNavigator.Name = "";
			this.treeChainMarkup.ImageDirection = BrarovoDataViewImageDirection.Independent;
			this.treeChainMarkup.MenuItemsFactory = defaultMenuItemsFactory;
			this.treeChainMarkup.Name = "treeChainMarkup";
			this.treeChainMarkup.NeedContextMenuBuild = false;
			this.treeChainMarkup.RestoreLayout = true;
			this.treeChainMarkup.ShowAddMenuItem = false;
			this.treeChainMarkup.ShowClipboardMenu = false;
			this.treeChainMarkup.ShowContextMenu = false;
			this.treeChainMarkup.ShowDeleteMenuItem = false;
			this.treeChainMarkup.ShowEditMenuItem = false;
			this.treeChainMarkup.UseMultyColumnSortHelper = false;
			this.treeChainMarkup.MarkupChanged += new EventHandler(this.SimpleChangedHelper);
			// 
			// panelMarkupHeader
			// 
			resources.ApplyResources(this.panelMarkupHeader, "panelMarkupHeader");
			this.panelMarkupHeader.Controls.Add(this.buttonSetMarkup);
			this.panelMarkupHeader.Controls.Add(this.textEditMarkup);
			this.panelMarkupHeader.Controls.Add(this.labelControlMarkup);
			this.panelMarkupHeader.Controls.Add(this.checkMarkupFixedPrice);
			this.panelMarkupHeader.MaximumSize = new Size(0, 58);
			this.panelMarkupHeader.MinimumSize = new Size(0, 32);
			this.panelMarkupHeader.Name = "panelMarkupHeader";
			// 
			// buttonSetMarkup
			// 
			resources.ApplyResources(this.buttonSetMarkup, "buttonSetMarkup");
			this.buttonSetMarkup.Name = "buttonSetMarkup";
			this.buttonSetMarkup.Click += new EventHandler(this.buttonSetMarkup_Click);
			// 
			// textEditMarkup
			// 
			this.textEditMarkup.AllowNegativNumber = false;
			this.textEditMarkup.AllowNullInput = DefaultBoolean.False;
			this.textEditMarkup.DataType = DataType.Decimal;
			resources.ApplyResources(this.textEditMarkup, "textEditMarkup");
			this.textEditMarkup.MaxDecimalValue = 1000000m;
			this.textEditMarkup.MinDecimalValue = 0m;
			this.textEditMarkup.Name = "textEditMarkup";
			this.textEditMarkup.Properties.AllowNegativNumber = false;
			this.textEditMarkup.Properties.Appearance.BackColor = Color.White;
			this.textEditMarkup.Properties.Appearance.Options.UseBackColor = true;
			this.textEditMarkup.Properties.ClearValueOnProprtiesChange = false;
			this.textEditMarkup.Properties.DataType = DataType.Percent;
			this.textEditMarkup.Properties.ErrorCaption = resources.GetString("textEditMarkup.Properties.ErrorCaption");
			this.textEditMarkup.Properties.ErrorMessage = resources.GetString("textEditMarkup.Properties.ErrorMessage");
			this.textEditMarkup.Properties.Mask.EditMask = resources.GetString("textEditMarkup.Properties.Mask.EditMask");
			this.textEditMarkup.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("textEditMarkup.Properties.Mask.MaskType")));
			this.textEditMarkup.Properties.MaxDecimalValue = 1000000m;
			this.textEditMarkup.Properties.MaxLength = 10;
			this.textEditMarkup.Properties.MinDecimalValue = 0m;
			this.textEditMarkup.Properties.NullText = resources.GetString("textEditMarkup.Properties.NullText");
			this.textEditMarkup.Properties.SelectAllOnEnter = true;
			this.textEditMarkup.SelectAllOnEnter = true;
			this.textEditMarkup.EditValueChanged += new EventHandler(this.SimpleChangedHelper);
			// 
			// labelControlMarkup
			// 
			resources.ApplyResources(this.labelControlMarkup, "labelControlMarkup");
			this.labelControlMarkup.Name = "labelControlMarkup";
			// 
			// checkMarkupFixedPrice
			// 
			resources.ApplyResources(this.checkMarkupFixedPrice, "checkMarkupFixedPrice");
			this.checkMarkupFixedPrice.Name = "checkMarkupFixedPrice";
			this.checkMarkupFixedPrice.Properties.AutoWidth = true;
			this.checkMarkupFixedPrice.Properties.Caption = resources.GetString("checkMarkupFixedPrice.Properties.Caption");
			this.checkMarkupFixedPrice.CheckedChanged += new EventHandler(this.checkMarkupFixedPrice_CheckedChanged);
			// 
			// ProductMarkupSettingsControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.treeChainMarkup);
			this.Controls.Add(this.panelMarkupHeader);
			this.Name = "ProductMarkupSettingsControl";
			((ISupportInitialize)(this.treeChainMarkup)).EndInit();
			((ISupportInitialize)(this.panelMarkupHeader)).EndInit();
			this.panelMarkupHeader.ResumeLayout(false);
			this.panelMarkupHeader.PerformLayout();
			((ISupportInitialize)(this.textEditMarkup.Properties)).EndInit();
			((ISupportInitialize)(this.checkMarkupFixedPrice.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
