/*
 * Base control for editing one report parameter. A derived editor supplies its properties panel,
 * its validation and an EditorImpl holding two typed delegates. SetData and Fill are forwarded
 * through that wrapper, which casts the general ReportParameter to the editor's own type. Derived
 * handlers call PropertyChanged to notify the registered callback.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.Configuration.FrontReports
{
	[PublicAPI]
	public class ReportParameterEditor : XtraUserControl
	{
		/// <summary>
		/// Only one callback is kept, and a later registration replaces it. Until one is set,
		/// PropertyChanged does nothing.
		/// </summary>
		private Action propertyChangedCallback;


		/// <summary>
		/// Derived editors must override this property, because the base getter throws and SetData
		/// and Fill would fail without it.
		/// </summary>
		[NotNull]
		protected virtual EditorBase Editor
		{
			get
			{
				throw new NotSupportedException("Property must be overriden in inheritor");
			}
		}


		[NotNull]
		internal virtual TableLayoutPanel PropertiesPanel
		{
			get
			{
				throw new NotSupportedException("Property must be overriden in inheritor");
			}
		}


		protected void PropertyChanged()
		{
			if (propertyChangedCallback != null)
			{
				propertyChangedCallback();
			}
		}


		internal void SetPropertyChangedCallback([NotNull] Action callback)
		{
			if (callback == null) throw new ArgumentNullException("callback");

			propertyChangedCallback = callback;
		}


		internal void SetData([NotNull] ReportParameter parameter)
		{
			Editor.SetData(parameter);
		}


		internal void Fill([NotNull] ReportParameter parameter)
		{
			Editor.Fill(parameter);
		}


		/// <returns> true - valid, false - invalid </returns>
		internal virtual bool ValidateData()
		{
			throw new NotSupportedException("Method must be overriden in inheritor");
		}


		protected abstract class EditorBase
		{
			internal abstract void SetData([NotNull] ReportParameter parameter);


			internal abstract void Fill([NotNull] ReportParameter parameter);
		}


		protected sealed class EditorImpl<T> : EditorBase
			where T : ReportParameter
		{
			private readonly Action<T> setDataAction;
			private readonly Action<T> fillAction;


			internal EditorImpl([NotNull] Action<T> setDataAction, [NotNull] Action<T> fillAction)
			{
				if (setDataAction == null) throw new ArgumentNullException("setDataAction");
				if (fillAction == null) throw new ArgumentNullException("fillAction");

				this.setDataAction = setDataAction;
				this.fillAction = fillAction;
			}


			internal override void SetData(ReportParameter parameter)
			{
				if (parameter == null) throw new ArgumentNullException("parameter");

				// The cast throws InvalidCastException when the parameter is not a T.
				setDataAction((T) parameter);
			}


			internal override void Fill(ReportParameter parameter)
			{
				if (parameter == null) throw new ArgumentNullException("parameter");

				fillAction((T) parameter);
			}
		}
	}
}
