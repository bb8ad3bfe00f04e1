namespace Brarovo.UI.PrintTemplates.Core.Properties {
    /// <summary>
    ///   Strongly typed resource class of the custom template pieces (Core).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.UI.PrintTemplates.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string FormCreateTemplateNameAndModelRequired {
            get {
                return ResourceManager.GetString("FormCreateTemplateNameAndModelRequired", resourceCulture);
            }
        }
        
        internal static string FormCreateTemplateOk {
            get {
                return ResourceManager.GetString("FormCreateTemplateOk", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerSaveTemplateSucceed {
            get {
                return ResourceManager.GetString("PrintTemplateManagerSaveTemplateSucceed", resourceCulture);
            }
        }
        
        internal static string SaveDocumentBeforePrint {
            get {
                return ResourceManager.GetString("SaveDocumentBeforePrint", resourceCulture);
            }
        }
        
        internal static string TemplateEditorPreview {
            get {
                return ResourceManager.GetString("TemplateEditorPreview", resourceCulture);
            }
        }
        
        internal static string TemplateEditorSave {
            get {
                return ResourceManager.GetString("TemplateEditorSave", resourceCulture);
            }
        }
    }
}
