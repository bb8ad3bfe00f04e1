using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A document list row of a document users edit; DisableUserSaving marks one they may no longer save.</summary>
    [DataClass("EditableDocumentListRecord")]
    public class EditableDocumentListRecord : AbstractDocumentListRecord
    {
        private bool disableUserSaving;

        public EditableDocumentListRecord()
        {
        }

        public bool DisableUserSaving
        {
            get { return disableUserSaving; }
            set { disableUserSaving = value; }
        }
    }
}
