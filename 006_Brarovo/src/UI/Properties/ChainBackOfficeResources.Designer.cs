namespace Brarovo.UI.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ChainBackOfficeResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ChainBackOfficeResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.UI.Properties.ChainBackOfficeResources", typeof(ChainBackOfficeResources).Assembly);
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
        
        internal static string NavPanelMICashSessions {
            get {
                return ResourceManager.GetString("NavPanelMICashSessions", resourceCulture);
            }
        }
        
        internal static string NavPanelMICertificates {
            get {
                return ResourceManager.GetString("NavPanelMICertificates", resourceCulture);
            }
        }
        
        internal static string NavPanelMIConsolidatedOrder {
            get {
                return ResourceManager.GetString("NavPanelMIConsolidatedOrder", resourceCulture);
            }
        }
        
        internal static string NavPanelMICorporationChangeChainMode {
            get {
                return ResourceManager.GetString("NavPanelMICorporationChangeChainMode", resourceCulture);
            }
        }
        
        internal static string NavPanelMICorporationClosePeriodReport {
            get {
                return ResourceManager.GetString("NavPanelMICorporationClosePeriodReport", resourceCulture);
            }
        }
        
        internal static string NavPanelMICorporationConceptions {
            get {
                return ResourceManager.GetString("NavPanelMICorporationConceptions", resourceCulture);
            }
        }
        
        internal static string NavPanelMICorporationControl {
            get {
                return ResourceManager.GetString("NavPanelMICorporationControl", resourceCulture);
            }
        }
        
        internal static string NavPanelMICorporationSynchroMonitor {
            get {
                return ResourceManager.GetString("NavPanelMICorporationSynchroMonitor", resourceCulture);
            }
        }
        
        internal static string NavPanelMIProductionOrderBlank {
            get {
                return ResourceManager.GetString("NavPanelMIProductionOrderBlank", resourceCulture);
            }
        }
        
        internal static string NavigationPanelGroupCorporation {
            get {
                return ResourceManager.GetString("NavigationPanelGroupCorporation", resourceCulture);
            }
        }
        
        internal static string NavigationPanelGroupJournal {
            get {
                return ResourceManager.GetString("NavigationPanelGroupJournal", resourceCulture);
            }
        }
    }
}
