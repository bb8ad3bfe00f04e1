/*
 * Describes a stored print template: its data string and title, creation and modification stamps
 * with their users, flags for default, deleted, front and supported, and a free Tag object.
 */
using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Manager
{
    public interface ITemplateRecord
    {
        string TemplateData { get; set; }
        bool IsDefault { get; set; }
        string Title { get; set; }
        DateTime? DateCreated { get; set; }
        User UserCreated { get; set; }
        DateTime? DateModified { get; set; }
        User UserModified { get; set; }
        object Tag { get; set; }
        bool Deleted { get; set; }
        bool IsFrontTemplate { get; set; }
        bool IsSupported { get; set; }
    }
}
