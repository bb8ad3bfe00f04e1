/*
 * Search box bound to a menu-change document editor. Navigation refreshes and the Previous/Next
 * buttons forward the lowercased search text to the editor's record selection. The editor is
 * assigned through the property; while it is null, each override does only the base behavior and a
 * search reports no match.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ListViews;


namespace Brarovo.UI
{
  /// <summary>
  /// Полноценный контрол для поиска в навигаторе с кнопками, переключающими записи
  /// </summary>
  public class MenuSearchControl : BrarovoSearchControl
  {
    private MenuChangesDocumentEditor menuChangesDocumentEditor;

    public MenuSearchControl()
    {
    }


    public MenuChangesDocumentEditor MenuChangesDocumentEditor
    {
      get { return this.menuChangesDocumentEditor; }
      set { this.menuChangesDocumentEditor = value; }
    }

    protected override void RefreshNavigation()
    {
      base.RefreshNavigation();
      if (menuChangesDocumentEditor != null)
      {
        // After the base refresh, searches again from the first record and colors the text by
        // whether a match was found.
        SetTextColor(FindNextRecord(true));
      }
    }

    protected override void Previous()
    {
      base.Previous();
      if (menuChangesDocumentEditor != null)
      {
        // Searches backward from the current record; unlike the refresh, the outcome is not used.
        menuChangesDocumentEditor.SelectPrevRecord(SearchString.ToLower());
      }
    }

    protected override void Next()
    {
      base.Next();
      // Continues from the current record rather than the start, and the found/not-found result is
      // discarded.
      FindNextRecord(false);
    }

    protected override void Stop()
    {
      base.Stop();
    }

    /// <summary>
    /// Выполняет поиск следующей записи. В случае когда передается параметр - истина, ищем всегда с начала
    /// </summary>
    private bool FindNextRecord(bool fromStart)
    {
      if (this.menuChangesDocumentEditor == null)
        return false;

      // The editor always receives the lowercased text, so matching case depends on how the editor
      // compares records.
      return menuChangesDocumentEditor.SelectNextRecord(fromStart, SearchString.ToLower());
    }

  #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuSearchControl));

      this.textEditSearch.Properties.BeginInit();
      this.SuspendLayout();

      this.textEditSearch.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
      this.textEditSearch.Properties.Appearance.Options.UseBackColor = true;

      this.buttonPrev.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.buttonPrev.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.buttonPrev.Appearance.BorderColor = System.Drawing.Color.Transparent;
      this.buttonPrev.Appearance.ForeColor = System.Drawing.Color.Transparent;
      this.buttonPrev.Appearance.Options.UseBackColor = true;
      this.buttonPrev.Appearance.Options.UseBorderColor = true;
      this.buttonPrev.Appearance.Options.UseForeColor = true;
      this.buttonNext.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.buttonNext.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.buttonNext.Appearance.BorderColor = System.Drawing.Color.Transparent;
      this.buttonNext.Appearance.ForeColor = System.Drawing.Color.Transparent;
      this.buttonNext.Appearance.Options.UseBackColor = true;
      this.buttonNext.Appearance.Options.UseBorderColor = true;
      this.buttonNext.Appearance.Options.UseForeColor = true;
      this.buttonClearSearch.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.buttonClearSearch.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.buttonClearSearch.Appearance.BorderColor = System.Drawing.Color.Transparent;
      this.buttonClearSearch.Appearance.ForeColor = System.Drawing.Color.Transparent;
      this.buttonClearSearch.Appearance.Options.UseBackColor = true;
      this.buttonClearSearch.Appearance.Options.UseBorderColor = true;
      this.buttonClearSearch.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this, "$this");
      this.Name = "MenuSearchControl";
      this.textEditSearch.Properties.EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
