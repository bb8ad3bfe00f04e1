using Brarovo.Common.Properties;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration.Restaurant.CoursesNamesSettings
{
	/// <summary>
	/// Запись для настроек именнованных курсов.
	/// </summary>
	public sealed class CoursesNamesSettingsRecord
	{
		private bool isUseDefaultName;

		public CoursesNamesSettingsRecord(int number, bool isUseDefaultName, string name)
		{
			Number = number;
			this.isUseDefaultName = isUseDefaultName;
			Name = name;
		}

		public CoursesNamesSettingsRecord(int number, string name)
		{
			Number = number;
			// A null name means no custom name is stored, so the record starts on the default
			// name.
			isUseDefaultName = name == null;
			Name = name ?? GetDefaultCourseName();
		}

		/// <summary>
		/// Номер курса. (Для отображения в UI)
		/// </summary>
		public int Number { get; }

		/// <summary>
		/// Использовать ли стандартное имя.
		/// </summary>
		public bool IsUseDefaultName
		{
			get { return isUseDefaultName; }
			set
			{
				// Turning the default back off keeps the default text as the starting custom name.
				isUseDefaultName = value;
				if (value)
				{
					// Switching to the default overwrites any custom text, so it cannot be
					// recovered by unticking.
					Name = GetDefaultCourseName();
				}
			}
		}

		/// <summary>
		/// Пользовательское имя курса.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Можно ли редактировать имя.
		/// </summary>
		public bool IsNameEditable => !IsUseDefaultName;

		/// <summary>
		/// Является ли имя валидным.
		/// </summary>
		public bool IsNameInvalid => Name.IsNullOrWhiteSpace();

		/// <summary>
		/// Course 0 gets the VIP name; other courses get a numbered name, for example course 3
		/// formatted with CourseFormat.
		/// </summary>
		private string GetDefaultCourseName() => Number != 0
			? string.Format(Resources.CourseFormat, Number)
			: Resources.VIPСourse;
	}
}
