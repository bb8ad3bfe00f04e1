using System.Collections.Generic;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor.JsonDtos {
    /// <summary> Состояние зон доставки на google drive </summary>
	public class GoogleDriveState {
        /// <summary>
        /// Zone identifiers as stored in the Google Drive state.
        /// </summary>
        public List<string> Ids { get; set;}
	}
}
