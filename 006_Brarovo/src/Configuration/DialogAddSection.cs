namespace Brarovo.Configuration
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;

  using DevExpress.XtraEditors;

  using Brarovo.Common;
  using Brarovo.Data;
  using Brarovo.Framework.Data;

  /// <summary>
  /// Диалог выбора группы 
  /// </summary>
  public partial class DialogAddSection : XtraForm
  {
    private DialogAddSection()
    {
      this.InitializeComponent();
      // The designer creates the form without a data context, so entity loading is skipped there.
      if (VsHelper.IsDesigntime)
      {
        return;
      }

      // Groups are sorted by their display text so the list reads in the same order the user sees.
      object[] groupPrinterAttributes = EntityManager.INSTANCE.GetAllNotDeleted<Group>().OrderBy(group => group.ToString()).Cast<object>().ToArray();
      this.listBoxGroups.Items.AddRange(groupPrinterAttributes);
    }

    /// <summary>
    /// Показывает диалог выбора группы
    /// </summary>
    /// <param name="group">Исходная и выбранная группа</param>
    /// <returns>true, если группа выбрана</returns>
    public static bool AskGroup(ref Group group)
    {
      using (var dialog = new DialogAddSection())
      {
        // Setting an item that is not in the list leaves nothing selected, so OK stays disabled
        // until a choice is made.
        dialog.SelectedGroup = group;

        // The ref argument is changed only when OK is chosen with a group selected; otherwise the
        // caller keeps its value.
        var isOk = dialog.ShowDialog() == DialogResult.OK && dialog.SelectedGroup != null;
        if (isOk)
        {
          group = dialog.SelectedGroup;
        }
        return isOk;
      }
    }

    /// <summary>
    /// Получает или задает выбранную группу
    /// </summary>
    /// <value>Выбранную группу.</value>
    private Group SelectedGroup
    {
      get
      {
        return this.listBoxGroups.SelectedItem as Group;
      }
      set
      {
        this.listBoxGroups.SelectedItem = value;
      }
    }

    /// <summary>
    /// Обработчик события <see cref="ListBoxControl.SelectedIndexChanged"/>.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event data.</param>
    private void listBoxGroups_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.buttonOk.Enabled = this.SelectedGroup != null;
    }
  }
}
