/*
 * Copies a Group's settings from model to UI and back; Changed reports edits.
 */
using System;
using Brarovo.Data;

namespace Brarovo.Configuration {
    public interface IGroupServiceModeSetup {
        void ApplyModelToUi(Group group);
        void ApplyUiToModel(Group group);
        event EventHandler Changed;
    }
}
