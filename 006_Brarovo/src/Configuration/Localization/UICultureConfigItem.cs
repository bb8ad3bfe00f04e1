/*
 * Pairs a culture name with a title; ToString supplies the text the combo shows.
 */
namespace Brarovo.Configuration.Localization {
	public class UICultureConfigItem {
		public string CultureName { get; set; }
		public string CultureTitle { get; set; }

		public override string ToString() {
			return CultureTitle;
		}
	}
}
