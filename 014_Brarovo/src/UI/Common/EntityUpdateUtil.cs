/*
 * Sends an edited CafeSetup to the setup service through AsyncCallHelper, which shows progress,
 * error and cancel messages, and returns the helper's bool result.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Dialogs;

namespace Brarovo.UI.Common {
	public class EntityUpdateUtil {
		public static bool UpdateCafeSetup(CafeSetup cafeSetup) {
			IServiceMethodCall<object> func = ServiceClientFactory.BrarovoSetupService.UpdateCafeSetup(new ByValue<CafeSetup>(cafeSetup));

			return new AsyncCallHelper {
				Message = Brarovo.GuiCommon.Properties.Resources.EntityUpdateUtilMessage.NormalizeNewLines(),
				ErrorMessage = Brarovo.GuiCommon.Properties.Resources.EntityUpdateUtilErrorMessage.NormalizeNewLines(),
				CancelMessage = Brarovo.GuiCommon.Properties.Resources.EntityUpdateUtilCancelMessage.NormalizeNewLines()
			}.Call(func);
		}
	}
}
