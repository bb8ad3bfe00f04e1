/*
 * Same editor pattern for counteragent parameters: a non-editable combo filled with
 * CounteragentsReportParameterKind.VALUES, starting on EMPLOYEE. SetData selects the parameter's
 * kind, and Fill writes the selected kind back.
 */
using System.Windows.Forms;
using Brarovo.Data;

namespace Brarovo.Configuration.FrontReports
{
	public sealed partial class CounteragentsReportParameterEditor : ReportParameterEditor
	{
		public CounteragentsReportParameterEditor()
		{
			InitializeComponent();
			editor = new EditorImpl<CounteragentsReportParameter>( SetData, Fill );
			cbCounteragentType.Properties.Items.AddRange( CounteragentsReportParameterKind.VALUES );
			cbCounteragentType.SelectedItem = CounteragentsReportParameterKind.EMPLOYEE;
		}

		protected override EditorBase Editor
		{
			get { return editor; }
		}

		internal override TableLayoutPanel PropertiesPanel
		{
			get { return propertiesLayoutPanel; }
		}

		private void SetData( CounteragentsReportParameter parameter )
		{
			cbCounteragentType.SelectedItem = parameter.CounteragentType;
		}

		private void Fill( CounteragentsReportParameter parameter )
		{
			parameter.CounteragentType = (CounteragentsReportParameterKind)cbCounteragentType.SelectedItem;
		}

		/// <summary>
		/// The designer wires the combo's SelectedValueChanged to this handler, which forwards to
		/// the parameterless PropertyChanged.
		/// </summary>
		private void PropertyChanged( object sender, System.EventArgs e )
		{
			PropertyChanged();
		}

		internal override bool ValidateData()
		{
			// Any listed kind is valid, so validation always passes.
			return true;
		}

		private readonly EditorImpl<CounteragentsReportParameter> editor;
	}
}
