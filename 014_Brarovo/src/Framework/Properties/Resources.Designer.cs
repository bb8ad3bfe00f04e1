namespace Brarovo.Framework.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.Framework.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        internal static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        internal static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        internal static string BaseTabManagerCloseAll {
            get {
                return ResourceManager.GetString("BaseTabManagerCloseAll", resourceCulture);
            }
        }
        
        internal static string BaseTabManagerCloseAllExceptCurrent {
            get {
                return ResourceManager.GetString("BaseTabManagerCloseAllExceptCurrent", resourceCulture);
            }
        }
        
        internal static string BaseTabManagerNoRightsToViewInformation {
            get {
                return ResourceManager.GetString("BaseTabManagerNoRightsToViewInformation", resourceCulture);
            }
        }
        
        internal static string BrarovoDoubleListName {
            get {
                return ResourceManager.GetString("BrarovoDoubleListName", resourceCulture);
            }
        }
        
        internal static string BrarovoGridEmpty {
            get {
                return ResourceManager.GetString("BrarovoGridEmpty", resourceCulture);
            }
        }
        
        internal static string ClearAllAction {
            get {
                return ResourceManager.GetString("ClearAllAction", resourceCulture);
            }
        }
        
        internal static string CloseAction {
            get {
                return ResourceManager.GetString("CloseAction", resourceCulture);
            }
        }
        
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        internal static string CopyToClipboard {
            get {
                return ResourceManager.GetString("CopyToClipboard", resourceCulture);
            }
        }
        
        internal static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        internal static string DefaultConfirmationDialogCaption {
            get {
                return ResourceManager.GetString("DefaultConfirmationDialogCaption", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string DeleteActionCaption {
            get {
                return ResourceManager.GetString("DeleteActionCaption", resourceCulture);
            }
        }
        
        internal static string DeleteAllItemsQuestion {
            get {
                return ResourceManager.GetString("DeleteAllItemsQuestion", resourceCulture);
            }
        }
        
        internal static string DeleteSelectedItemQuestion {
            get {
                return ResourceManager.GetString("DeleteSelectedItemQuestion", resourceCulture);
            }
        }
        
        internal static string DeleteSelectedItemsQuestion {
            get {
                return ResourceManager.GetString("DeleteSelectedItemsQuestion", resourceCulture);
            }
        }
        
        internal static string Developments {
            get {
                return ResourceManager.GetString("Developments", resourceCulture);
            }
        }
        
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        internal static string ErrorMessageCaption {
            get {
                return ResourceManager.GetString("ErrorMessageCaption", resourceCulture);
            }
        }
        
        internal static string ExcelExportControlDefaultExcelFileExtension {
            get {
                return ResourceManager.GetString("ExcelExportControlDefaultExcelFileExtension", resourceCulture);
            }
        }
        
        internal static string ExcelFilesPostprocessorFailedOpenFile {
            get {
                return ResourceManager.GetString("ExcelFilesPostprocessorFailedOpenFile", resourceCulture);
            }
        }
        
        internal static string FieldChooserDefault {
            get {
                return ResourceManager.GetString("FieldChooserDefault", resourceCulture);
            }
        }
        
        internal static string FieldChooserEnterNewColumnName {
            get {
                return ResourceManager.GetString("FieldChooserEnterNewColumnName", resourceCulture);
            }
        }
        
        internal static string FieldChooserOptimalWidth {
            get {
                return ResourceManager.GetString("FieldChooserOptimalWidth", resourceCulture);
            }
        }
        
        internal static string FieldChooserRename {
            get {
                return ResourceManager.GetString("FieldChooserRename", resourceCulture);
            }
        }
        
        internal static string GuiUtilContinueWithUnsavedDataMessage {
            get {
                return ResourceManager.GetString("GuiUtilContinueWithUnsavedDataMessage", resourceCulture);
            }
        }
        
        internal static string GuiUtilInfoMessageCaption {
            get {
                return ResourceManager.GetString("GuiUtilInfoMessageCaption", resourceCulture);
            }
        }
        
        internal static string GuiUtilSaveDataQuestionMessage {
            get {
                return ResourceManager.GetString("GuiUtilSaveDataQuestionMessage", resourceCulture);
            }
        }
        
        internal static string GuiUtilWarningMessageCaption {
            get {
                return ResourceManager.GetString("GuiUtilWarningMessageCaption", resourceCulture);
            }
        }
        
        internal static string IncorrectlyEnteredData {
            get {
                return ResourceManager.GetString("IncorrectlyEnteredData", resourceCulture);
            }
        }
        
        internal static string InputError {
            get {
                return ResourceManager.GetString("InputError", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        internal static string ReducedDay {
            get {
                return ResourceManager.GetString("ReducedDay", resourceCulture);
            }
        }
        
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        internal static string RepositoryItemBrarovoTextEditEnteredIncorrectData {
            get {
                return ResourceManager.GetString("RepositoryItemBrarovoTextEditEnteredIncorrectData", resourceCulture);
            }
        }
        
        internal static string RepositoryItemBrarovoTextEditInputError {
            get {
                return ResourceManager.GetString("RepositoryItemBrarovoTextEditInputError", resourceCulture);
            }
        }
        
        internal static string SelectAllAction {
            get {
                return ResourceManager.GetString("SelectAllAction", resourceCulture);
            }
        }
        
        internal static string SubscribedControlWrapAddControlMustBeInheritedFrom {
            get {
                return ResourceManager.GetString("SubscribedControlWrapAddControlMustBeInheritedFrom", resourceCulture);
            }
        }
        
        internal static string TheListIsEmpty {
            get {
                return ResourceManager.GetString("TheListIsEmpty", resourceCulture);
            }
        }
        
        internal static string WizardControlLastNextText {
            get {
                return ResourceManager.GetString("WizardControlLastNextText", resourceCulture);
            }
        }
        
        internal static string WizardControlNextText {
            get {
                return ResourceManager.GetString("WizardControlNextText", resourceCulture);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
