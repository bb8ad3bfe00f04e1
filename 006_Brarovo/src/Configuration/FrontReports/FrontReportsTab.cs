/*
 * Defines the configuration tab for front reports. Its title is the FrontReports resource
 * formatted with braratroFront, and its id is the type's full name.
 */
using System;
using Brarovo.Framework.UI.Common;
using Brarovo.Configuration.Properties;
using Brarovo.GuiCommon.Utils;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Tasks;

namespace Brarovo.Configuration.FrontReports
{
   /// <summary>
   /// Закладка базоых отчётов Front-а.
   /// </summary>
   public sealed class FrontReportsTab : BaseTabPage
   {
      /// <summary>
      /// Идентификатор вкладки.
      /// </summary>
      public static String Id { get { return typeof(FrontReportsTab).FullName; } }

      public FrontReportsTab() :
         base(String.Format(Resources.FrontReports, "braratroFront"), 708)
      {
      }
      
      /// <summary>
      /// Each call builds a new manager, which loads the report list in its constructor.
      /// </summary>
      public override UserControl CreateControl()
      {
         return new FrontReportsManager();
      }

      public override String GetTabPageId()
      {
         return Id;
      }
   }
}
