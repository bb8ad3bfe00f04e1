/*
 * Shows every conception from the entity manager in a grid and lets the user create, edit, and
 * soft-delete or restore them through the Create button, the Actions button, the grid's context
 * menu, a double-click or the Delete key. Every editing path checks IsViewEditable first, so when
 * it is false the handlers do nothing even if their controls are still visible. Saves go to the
 * setup service asynchronously and the grid is not patched locally; the whole list is reloaded
 * whenever the entity listener reports a Conception event. A column filter hides deleted rows
 * unless "show deleted" is checked. The nested ConceptionsTab builds a fresh instance of this
 * control for the nomenclature editor tab.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Контрол редактирования концепций
    /// </summary>
    public partial class Conceptions : XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Snapshot of the last loaded list, bound as the grid's DataSource; RefreshData replaces
        /// it wholesale rather than editing it.
        /// </summary>
        private ReadOnlyCollection<Conception> records;

        #endregion

        #region Properties

        /// <summary>
        /// Возможность редактирования отображения концепций
        /// </summary>
        private bool IsViewEditable
        {
            // A chain configuration is always editable; otherwise editing is allowed only when
            // replication is not configured. Example: not a chain and replication configured gives
            // false, so every create, edit and delete handler becomes a no-op.
            get
            {
                if (VisualConfiguration.INSTANCE.IsChain)
                {
                    return true;
                }

                return !CompanySetup.IsReplicationConfigured;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Создает экземпляр класса 
        /// </summary>
        public Conceptions()
        {
            // Designer setup must run first because every later step touches the grid, the filter
            // and the buttons.
            InitializeComponent();
            // Data is bound before the grid settings are updated and before the filter is applied,
            // so both act on a populated view.
            RefreshData();
            brarovoGridConceptions.UpdateSettings();
            // Applies the deleted-row filter according to the checkbox's initial state.
            RefreshFilter();
            SetComponentsEnabled();
            // Any Conception event, whatever the entity or event type, triggers a full reload.
            // This is what makes saved changes appear in the grid.
            EntityEventHelper.SubscribeEntityListener<Conception>(this, (conception, eventType) => RefreshData());
        }

        /// <summary>
        /// Регулировка видимости представлений концепций в зависимости от возможности редактирования.
        /// </summary>
        private void SetComponentsEnabled()
        {
            // Only an RMS configuration that is not editable hides the buttons and drops the
            // context menu. Inside this branch IsViewEditable is false, so the assignments below
            // hide the controls. In other non-editable configurations the controls stay visible
            // but their handlers refuse to act.
            if (VisualConfiguration.INSTANCE.IsRMS && !IsViewEditable)
            {
                buttonActions.Visible = buttonCreate.Visible = IsViewEditable;
                brarovoGridConceptions.ShowContextMenu = IsViewEditable;
                brarovoGridConceptions.ContextMenuStrip = null;
            }
        }

        #endregion

        #region Private members

        private void RefreshData()
        {
            // The fetched list is wrapped read-only, so the grid cannot add rows to it or remove
            // rows from it.
            records = ((IList<Conception>)EntityManager.INSTANCE.GetAll<Conception>()).AsReadOnly();
            // Begin/EndDataUpdate around the rebinding let the view recalculate once instead of on
            // each change.
            gridViewConceptions.BeginDataUpdate();
            brarovoGridConceptions.DataSource = records;
            gridViewConceptions.EndDataUpdate();
        }

        private void RefreshFilter()
        {
            gridViewConceptions.ActiveFilter.BeginUpdate();

            if (checkShowDeleted.Checked)
            {
                // The existence checks keep the toggle idempotent. A repeated call neither adds a
                // second Deleted filter nor removes one that is absent.
                if (gridViewConceptions.ActiveFilter[gridColumnDeleted] != null)
                {
                    gridViewConceptions.ActiveFilter.Remove(gridColumnDeleted);
                }
            }
            else
            {
                if (gridViewConceptions.ActiveFilter[gridColumnDeleted] == null)
                {
                    gridViewConceptions.ActiveFilter.Add(gridColumnDeleted, new ColumnFilterInfo("[Deleted] = false"));
                }
            }

            gridViewConceptions.ActiveFilter.EndUpdate();
            // Reapplies the changed filter to the rows already loaded, without refetching data.
            gridViewConceptions.RefreshData();

            // The Deleted column is shown only when deleted rows can appear, since otherwise every
            // visible value would be false.
            gridColumnDeleted.Visible = checkShowDeleted.Checked;
        }

        private Conception GetSelectedConception()
        {
            // Returns null when no row is focused or when the focused row is not a Conception;
            // callers check for null.
            return gridViewConceptions.GetFocusedRow() as Conception;
        }

        private void SaveConception(Conception conception)
        {
            // Wraps the conception for the service call and runs it through AsyncCallHelper. The
            // grid catches up later through the entity listener.
            var call = ServiceClientFactory.BrarovoSetupService.UpdateConception(new ByValue<Conception>(conception));
            new AsyncCallHelper(this).Call(call);
        }

        private void AddConception()
        {
            // A new conception is created inside the dialog. Nothing is saved unless the dialog
            // returns OK.
            var conceptionControl = new ConceptionControl
                                        {
                                            Text = Resources.ConceptionsNewConceptionEditorTitle
                                        };
            if(conceptionControl.ShowDialog() == DialogResult.OK)
            {
                SaveConception(conceptionControl.Conception);
            }
        }

        private void EditConception()
        {
            var conception = GetSelectedConception();
            if (conception != null)
            {
                // The dialog edits a copy, so a cancelled edit leaves the grid's bound object
                // untouched.
                var lockConceptionControl = new ConceptionControl((Conception) conception.CreateCopy())
                                                {
                                                    Text = Resources.ConceptionsExistingConceptionEditorTitle
                                                };
                if (lockConceptionControl.ShowDialog() == DialogResult.OK)
                {
                    SaveConception(lockConceptionControl.Conception);
                }
            }
        }

        private void DeleteConception()
        {
            var conception = GetSelectedConception();
            if (conception != null)
            {
                // Blocking applies only when the conception is about to be deleted; restoring an
                // already deleted one always passes this check.
                if (!CheckForDelete(conception))
                {
                    return;
                }

                // The question, caption and button text all follow the current Deleted flag. A
                // deleted conception is offered a restore, a live one a delete.
                if (GuiUtil.ShowConfirmationDialog(this,
                                                             conception.Deleted
                                                                 ? Resources.ConceptionsRestoreConceptionQuestion
                                                                 : Resources.ConceptionsDeleteConceptionQuestion,
                                                             conception.Deleted
                                                                 ? GuiCommon.Properties.Resources.RestoreActionCaption
                                                                 : GuiCommon.Properties.Resources.DeleteActionCaption,
                                                             conception.Deleted
                                                                 ? GuiCommon.Properties.Resources.Restore
                                                                 : GuiCommon.Properties.Resources.Delete) == DialogResult.Yes)
                {
                    // Soft delete: flips the flag on the bound instance itself, not on a copy, and
                    // then saves it.
                    conception.Deleted = !conception.Deleted;
                    SaveConception(conception);
                }
            }
        }

        private bool CheckForDelete(Conception conception)
        {
            // Checks run in order and stop at the first hit. A live department whose conception
            // list holds this Id is checked first, then a live group whose group conceptions
            // contain this conception. Only one error message is shown.
            if (!conception.Deleted)
            {
                foreach (var department in MultiDepartments.Instance.NotDeletedDepartments)
                {
                    // The match is by Id, so a different instance of the same conception still
                    // counts as in use.
                    if (department.Conceptions.Find(gl => gl.Id.Equals(conception.Id)) != null)
                    {
                        GuiUtil.ShowErrorMessage(
                                                  this,
                                                  string.Format(Resources.CannotDeleteConceptionItUseInDeprtment.NormalizeNewLines(), department.NameLocal),
                                                  GuiCommon.Properties.Resources.ErrorMessageCaption);
                        return false;
                    }
                }

                var group = EntityManager.INSTANCE
                                                .GetAllNotDeleted<Group>()
                                                .FirstOrDefault(gr => gr.GetGroupConceptions().Contains(conception));
                if (group != null)
                {
                    GuiUtil.ShowErrorMessage(this,
                                                      string.Format(Resources.CannotDeleteConceptionItUseInSales.NormalizeNewLines(),
                                                          group.NameLocal),
                                                      GuiCommon.Properties.Resources.ErrorMessageCaption);
                    return false;
                }
            }
            return true;
        }

        private void ResetDeleteText(Conception conception)
        {
            if (conception != null)
            {
                // When the conception is null, the caption keeps whatever text it was last given.
                toolStripMenuItemDelete.Text = conception.Deleted
                                                    ? GuiCommon.Properties.Resources.Restore
                                                    : GuiCommon.Properties.Resources.Delete;
            }
        }

        private bool IsNoConceptionRow(int rowHandle)
        {
            // An invalid handle, such as when the grid is empty, counts as a normal row. Edit and
            // delete then still run and stop on their own null checks.
            if (!gridViewConceptions.IsValidRowHandle(rowHandle))
            {
                return false;
            }

            // Rows that hold the phantom entry without a conception are the ones that must not be
            // edited or deleted.
            var conception = gridViewConceptions.GetRow<Conception>(rowHandle);

            // Условимся, что фантом без концепции - это строка, по которой нельзя производить операции.
            return conception.IsNoConception;
        }

        #endregion

        #region Private event handlers

        private void gridViewConceptions_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            // Keeps Edit and Delete disabled while the phantom row is focused, and enables them
            // again on any other row.
            toolStripMenuItemEdit.Enabled = toolStripMenuItemDelete.Enabled = !IsNoConceptionRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// Обработчик нажатия кнопки "Создать новую"
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            if (IsViewEditable)
            {
                AddConception();
            }
        }

        /// <summary>
        /// Обработчик нажатия кнопки "Действия"
        /// </summary>
        private void buttonActions_Click(object sender, EventArgs e)
        {
            // The Actions button offers only Edit and Delete, so Create and its separator are
            // hidden before the menu opens under the button.
            toolStripMenuItemCreate.Visible = false;
            toolStripSeparator1.Visible = false;
            toolStripMenuItemEdit.Visible = true;
            toolStripMenuItemDelete.Visible = true;
            contextMenuActions.MenuUnder(this, buttonActions);
        }

        /// <summary>
        /// Обработчик нажатия кнопки контекстного меню "Создать новую"
        /// </summary>
        private void toolStripMenuItemCreate_Click(object sender, EventArgs e)
        {
            if (IsViewEditable)
            {
                AddConception();
            }
        }

        /// <summary>
        /// Обработчик нажатия кнопки контекстного меню "Редактировать"
        /// </summary>
        private void toolStripMenuItemEdit_Click(object sender, EventArgs e)
        {
            if (IsViewEditable)
            {
                EditConception();
            }
        }

        /// <summary>
        /// Обработчик нажатия кнопки контекстного меню "Удалить"
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (IsViewEditable)
            {
                DeleteConception();
            }
        }

        /// <summary>
        /// Обработчик нажатия кнопки "Показывать удаленные"
        /// </summary>
        private void checkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            RefreshFilter();
        }

        /// <summary>
        /// Обработчик двойного нажатия кнопки на строке грида
        /// </summary>
        private void brarovoGridConceptions_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when editing is allowed and the focused row is not the
            // phantom one.
            if (IsViewEditable && !IsNoConceptionRow(gridViewConceptions.FocusedRowHandle))
            {
                EditConception();
            }
        }

        private void gridViewConceptions_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Delete key matches; Shift+Delete, for
            // example, does not.
            if (e.KeyData == Keys.Delete && IsViewEditable && !IsNoConceptionRow(gridViewConceptions.FocusedRowHandle))
            {
                DeleteConception();
            }
        }

        private void gridViewConceptions_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // Refreshes the Delete/Restore caption for the focused row and shows all four items
            // again, undoing the hiding done by the Actions button.
            ResetDeleteText(GetSelectedConception());

            toolStripMenuItemCreate.Visible = true;
            toolStripSeparator1.Visible = true;
            toolStripMenuItemEdit.Visible = true;
            toolStripMenuItemDelete.Visible = true;
        }

        #endregion

        #region SubsettingForm

        /// <summary>
        /// Вкладка редактора номенклатуры "Концепции"
        /// </summary>
        public class ConceptionsTab : BaseTabPage
        {
            #region tab menu item name id

            // идентификатор соотвевствует пункту меню на форме - Концепции
            private const string id = "conceptions";
            #endregion

            #region Constructor

            /// <summary>
            /// Tab constructor
            /// </summary>
            public ConceptionsTab(string baseTabName)
                : this(baseTabName, 218)
            {
            }

            /// <summary>
            /// Tab constructor
            /// </summary>
            public ConceptionsTab(string tabName, int? helpIndex)
                : base(tabName, helpIndex)
            {
            }
            #endregion

            #region Methods

            /// <summary>
            /// Creates new control for subsetting
            /// </summary>
            /// <returns></returns>
            public override UserControl CreateControl()
            {
                // Each call builds a new control, and with it a new data load and a new entity
                // subscription.
                return new Conceptions();
            }

            /// <summary>
            /// Gets tab's page name.
            /// </summary>
            /// <returns></returns>
            public override string GetTabPageName()
            {
                // Returns the name stored by the base class.
                return tabBaseName;
            }

            /// <summary>
            /// Gets tab page's id.
            /// </summary>
            /// <returns></returns>
            public override string GetTabPageId()
            {
                // Returns the fixed id that ties this tab to its menu item.
                return id;
            }
            #endregion
        }

        #endregion
    }
}
