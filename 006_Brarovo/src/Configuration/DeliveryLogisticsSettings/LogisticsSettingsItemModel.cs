/*
 * One editable delivery row: an address, a terminal and an enabled flag, where each setter raises
 * Changed with the property's name. Validation requires a non-blank address and a terminal that is
 * set, not deleted and among the main-cash terminals given to the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
	internal sealed class LogisticsSettingsItemModel : EditRecord
	{
		public LogisticsSettingsItemModel( IEnumerable<TerminalModel> allTerminalsWithMainCash )
		{
			// The list is kept by reference and used only for the membership check in
			// GetPropertyError.
			this.allTerminalsWithMainCash = allTerminalsWithMainCash;
		}

		public bool IsEnabled
		{
			get { return isEnabled; }
			set
			{
				isEnabled = value;
				Changed( "IsEnabled" );
			}
		}

		public string Address
		{
			get { return address; }
			set
			{
				address = value;
				Changed( "Address" );
			}
		}

		public TerminalModel TerminalModel
		{
			get { return terminalModel; }
			set
			{
				terminalModel = value;
				Changed( "TerminalModel" );
			}
		}

		public override void GetPropertyError( string propertyName, ErrorInfo info )
		{
			if( propertyName == "Address" )
			{
				if( string.IsNullOrWhiteSpace( Address ) )
				{
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.DeliveryTerminalAddressShouldNotBeEmpty;
				}
			}
			else if( propertyName == "TerminalModel" )
			{
				if( TerminalModel == null )
				{
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.DeliveryTerminalShouldNotBeEmpty;
				}
				else
				{
					// The deleted check comes first, so a deleted terminal reports that reason
					// even if it is also missing from the list.
					if( TerminalModel.BaseTerminal.Deleted )
					{
						info.ErrorType = ErrorType.Critical;
						info.ErrorText = string.Format( Resources.CannotUseLogisticOnThisTerminalFormat, TerminalModel, Resources.TerminalDeleted );
					}
					else if( !allTerminalsWithMainCash.Contains( TerminalModel ) )
					{
						info.ErrorType = ErrorType.Critical;
						info.ErrorText = string.Format( Resources.CannotUseLogisticOnThisTerminalFormat, TerminalModel, Resources.TerminalNotMainCash );
					}
				}
			}
		}

		private bool isEnabled;
		private string address;
		private TerminalModel terminalModel;
		private readonly IEnumerable<TerminalModel> allTerminalsWithMainCash;
	}
}
