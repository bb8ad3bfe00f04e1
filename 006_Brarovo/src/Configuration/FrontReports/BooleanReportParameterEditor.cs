/*
 * Edits a boolean report parameter through a non-editable combo box offering two named values,
 * false and true. EditorImpl receives SetData and Fill: SetData selects the entry matching the
 * parameter's default, and Fill writes the selected entry's value back. A new editor starts on
 * false, and every selection change is reported through PropertyChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Configuration.Properties;
using Brarovo.Data;

namespace Brarovo.Configuration.FrontReports
{
	public sealed partial class BooleanReportParameterEditor : ReportParameterEditor
	{
		public BooleanReportParameterEditor()
		{
			InitializeComponent();
			editor = new EditorImpl<BooleanReportParameter>( SetData, Fill );
			cbDefaultValue.Properties.Items.AddRange( Records );
			// Records holds exactly one false entry, so Single picks it.
			cbDefaultValue.SelectedItem = Records.Single( record => !record.Value );
		}

		protected override EditorBase Editor
		{
			get { return editor; }
		}

		internal override TableLayoutPanel PropertiesPanel
		{
			get { return propertiesLayoutPanel; }
		}

		private void SetData( BooleanReportParameter parameter )
		{
			cbDefaultValue.SelectedItem = Records.Single( record => record.Value == parameter.DefaultValue );
		}

		private void Fill( BooleanReportParameter parameter )
		{
			// The combo's text editor is disabled in the designer, so the selection is always one
			// of the Records entries.
			parameter.DefaultValue = ( (NamedBoolValue) cbDefaultValue.SelectedItem ).Value;
		}

		internal override bool ValidateData()
		{
			// Both choices are valid defaults, so there is nothing to reject.
			return true;
		}

		private void DefaultValueChanged( object sender, EventArgs e )
		{
			PropertyChanged();
		}

		private static readonly NamedBoolValue[] Records = new[]
		                                                         {
		                                                         	new NamedBoolValue(Resources.BooleanFrontReportParameter_FalseValue, false),
		                                                         	new NamedBoolValue(Resources.BooleanFrontReportParameter_TrueValue, true)
		                                                         };

		private readonly EditorImpl<BooleanReportParameter> editor;

		/// <summary>
		/// Pairs a resource caption with its bool. ToString returns the caption the combo box
		/// shows.
		/// </summary>
		private sealed class NamedBoolValue
		{
			public NamedBoolValue( string name, bool value )
			{
				this.name = name;
				this.value = value;
			}

			public bool Value
			{
				get { return value; }
			}

			public override string ToString()
			{
				return name;
			}

			private readonly string name;
			private readonly bool value;
		}
	}
}
