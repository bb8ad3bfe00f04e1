/*
 * Edits a number report parameter through a kind selector and three spin editors for the minimum,
 * maximum and default value. SetData and Fill are wrapped in an EditorImpl and copy values between
 * the parameter and the controls. Every change handler notifies the base callback, and the three
 * value handlers keep minimum ≤ default ≤ maximum. Each kind maps to a nested restriction with an
 * upper limit, a number of decimal places and an edit mask, and NumberKindChanged applies these to
 * all three editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors.Repository;

using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.Configuration.FrontReports
{
	public sealed partial class NumberReportParameterEditor : ReportParameterEditor
	{
		private readonly EditorImpl<NumberReportParameter> editor;

		protected override EditorBase Editor
		{
			get
			{
				return editor;
			}
		}


		internal override System.Windows.Forms.TableLayoutPanel PropertiesPanel
		{
			get
			{
				return propertiesLayoutPanel;
			}
		}


		public NumberReportParameterEditor()
		{
			InitializeComponent();

			editor = new EditorImpl<NumberReportParameter>(SetData, Fill);

			cbNumberKind.Properties.Items.AddRange(NumberKindRestrictions.ParameterKinds.ToArray());
			// InitializeComponent has already attached the SelectedValueChanged handler, so this
			// selection applies the integer restrictions to the spin editors.
			cbNumberKind.SelectedItem = NumberReportParameterKind.INTEGER;
		}


		private void SetData(NumberReportParameter parameter)
		{
			// The kind is set before the values so its limit and mask are in place when the stored
			// numbers are written. NumberKindChanged also rewrites the values, and the next lines
			// then overwrite them.
			cbNumberKind.SelectedItem = parameter.ParameterKind;

			spinEditMinValue.Value = parameter.MinValue.GetValueOrFakeDefault();
			spinEditMaxValue.Value = parameter.MaxValue.GetValueOrFakeDefault();
			spinEditDefaultValue.Value = parameter.DefaultValue.GetValueOrFakeDefault();
		}


		private void Fill(NumberReportParameter parameter)
		{
			parameter.ParameterKind = (NumberReportParameterKind)cbNumberKind.SelectedItem;

			parameter.MinValue = spinEditMinValue.Value;
			parameter.MaxValue = spinEditMaxValue.Value;
			parameter.DefaultValue = spinEditDefaultValue.Value;
		}


		/// <summary>
		/// Always reports valid, because the change handlers already keep minimum, default and
		/// maximum in order.
		/// </summary>
		internal override bool ValidateData()
		{
			return true;
		}


		private void NumberKindChanged(object sender, EventArgs e)
		{
			PropertyChanged();

			NumberKindRestrictions restrictions = NumberKindRestrictions.GetFor((NumberReportParameterKind)cbNumberKind.SelectedItem);

			decimal minValue = spinEditMinValue.Value;
			decimal maxValue = spinEditMaxValue.Value;
			decimal defaultValue = spinEditDefaultValue.Value;

			// округляем
			minValue = restrictions.Round(minValue);
			maxValue = restrictions.Round(maxValue);
			defaultValue = restrictions.Round(defaultValue);
			// выравнивание значений
			maxValue = Math.Min(maxValue, restrictions.MaxValue);
			defaultValue = Math.Min(defaultValue, maxValue);
			minValue = Math.Min(minValue, defaultValue);

			foreach(RepositoryItemSpinEdit repositoryItem in new[] { spinEditMinValue, spinEditMaxValue, spinEditDefaultValue }.Select(spinEdit => spinEdit.Properties))
			{
				repositoryItem.IsFloatValue = restrictions.IsFractional;
				repositoryItem.MaxValue = restrictions.MaxValue;
				repositoryItem.EditMask = restrictions.EditMask;
			}

			//Устанавливаем значения после правил для EditMask
			spinEditMinValue.Value = minValue;
			spinEditMaxValue.Value = maxValue;
			spinEditDefaultValue.Value = defaultValue;
		}


		private void MinValueChanged(object sender, EventArgs e)
		{
			PropertyChanged();

			decimal minValue = spinEditMinValue.Value;
			// Only the default is pulled up; the new minimum is not compared with the maximum
			// here.
			if (spinEditDefaultValue.Value < minValue)
			{
				spinEditDefaultValue.Value = minValue;
			}
		}


		private void MaxValueChanged(object sender, EventArgs e)
		{
			PropertyChanged();

			decimal maxValue = spinEditMaxValue.Value;
			if (spinEditDefaultValue.Value > maxValue)
			{
				spinEditDefaultValue.Value = maxValue;
			}
		}


		private void DefaultValueChanged(object sender, EventArgs e)
		{
			PropertyChanged();

			decimal defaultValue = spinEditDefaultValue.Value;
			// A default outside the range widens the range instead of being rejected: a default of
			// 50 with a range of 0..10 raises the maximum to 50.
			if (spinEditMinValue.Value > defaultValue)
			{
				spinEditMinValue.Value = defaultValue;
			}
			if (spinEditMaxValue.Value < defaultValue)
			{
				spinEditMaxValue.Value = defaultValue;
			}
		}


#region Restrictions sealed class
		//! Класс, содержащий ограничения по диапазону значений и точности чисел для разных типов числовых параметров
		private sealed class NumberKindRestrictions
		{
			/// <summary>
			/// Максимальное допустимое значение 
			/// </summary>
			private readonly decimal maxValue;
			/// <summary>
			/// Количество разрешённых знаков после запятой
			/// </summary>
			/// <remarks>
			/// Для чисел всегда == n (n > 0). Для денежных сумм равно количеству знаков после запятой в валюте.
			/// Для целых чисел не учитывается, т.е. == 0 
			/// </remarks>
			private readonly int decimals;


			private static int CurrentCurrencyDecimals
			{
				get
				{
					// A negative length from CurrencyHelper is treated as zero decimal places.
					return Math.Max(0, CurrencyHelper.CurrentCurrencyFractionalPartLength);
				}
			}


			/// <summary>
			/// Built once, when the class is first used, so the MONEY entry keeps the currency
			/// decimals read at that moment. With 2 decimals its limit is 10000000000 − 0.01 =
			/// 9999999999.99.
			/// </summary>
			private static readonly Dictionary<NumberReportParameterKind, NumberKindRestrictions> parameterKindToRestriction = new Dictionary<NumberReportParameterKind, NumberKindRestrictions>(3)
			    {
					{NumberReportParameterKind.INTEGER, new NumberKindRestrictions(9999999999m, 0)},
					{NumberReportParameterKind.AMOUNT, new NumberKindRestrictions(999999.999m, 3)},
					{NumberReportParameterKind.MONEY, new NumberKindRestrictions(10000000000m - (decimal)Math.Pow(10, -CurrentCurrencyDecimals), CurrentCurrencyDecimals)}
			    };


			internal static NumberKindRestrictions GetFor(NumberReportParameterKind parameterKind)
			{
				if (parameterKind == null) throw new ArgumentNullException("parameterKind");

				// A kind that is not among the three entries throws KeyNotFoundException.
				return parameterKindToRestriction[parameterKind];
			}


			internal static IEnumerable<NumberReportParameterKind> ParameterKinds
			{
				get
				{
					return parameterKindToRestriction.Keys;
				}
			}


			private NumberKindRestrictions(decimal maxValue, int decimals)
			{
				this.maxValue = maxValue;
				this.decimals = decimals;
			}


			internal decimal MaxValue
			{
				get
				{
					return maxValue;
				}
			}


			internal bool IsFractional
			{
				get
				{
					return decimals > 0;
				}
			}


			internal string EditMask
			{
				get
				{
					// AMOUNT gives "f3" and INTEGER gives "d".
					return IsFractional ? ("f" + decimals) : "d";
				}
			}


			internal decimal Round(decimal value)
			{
				// Midpoints round away from zero: with 0 decimals, 2.5 becomes 3 and -2.5 becomes
				// -3.
				return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
			}
		}
#endregion
	}
}
