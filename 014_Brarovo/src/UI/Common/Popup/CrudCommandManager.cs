using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Popup
{
    /// <summary>
    /// The create, edit and delete-or-restore commands of a list, enabled by the selected records:
    /// edit needs one record, delete-or-restore records that are all deleted or all not deleted.
    /// Controls subscribe to learn when to run a command and how to show its button.
    /// </summary>
    public class CrudCommandManager<T> : ICommandManager where T : IDeletable
    {
        public const string CreateCommand = "Create";
        public const string EditCommand = "Edit";
        public const string DeleteOrRestoreCommand = "DeleteOrRestore";

        private readonly Func<IEnumerable<T>> selectionProvider;

        public CrudCommandManager(Func<IEnumerable<T>> selectionProvider)
        {
            this.selectionProvider = selectionProvider;
            CommandsToUpdateEnabled = new[] { CreateCommand, EditCommand, DeleteOrRestoreCommand };
            CommandsToUpdateCaption = new[] { DeleteOrRestoreCommand };
        }

        /// <summary>
        /// The commands whose enabled state <see cref="Update"/> reports.
        /// </summary>
        public string[] CommandsToUpdateEnabled { get; set; }

        /// <summary>
        /// The commands whose caption <see cref="Update"/> reports.
        /// </summary>
        public string[] CommandsToUpdateCaption { get; set; }

        /// <summary>
        /// Raised with the command's key when an enabled command is run.
        /// </summary>
        public event EventHandler<EventArgs<string>> OnExecute;

        public event Action<string, bool> OnUpdateEnabled;

        public event Action<string, string> OnUpdateCaption;

        private T[] Selection
        {
            get { return (selectionProvider() ?? Enumerable.Empty<T>()).ToArray(); }
        }

        public virtual bool GetEnabled(string commandKey, T[] selection)
        {
            switch (commandKey)
            {
                case CreateCommand:
                    return true;
                case EditCommand:
                    return selection.Length == 1;
                case DeleteOrRestoreCommand:
                    return CanDeleteOrRestore(selection);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Runs the command when it is enabled for the current selection.
        /// </summary>
        public void Execute(string commandKey)
        {
            var handler = OnExecute;
            if (handler != null && GetEnabled(commandKey, Selection))
                handler(this, new EventArgs<string>(commandKey));
        }

        /// <summary>
        /// Reports the enabled state and the caption of the commands for the current selection.
        /// </summary>
        public void Update()
        {
            var selection = Selection;
            var enabledHandler = OnUpdateEnabled;
            if (enabledHandler != null)
                foreach (var commandKey in CommandsToUpdateEnabled ?? new string[0])
                    enabledHandler(commandKey, GetEnabled(commandKey, selection));
            var captionHandler = OnUpdateCaption;
            if (captionHandler != null)
                foreach (var commandKey in CommandsToUpdateCaption ?? new string[0])
                {
                    var caption = GetCaption(commandKey, selection);
                    if (caption != null)
                        captionHandler(commandKey, caption);
                }
        }

        /// <summary>
        /// Records can be deleted or restored together when there are some and they are all
        /// deleted or all not deleted.
        /// </summary>
        protected virtual bool CanDeleteOrRestore(T[] records)
        {
            return records.Length > 0 && records.Select(record => record.Deleted).Distinct().Count() == 1;
        }

        /// <summary>
        /// "Restore" for deleted records, "Delete" otherwise; null for the other commands.
        /// </summary>
        protected virtual string GetCaption(string commandKey, T[] selection)
        {
            if (commandKey != DeleteOrRestoreCommand)
                return null;
            return selection.Length > 0 && selection.All(record => record.Deleted)
                ? GuiCommon.Properties.Resources.Restore
                : GuiCommon.Properties.Resources.Delete;
        }

        bool ICommandManager.IsEnabled(string commandKey)
        {
            return GetEnabled(commandKey, Selection);
        }

        string ICommandManager.GetCommandCaption(string commandKey)
        {
            return GetCaption(commandKey, Selection);
        }
    }
}
