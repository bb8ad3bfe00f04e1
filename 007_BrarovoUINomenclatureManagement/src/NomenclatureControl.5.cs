/*
 * Sets up the nomenclature control's layout, configuration status and event wiring, and routes
 * user actions to the shared refresh, filter, import and edit methods. initLayout runs its steps
 * in order: licensing-based visibility, localized labels, the status indicator, restaurant-section
 * listeners, the tree list, a settings binding, and finally RefreshData. The button and toggle
 * handlers each pass straight to one method, and the import path reloads the nomenclature only
 * after a successful import. The tile view layout handler shows column editors only on the focused
 * row.
 */
using DevExpress.XtraTreeList.Nodes;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Windows;
using System.Windows.Forms;
using UIResources = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class NomenclatureControl : DevExpress.XtraEditors.XtraUserControl, ISupportAsyncUpdate, IBrarovoRefresh
	{
        private static readonly ILog log = LogFactory.Instance.GetLogger(typeof(NomenclatureControl));
		/// <summary>
		/// Возвращает список изначально отображённых в таблице меню удаленных (в БазеFront) товаров
		/// </summary>
		public List<Guid> InitialDeletedNomenclatureIds => records.Where(i => i.Value.Deleted).Select(g => g.Key).ToList();

        /// <summary>
        /// True as soon as any product in productsToDisplay has type RATE; no other product type
        /// makes it true.
        /// </summary>
        private bool RateOrCompoundProductsAreSelected => productsToDisplay.Any(x => x.Type == ProductType.RATE);

        #region Инициализация расположения

        private void initLayout()
		{
            // The import button item and the ETL status share one visibility: Always when
            // licensing allows item import and export for this Configuration, otherwise Never.
            layoutButtonImport.Visibility = etlStatus.Visibility = Brarovo.Licensing.LicensingService.Instance.CurrentDoesLicensingAllowItemImportAndExportConfigured(Configuration) 
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always 
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            labelControlNoPOS.Text = Loc.Get("ItemsFromAnotherDBAreNotAvailable");
            labelControlNoProductServices.Text = Loc.Get("ProductServicesNotAvailable");

            UpdateNomenclatureStatus();

            // Registers this control with every restaurant section already in the configuration
            // through RestaurantChangesListener.
            new EntityEventListener<RestaurantSection>(this, (section, a) => section.RestaurantChangesListener(this)).EntityAdded(Configuration.RestaurantSections.Items);
            // Each of these three static channels gets an observer that calls
            // RestaurantChangesListener(this) on its second argument whenever the channel fires.
            RestaurantSection.mainRestaurantSectionIdAdded.Subscribe(new ChannelObserver<Guid>((s, c) => c.RestaurantChangesListener(this)));
            RestaurantSection.mainRestaurantDeleted.Subscribe(new ChannelObserver<Empty>((s, c) => c.RestaurantChangesListener(this)));
            RestaurantSection.chosenCafeSessionsOnRestaurantAmountChanged.Subscribe(new ChannelObserver<Guid>((s, c) => c.RestaurantChangesListener(this)));

            InitTreeList();

            // Binds the checkbox's Checked state to the terminal's RefreshCemQuantity setting
            // through a SettingContainerBinding.
            barCheckRefreshQuantity.DataBindings.Add("Checked", new SettingContainerBinding(connector.Client.Terminal.Settings, new[] { TerminalSettings.RefreshCemQuantity }, false, false));

			// устанавливаем флаг обновления кэша(т.к. при загрузке данные из кэша не подтянулись)
			RefreshData();
		}
        #endregion

        #region Клавиатура

        private void buttonEdit_KeyUp_EnterEscape(object sender, KeyEventArgs e)
		{
			// Relies on the handler being attached only to TextEdit-based editors.
			var control = sender as DevExpress.XtraEditors.TextEdit;
			if (e.KeyCode == Keys.Enter) //Enter - закрыть редактор
			{
				// Validate runs before ClosePopup so that Enter commits the typed value; Escape
				// skips validation and reloads through RefreshData instead.
				control.Properties.Validate();
				control.ClosePopup();
			}
			if (e.KeyCode == Keys.Escape) //Escape - закрыть редактор и обновить данные
			{
				control.ClosePopup();
				RefreshData();
			}
		}
        #endregion #Клавиатура

        #region Обработчики событий пользователя
        public void RefreshProductInfo()
        {
            // AllNodes covers nested nodes as well, and each node's Tag must hold a Product for
            // the cast to succeed.
            foreach(var node in treeProducts_.AllNodes)
            {
                var product = (Product) node.Tag;
                requestProductInfo(product);
            }
        }
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The warning is shown before every import attempt, and the nomenclature is reloaded
            // only when DoImport returns Success.
            MessageServiceHelper.DisplayExtendedMessageForm(Loc.Get("strNomenclatureLostorObsolete"), Loc.Get("MessageBoxTitle"));
            if(DoImport() == Result.Success)
            {
                RefreshNomenclature();
            }
        }

		private void buttonUndelete_Click(object sender, EventArgs e)
		{
			Undelete();
		}

		private void barToggleProductGroup_ToggleChanged(object sender, DevExpress.XtraBars.ToggleBarButtonChangeEventArgs e)
		{
			ApplyFilter();
		}

		private void buttonAddProducts_Click(object sender, EventArgs e)
		{
			AddProducts();
		}
        #endregion

        #region Общие методы
        private void UpdateNomenclatureStatus()
        {
            // Only an OnLineConfiguration counts as set; any other type, or a null Configuration,
            // falls through to the empty status.
            if(Configuration is OnLineConfiguration)
            {
                itemConfigurationStatus.Text = UIResources.ConfigurationStatusSet;
                itemConfigurationStatus.ImageIndex = 1; //зелёный кружок
                toolTipController1.SetToolTip(itemConfigurationStatus, UIResources.ConfigurationStatusSetDescription);
            }
            else
            {
                itemConfigurationStatus.Text = UIResources.ConfigurationStatusEmpty;
                itemConfigurationStatus.ImageIndex = 4; //красный крестик
                toolTipController1.SetToolTip(itemConfigurationStatus, UIResources.ConfigurationStatusEmptyDescription);
            }
        }
        #endregion

        void tileViewColumns_QueryColumnLayout(object sender, DevExpress.XtraGrid.Views.Layout.Events.QueryColumnLayoutEventArgs e)
		{
			if (gridView1.FocusedRowHandle == e.RowHandle)
				e.Visible = MenuConfigurationPermissions.EditMenu;
			else
			{
				e.Visible = false;
				e.Cancel = true;                           //layout will not be evaluated If you don't cancel the pending layoutevaluation the column layout event will fire again and consecutive normal results will be ignored!
			}
		}
	}
}
