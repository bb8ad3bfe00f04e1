/*
 * Holds a line's name and display value as an editable record; each setter calls Changed with its
 * property's name, and GetPropertyError flags a blank value as critical.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration
{
	internal sealed class ObservableLineModel : EditRecord
	{
		private string lineName;
		private string displayValue;

		/// <summary>
		/// Assigns the fields directly, so Changed is not called during construction.
		/// </summary>
		public ObservableLineModel(string lineName, string displayValue)
		{
			this.lineName = lineName;
			this.displayValue = displayValue;
		}

		public ObservableLineModel()
		{
		}

		public string LineName
		{
			get { return lineName; }
			set
			{
				lineName = value;
				// This string matches the one GetPropertyError compares against.
				Changed("LineName");
			}
		}

		public string DisplayValue
		{
			get { return displayValue; }
			set
			{
				displayValue = value;
				Changed("DisplayValue");
			}
		}

		/// <summary>
		/// Any other property name, or a non-blank value, leaves info unchanged.
		/// </summary>
		public override void GetPropertyError(string propertyName, ErrorInfo info)
		{
			if (propertyName == "LineName")
			{
				if (LineName.IsNullOrWhiteSpace())
				{
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.NameOfLineMustBeNotEmpty;
					return;
				}
			}
			else if (propertyName == "DisplayValue")
			{
				if (DisplayValue.IsNullOrWhiteSpace())
				{
					info.ErrorType = ErrorType.Critical;
					// The resource text is formatted with the fixed argument "braratroFront".
					info.ErrorText = string.Format(Resources.NameOfLineInBraratroFrontMustBeNotEmpty, "braratroFront");
					return;
				}
			}
		}
	}
}
