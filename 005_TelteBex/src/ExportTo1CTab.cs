/*
 * Tab page for the 1C export screen. CreateControl builds an ExportTo1CManager, keeps it in a
 * field and returns it as the tab's content. The tab reports the static Id and its base name.
 */
using TelteBex;
using Brarovo.Framework.UI.Common;
using System;
using System.Windows.Forms;

using System.Xml.Serialization;

using TelteBex.Core;
using Brarovo.Framework.Attributes.JetBrains;

namespace TelteBex
{
    public class ExportTo1CTab : BaseTabPage
    {
        private ExportTo1CManager exportTo1CManager;

        public static string Id = "ExportTo1CNewManager";

        public ExportTo1CTab(String name)
            : base(name)
        {
            tabHelpIndex = -1;
            tabHelpIndex = 902;
        }
        public override System.Windows.Forms.UserControl CreateControl()
        {
            // Each call makes a fresh manager and replaces the one held before.
            exportTo1CManager = new ExportTo1CManager();
            
            return exportTo1CManager;
        }
        public override string GetTabPageName()
        {
            return tabBaseName;
        }
        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
