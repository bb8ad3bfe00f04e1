/*
 * Extends the session key with a department Id, used when isChain is set. Documents of the same
 * session, register and concept but different departments therefore get separate dictionary keys.
 */
using System;
using Brarovo.Data;

namespace Brarovo.StoreHouseInterface.Sales {
	public class ChainSessionKey : RmsSessionKey {
		public String DepartmantId { get; private set; }

		public ChainSessionKey(Int32 sessionNumber, Int32 cashRegNumber, String conceptionCode, String departmantId)
			: base(sessionNumber, cashRegNumber, conceptionCode) {
			// An empty department is stored as null, so "" and null keys compare equal and hash
			// alike.
			DepartmantId = string.IsNullOrEmpty(departmantId) ? null : departmantId;
		}

		public ChainSessionKey(ExternalProfitTaking doc)
			: base(doc) {
			var dep = doc.GetDepartmentId();
			DepartmantId = string.IsNullOrEmpty(dep) ? null : dep;			
		}

		public override Boolean Equals(Object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			var other = obj as ChainSessionKey;
			if (other == null) return false;
			return other.DepartmantId == DepartmantId && base.Equals(obj);
		}

		/// <summary>
		/// Adds the hash of "-D" plus the department to the base hash, so keys that differ only by
		/// department usually hash apart.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode() + (string.Format("-D{0}", DepartmantId)).GetHashCode();
		}

		public override String ToString() {
			return base.ToString() + string.Format(", DepartmantId=[{0}]", DepartmantId);
		}
	}
}
