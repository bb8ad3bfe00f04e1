/*
 * Copies the corporation's course names, keyed by course number. CreateRecords yields one row per
 * course from 0 to 10. SetCustomNames writes those rows back, storing trimmed names or removing
 * default-name entries.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Configuration.Restaurant.CoursesNamesSettings
{
	/// <summary>
	/// Модель данных настроек именованных курсов заказов.
	/// </summary>
	public sealed class CoursesNamesSettingsModel
	{
		/// <summary>
		/// Inclusive bound: CreateRecords yields 11 rows, courses 0 through 10.
		/// </summary>
		private const int MaxCourseNumber = 10;

		public Dictionary<int, string> CustomNames { get; }

		public CoursesNamesSettingsModel(Corporation corporation)
		{
			CustomNames = new Dictionary<int, string>(corporation.CourseCustomNames);
		}

		public IEnumerable<CoursesNamesSettingsRecord> CreateRecords()
		{
			for (int i = 0; i <= MaxCourseNumber; i++)
			{
				string name;
				// A missing key leaves name null, so the record falls back to the default course
				// name.
				CustomNames.TryGetValue(i, out name);
				yield return new CoursesNamesSettingsRecord(i, name);
			}
		}

		public void SetCustomNames(IEnumerable<CoursesNamesSettingsRecord> records)
		{
			foreach (CoursesNamesSettingsRecord rec in records)
			{
				if (!rec.IsUseDefaultName)
				{
					// The name is trimmed before storing: " Soup " is saved as "Soup".
					CustomNames[rec.Number] = rec.Name.Trim();
				}
				else
				{
					CustomNames.Remove(rec.Number);
				}
			}
		}
	}
}
