/*
 * Code-behind class for a WPF resource dictionary, with an empty constructor.
 */
using System.Windows;

namespace Brarovo.UI.NomenclatureManagement {
    public partial class ConstansDictionary : ResourceDictionary {
        public ConstansDictionary() {
        }
    }
}
