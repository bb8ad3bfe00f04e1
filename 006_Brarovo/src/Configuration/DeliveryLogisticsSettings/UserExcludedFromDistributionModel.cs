/*
 * Editable grid row holding one user excluded from order distribution. The parameterless
 * constructor makes a blank row with a null User, which is dropped on save. No property ever
 * reports a validation error.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
	/// <summary>
	/// Модель пользователя, исключенного из распределения заказов.
	/// </summary>
	internal sealed class UserExcludedFromDistributionModel : EditRecord
	{
		public User User
		{
			get { return user; }
			set
			{
				user = value;
				Changed( "User" );
			}
		}

		public UserExcludedFromDistributionModel( User user )
		{
			// Assigns the field directly, so building a row from stored data raises no Changed
			// call.
			this.user = user;
		}

		public UserExcludedFromDistributionModel()
		{
			
		}

		public override void GetPropertyError( string propertyName, ErrorInfo info )
		{
		}

		private User user;
	}
}
