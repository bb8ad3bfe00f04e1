/*
 * Settings page for a single terminal's telephony and kitchen display options. Init loads the
 * delivery terminal list through AsyncCallHelper and treats the terminal as a front terminal only
 * if it is neither in that list nor anonymous. Front terminals get their controls filled from the
 * Terminal; any other terminal hides the whole page. ValidateBeforSave checks the entered values,
 * PostApplySettings copies them back to the Terminal and sends it to the agent service, and the
 * button requests a connection code and shows it. The button is disabled once the terminal's agent
 * has any address, and this is rechecked on Agent entity events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Services;
using Brarovo.Common.Services.ConnectionCode;
using Brarovo.Configuration.Devices;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
	public partial class TerminalSettingsPage : ValidatedControl
	{
		private static readonly ILog Log = LogManager.GetLogger( typeof( TerminalSettingsPage ) );

		private readonly Terminal terminal;

		/// <summary>
		/// Decided once in Init; it gates both filling the controls and writing them back in
		/// PostApplySettings.
		/// </summary>
		private bool isFrontTerminal;
		/// <summary>
		/// Stays null when the service call fails, and Init then treats the terminal as not being a
		/// delivery terminal.
		/// </summary>
		private IList<DeliveryTerminal> deliveryTerminals;

		public TerminalSettingsPage( Terminal terminal )
		{
			InitializeComponent();
			// The caption loaded from resources is a format string, and its placeholder is filled
			// here.
			sbGetFrontCode.Text = string.Format( sbGetFrontCode.Text, "braratroFront" );
			Dock = DockStyle.Fill;
			this.terminal = terminal;
			// Init reads the terminal field, so it must run after the assignment above.
			Init();
		}

		public override bool Valid
		{
			// Always true: the real checks are done in ValidateBeforSave, which returns a message
			// instead of a flag.
			get { return true; }
		}

		public Terminal Terminal
		{
			get { return terminal; }
		}

		private void InitializeDeliveryTerminals()
		{
			var command = ServiceClientFactory.DeliveryTerminalService.GetAllDeliveryTerminals( 0 );
			var asyncCallHelper = new AsyncCallHelper<ICollection<DeliveryTerminal>>( this );
			// The list is copied only when the call succeeds; otherwise deliveryTerminals keeps
			// its previous value.
			if( asyncCallHelper.Call( command ) )
			{
				deliveryTerminals = new List<DeliveryTerminal>( asyncCallHelper.Value );
			}
		}

		private void Init()
		{
			InitializeDeliveryTerminals();

			var isDeliveryTerminal = deliveryTerminals != null && deliveryTerminals.Any( deliveryTerminal => deliveryTerminal.Terminal.Equals( terminal ) );
			// Example: an anonymous terminal that is missing from the delivery list gives false
			// here, so the page is hidden.
			isFrontTerminal = !isDeliveryTerminal && !terminal.Anonymous;

			if( isFrontTerminal )
			{
				chkPbxEnabled.Checked = terminal.PbxEnabled;
				textEditPbxLogin.Text = terminal.NotNullPbxAuthorizationSettings.Login;
				textEditPbxPassword.Text = terminal.NotNullPbxAuthorizationSettings.Password;
				textEditPbxAdditionalNumber.Text = terminal.NotNullPbxAuthorizationSettings.AdditionalNumber;
				textEditObservableLines.Text = terminal.TapiLines;
				labelTerminalLocked.Visible = !terminal.AllowAccess;

				chkKdsTerminal.Checked = terminal.IsKdsTerminal;
				// The KDS user controls follow the check box, the same rule
				// ChkKdsTerminal_CheckedChanged keeps afterwards.
				labelKdsUser.Enabled = terminal.IsKdsTerminal;
				completionKdsUser.Enabled = terminal.IsKdsTerminal;
				// Offers only non-deleted employees who hold both kitchen permissions.
				completionKdsUser.Properties.DataModel =
					BrarovoCompletionModels.INSTANCE.CreateEmployee( null )
						.AddHardFilter( string.Empty, user => !user.Deleted && user.HasPermission( Permission.CAN_EDIT_KITCHEN_SETTINGS ) && user.HasPermission(Permission.CAN_VIEW_KITCHEN_DISPLAY) );
				completionKdsUser.EditValue = terminal.KdsUser;
			}
			else
			{
				// For other terminals the controls keep their defaults, and PostApplySettings
				// skips the write-back.
				Visible = false;
			}

			if(CompanySetup.IsBraratroLite)
			{
				// Only the table is disabled; the connection code button sits outside it and is
				// unaffected.
				tableLayoutPanel.Enabled = false;
			}

			// Any Agent entity event re-evaluates the button, so it is disabled as soon as the
			// agent gains an address.
			EntityEventHelper.SubscribeEntityListener<Agent>( this, (s, e) =>
			{
				DisableSbGetBraratroCodeIfRequired();
			} );

			DisableSbGetBraratroCodeIfRequired();
		}

		/// <summary>
		/// Returns the first failing message in this order: login, password, KDS user. It returns
		/// null when everything passes.
		/// </summary>
		public override string ValidateBeforSave()
		{
			if( !IsValidUrlString( textEditPbxLogin.Text ) )
			{
				return Resources.PBXLoginContainsUnavailableCharacters;
			}

			if( !IsValidUrlString( textEditPbxPassword.Text ) )
			{
				return Resources.PBXPasswordContainsUnavailableCharacters;
			}

			if( chkKdsTerminal.Checked )
			{
				// A value that is not a User counts as unassigned.
				var user = completionKdsUser.EditValue as User;
				if( user == null )
				{
					return Resources.KdsUserNotAssigned;
				}

				if( user.Deleted )
				{
					return string.Format( Resources.KdsUserWasDeleted, user.Name );
				}
			}

			return null;
		}

		private bool IsValidUrlString( string text )
		{
			// Blank text passes. Any other text must be a well-formed relative URI, so for example
			// a login with an unescaped space is rejected.
			return text.IsNullOrWhiteSpace() || Uri.IsWellFormedUriString( text, UriKind.Relative );
		}

		public override void PostApplySettings()
		{
			if( isFrontTerminal )
			{
				terminal.PbxEnabled = chkPbxEnabled.Checked;
				terminal.NotNullPbxAuthorizationSettings.Login = textEditPbxLogin.Text;
				terminal.NotNullPbxAuthorizationSettings.Password = textEditPbxPassword.Text;
				terminal.NotNullPbxAuthorizationSettings.AdditionalNumber = textEditPbxAdditionalNumber.Text;
				terminal.TapiLines = textEditObservableLines.Text;

				terminal.IsKdsTerminal = chkKdsTerminal.Checked;
				// The direct cast relies on EditValue holding a User whenever the box is checked,
				// which ValidateBeforSave requires.
				terminal.KdsUser = chkKdsTerminal.Checked ? (User)completionKdsUser.EditValue : null;

				var command = ServiceClientFactory.AgentService.SetupDevice( new ByValue<AgentDevice>( terminal ) );

				// The wait and cancel messages are format strings that get a line break inserted.
				AsyncCallHelper asyncHelper = new AsyncCallHelper<AgentPostResult>
					{
						Message =     string.Format( Resources.EdelweissSheetWaitForDeviceConfigure, Environment.NewLine ),
						ErrorMessage = Resources.EdelweissSheetDeviceSettingsChangeFailed,
						CancelMessage = string.Format( Resources.EdelweissSheetDeviceConfigureInterruptedByUser, Environment.NewLine )
					};

				asyncHelper.Call( command );
			}

			base.PostApplySettings();
		}

		/// <summary>
		/// Both arguments are required. The call's result is not inspected.
		/// </summary>
		private static void CreateOrUpdateTerminalToken( Terminal terminal, string connectionCode )
		{
			if( terminal == null )
			{
				throw new ArgumentNullException( "terminal" );
			}
			if( connectionCode == null )
			{
				throw new ArgumentNullException( "connectionCode" );
			}

			var command = ServiceClientFactory.AgentService.CreateOrUpdateTerminalToken( terminal, connectionCode );

			var asyncHelper = new AsyncCallHelper();

			asyncHelper.Call( command );
		}

		private void sbGetFrontCode_Click( object sender, EventArgs e )
		{
			string connectionCode;

			ConnectionCodeServiceFailReason failReason;

			// Without an agent id no code can be requested, so only the generic error is shown.
			if( !terminal.AgentId.HasValue )
			{
				GuiUtil.ShowErrorMessage( this, string.Format( Resources.ConnectionCodeServiceUnexpectedError, "braratroFront" ) );
				return;
			}

			// Throws if the terminal's launcher id is not a valid Guid
			// string.
			connectionCode = ConnectionCodeService.GetCode( ServerSession.CurrentSession.ServerUrl, terminal.AgentId.Value, new Guid(terminal.LauncherId), out failReason );

			// A blank code means the request failed, and failReason chooses the message.
			if( !connectionCode.IsNullOrWhiteSpace() )
			{
				// The token is stored and the event fired before the code is shown to the user.
				CreateOrUpdateTerminalToken( terminal, connectionCode );

				ServiceClientFactory.EventsService.FireGetConnectionCode( terminal ).CallSync();

				using( ConnectionCodeForm form = new ConnectionCodeForm( connectionCode ) )
				{
					form.ShowDialog();
					// Checks the button again after the dialog closes.
					DisableSbGetBraratroCodeIfRequired();
				}
			}
			else
			{
				GuiUtil.ShowErrorMessage( this, GetErrorMessage( failReason ) );
			}
		}

		private void DisableSbGetBraratroCodeIfRequired()
		{
			// With no agent, or an empty Guid, the button state is left unchanged.
			if( !terminal.AgentId.HasValue || terminal.AgentId.Value == Guid.Empty )
			{
				return;
			}
			// The button is disabled once the agent has at least one address; nothing here enables
			// it again.
			if( EntityManager.INSTANCE.Get<Agent>( terminal.AgentId.Value ).Addresses.Any() )
			{
				sbGetFrontCode.Enabled = false;
			}
		}

		private static string GetErrorMessage( ConnectionCodeServiceFailReason error )
		{
			// Two reasons get specific messages; every other value falls through to the generic
			// error.
			switch( error )
			{
				case ConnectionCodeServiceFailReason.InternalServiceError:
					return string.Format( Resources.InternalConnectionCodeServiceErrorFormat, "id.braratro.online", "braratroFront" );
				case ConnectionCodeServiceFailReason.ServiceIsNotAvailable:
					return string.Format( Resources.ConnectionCodeServiceUnavailableErrorFormat, "id.braratro.online", "braratroFront" );
				default:
					return string.Format( Resources.ConnectionCodeServiceUnexpectedError, "braratroFront" );
			}
		}

		private void ChkKdsTerminal_CheckedChanged( object sender, EventArgs e )
		{
			labelKdsUser.Enabled = chkKdsTerminal.Checked;
			completionKdsUser.Enabled = chkKdsTerminal.Checked;
			if( !chkKdsTerminal.Checked )
			{
				// Unchecking clears the chosen user, so it is not saved with the terminal.
				completionKdsUser.EditValue = null;
			}
		}
	}
}
