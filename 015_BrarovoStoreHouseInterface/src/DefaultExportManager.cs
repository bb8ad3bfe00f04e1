/*
 * Supplies the default export settings. It serves embedded resource streams, lists dictionary and
 * sales file names, never asks for table updates, and folds order numbers into the 16-bit positive
 * range.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.StoreHouseInterface {
	internal class DefaultExportManager : IExportManager {

		public Stream GetFile(string name) {
			var assembly = Assembly.GetExecutingAssembly();
			// Resource names are the name prefixed with this namespace's Resources folder. The
			// call returns null when no such resource exists.
			return assembly.GetManifestResourceStream("Brarovo.StoreHouseInterface.Resources." + name);
		}

		public Dictionary<string, List<string>> DictionaryFileNames {
			get {
				return RKResourcesHelper.GetResourcesList(RKResourcesHelper.GetExtendedMenuList(false));
			}
		}

		public bool NeedUpdateTable(string table) {
			// Always false in this default manager.
			return false;
		}

		public List<string> SalesFileNames {
			get {
				// A new list on each access, so callers may change it without affecting later
				// calls.
				var salesFileNames = new List<string> {
					"ACheck.DB", "ACheck.PX", "ACheck.XG0", "ACheck.YG0",
					"APcheck.DB", "APcheck.PX", "APcheck.XG0", "APcheck.YG0",
					"ARcheck.DB", "ARcheck.PX", "ARcheck.XG0", "ARcheck.YG0",
					"AVCheck.DB", "AVCheck.PX", "AVCheck.XG0", "AVCheck.YG0"
				};

				return salesFileNames;
			}
		}

		public int GetOrderNum(OrderPaymentEvent ev) {
			return RoundTo(ev.OrderNum, 32767);
		}

		public int GetOrderNum(ItemSaleEvent ev) {
			return RoundTo(ev.OrderNum, 32767);
		}

		/// <summary>
		/// Repeatedly subtracts max: 40000 becomes 7233, and 70000 becomes 37233 and then 4466.
		/// Values at or below max, including negatives, are returned unchanged.
		/// </summary>
		static int RoundTo(int number, int max) {
			while(number > max)
				number -= max;
			return number;
		}
	}
}
