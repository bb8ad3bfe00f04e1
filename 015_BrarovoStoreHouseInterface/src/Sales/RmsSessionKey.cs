/*
 * Identifies a cash session by session number, cash register number and concept code, for use as a
 * dictionary key. Create and GetDocumentHeaders pick the plain key or the department-aware
 * ChainSessionKey depending on isChain. GetDocumentHeaders fetches all profit-taking document
 * headers from the export service and indexes them by that key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;



namespace Brarovo.StoreHouseInterface.Sales {
	public class RmsSessionKey {
		public Int32 SessionNumber { get; private set; }
		public Int32 CashRegNumber { get; private set; }
		public String ConceptionCode { get; private set; }

		protected RmsSessionKey(Int32 sessionNumber, Int32 cashRegNumber, String conceptionCode) {
			SessionNumber = sessionNumber;
			CashRegNumber = cashRegNumber;
			// An empty concept code is stored as null, so "" and null compare equal in Equals and
			// GetHashCode.
			ConceptionCode = string.IsNullOrEmpty(conceptionCode) ? null : conceptionCode;
		}

		public RmsSessionKey(ExternalProfitTaking doc) {
			SessionNumber = doc.SessionNumber;
			CashRegNumber = doc.CashRegisterNumber;
			ConceptionCode = string.IsNullOrEmpty(doc.ConceptionCode) ? null : doc.ConceptionCode;
		}

		/// <summary>
		/// Builds a key for a session using the concept, and for chains the department, from
		/// dirInfo. This lets the key be matched against keys built from document headers.
		/// </summary>
		public static RmsSessionKey Create(ExternalCafeSession session, SalesDirInfo dirInfo, Boolean isChain) {
			if (isChain) return new ChainSessionKey(session.SessionNumber, session.CashRegisterNumber, dirInfo.ConceptiontId, dirInfo.DepartmentId);
			return new RmsSessionKey(session.SessionNumber, session.CashRegisterNumber, dirInfo.ConceptiontId);
		}

		public override Boolean Equals(Object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			var other = obj as RmsSessionKey;
			if (other == null) return false;
			if (other.SessionNumber != SessionNumber) return false;
			if (other.CashRegNumber != CashRegNumber) return false;
			return other.ConceptionCode == ConceptionCode;
		}

		/// <summary>
		/// Hashes the same three fields Equals compares. Session 12, register 3 and no concept code
		/// give the hash of "12-3-".
		/// </summary>
		public override int GetHashCode() {
			return string.Format("{0}-{1}-{2}", SessionNumber, CashRegNumber, ConceptionCode).GetHashCode();
		}

		public override String ToString() {
			return string.Format("SessionNumber=[{0}], CashRegNumber=[{1}], ConceptionCode=[{2}]", SessionNumber, CashRegNumber, ConceptionCode);
		}

		static readonly LogWrapper LogWrapper = new LogWrapper(typeof(RmsSessionKey));

		/// <summary>
		/// Метод для получения документов с заголовком из списания во внешнюю систему.
		/// </summary>
		/// <param name="isChain"> Есть ли иерархия сетей и филиалов </param>
		public static Dictionary<RmsSessionKey, ExternalProfitTaking> GetDocumentHeaders(Boolean isChain) {
			// Fetches the headers synchronously and keys each one by session. When two headers
			// share a key, the first is kept and the later one is only logged as an error.
			var externalProfitTakingDocumentHeaders = new Dictionary<RmsSessionKey, ExternalProfitTaking>();

			var exportService = TransferServiceClientFactory.ExportService;
			var types = new HashSet<ExternalDocumentType>();
			types.Add(ExternalDocumentType.PROFIT_TAKING_DOCUMENT);
			var docHeaders = exportService.GetAllDocumentHeaders(types, false).CallSync();
			foreach (var docHeader in docHeaders.Cast<ExternalProfitTaking>()) {
				var key = isChain ? new ChainSessionKey(docHeader) : new RmsSessionKey(docHeader);

				if (externalProfitTakingDocumentHeaders.ContainsKey(key))
					LogWrapper.Log.Error("Duplicated keys: " + key);
				else
					externalProfitTakingDocumentHeaders.Add(key, docHeader);
			}

			return externalProfitTakingDocumentHeaders;
		}
	}
}
