using System;
using System.Collections.Generic;
// using Configuration.Rms; -- names no namespace of the client

namespace Brarovo.Configuration
{
	interface ICorporationControlModel: ICorporationObjects
	{
        /// <summary>
        /// Репозитарий нумераторов документов
        /// </summary>
        DocumentNumeration.DocumentNumerationRepository DocumentNumerationRepository { get; }

        /// <summary>
        /// Репозитарий автоинкремента нумераторов документов
        /// </summary>
        DocumentNumeration.DocumentNumerationAutoincrementRepository AutoincrementRepository { get; }

        /// <summary>
        /// With the default null, codes of all departments are listed; pass a department to leave
        /// its own code out of the list.
        /// </summary>
        IEnumerable<string> GetDepartmentEntityCodes(Brarovo.Data.DepartmentEntity departmentToExclude = null);

        /// <summary>
        /// Has a setter, so callers can mark or clear unsaved changes directly.
        /// </summary>
        bool IsChanged { get; set; }
        event EventHandler<Brarovo.Framework.Common.EventArgs<bool>> Changed;
        bool Save();
	}
}
