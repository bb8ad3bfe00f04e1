/*
 * Adapts a log4net logger to the delivery-restrictions ILog: each method hands its message, and
 * the exception where one is given, to the log4net method of the same level, adding nothing.
 */
using System;

using log4net;

namespace Brarovo.Delivery.Services.Geocoding {
	public class DeliveryRestrictionsLog : Common.DeliveryRestrictions.ILog {
		private readonly ILog log;

		/// <summary>
		/// Null is rejected here, so the forwarding methods call the wrapped logger without checks.
		/// </summary>
		public DeliveryRestrictionsLog(ILog log) {
			this.log = log ?? throw new ArgumentNullException(nameof(log));
		}

		#region ILog Members

		public void Debug(string message) {
			log.Debug(message);
		}

		public void Info(string message) {
			log.Info(message);
		}

		public void Warn(string message) {
			log.Warn(message);
		}

		public void Error(string message) {
			log.Error(message);
		}

		public void Error(string message, Exception exc) {
			log.Error(message, exc);
		}

		public void Fatal(string message) {
			log.Fatal(message);
		}

		public void Fatal(string message, Exception exc) {
			log.Fatal(message, exc);
		}

		#endregion
	}
}
