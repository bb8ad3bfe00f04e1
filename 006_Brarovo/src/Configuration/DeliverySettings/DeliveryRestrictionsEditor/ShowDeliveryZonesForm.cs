/*
 * Shows delivery zones in an embedded Chromium browser, opened either with generated map HTML or
 * with a map URL. GetYandexPolygons subscribes to the page's "loadEnd" JavaScript callback and
 * returns a task. When the page reports its polygons as JSON, they are parsed and the form closes.
 * Closing the form completes the task, with an empty list if nothing was parsed, so
 * GetYandexPolygons must be called before the form closes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using Brarovo.CefGlue;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor {
	internal class ShowDeliveryZonesForm : DevExpress.XtraEditors.XtraForm {
		private static readonly ILog Log = LogFactory.Instance.GetLogger<ShowDeliveryZonesForm>();
		private BrarovoCefWebBrowser webBrowser;
		private TaskCompletionSource<List<DeliveryZoneModel>> completionSourceToUpdateZone;
		private List<DeliveryZoneModel> currentResult;

		/// <summary>
		/// This is the shared setup for both public constructors. It warns when the OS may not
		/// support the browser, then adds a browser with popups off, docked to fill the panel, that
		/// logs its errors to this form's logger.
		/// </summary>
		private ShowDeliveryZonesForm()
		{
			if (!ChromiumBrowserService.Instance.IsCurrentOsSupportedChromiumBrowser)
				GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, Resources.CurrentOSVersionMaybeNotSupportedMaps);

			InitializeComponent();

			webBrowser = new BrarovoCefWebBrowser(){DisablePopups = true, DocumentText = null, Dock = DockStyle.Fill, AutoSize = true };

			panelWebControl.Controls.Add(webBrowser);
			webBrowser.LogErrors(Log);
		}

		// апи для создания твного окна
		public ShowDeliveryZonesForm(YandexDeliveryZonesModel zonesModel) : this()
		{
			webBrowser.DocumentText = zonesModel.Html;
		}

		// апи для создания твного окна
		public ShowDeliveryZonesForm(string mapUrl) : this()
		{
			webBrowser.StartUrl = mapUrl;
		}

		public Task<List<DeliveryZoneModel>> GetYandexPolygons()
		{
			webBrowser.SubscribeOnJavsScriptFunctionExecuted("loadEnd", PolygonLoaded);
			// The completion source is created after subscribing. A callback that arrives before
			// it exists is dropped by the null check in PolygonLoaded.
			completionSourceToUpdateZone = new TaskCompletionSource<List<DeliveryZoneModel>>();
			return completionSourceToUpdateZone.Task;
		}

		// вызов происходит из yandex
		private void PolygonLoaded(string poligonsJson)
		{
			if (webBrowser == null || webBrowser.IsDisposed || completionSourceToUpdateZone == null)
				return;

			// An empty or whitespace reply shows an error and closes the form. The task then
			// completes with an empty list, unless an earlier callback already stored a result.
			if (string.IsNullOrWhiteSpace(poligonsJson))
			{
				GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.DeliveryZonesUpdateFailed);
				this.InvokeIfNeeded(Close);
				return;
			}

			// If the JSON is malformed, DeserializeObject throws here, before the form is closed.
			currentResult = JsonConvert.DeserializeObject<List<DeliveryZoneModel>>(poligonsJson);
			this.InvokeIfNeeded(Close);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);

			// Without a prior GetYandexPolygons call there is no task, and any parsed result is
			// not handed on.
			if (completionSourceToUpdateZone != null)
				completionSourceToUpdateZone.SetResult(currentResult ?? new List<DeliveryZoneModel>());
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowDeliveryZonesForm));
            this.panelWebControl = new DevExpress.XtraEditors.PanelControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelWebControl)).BeginInit();
            this.panelWebControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWebControl
            // 
            resources.ApplyResources(this.panelWebControl, "panelWebControl");
            this.panelWebControl.Name = "panelWebControl";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelWebControl);
            this.MinimizeBox = false;
            this.Name = "ShowDeliveryZonesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelWebControl)).EndInit();
            this.panelWebControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelWebControl;
        private BindingSource bindingSource;
	}
}
