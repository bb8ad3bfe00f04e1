/*
 * Shows a dialog for editing the match between external elements and Brarovo entities through an
 * embedded grid. The constructor gives the grid the loader first and then the conception and path.
 * Save, Delete and Delete all are forwarded to the grid. ValidateDirectory is a static check that
 * callers can run before opening the dialog.
 */
namespace TelteBex.Mapping
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Brarovo.Data;
    using Brarovo.UI.Common.Helpers;

    /// <summary>
    /// Диалоговое окно соотвествия между RMS и R-Keeper
    /// </summary>
    internal partial class PersistedEntityMapping : XtraForm
    {
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public PersistedEntityMapping(ICreateMapping createMapping, string braviNiaPath, Conception concetion)
        {
            InitializeComponent();
            // In the designer the constructor returns before the grid is touched, so no loader or
            // data is required.
            if (DesignMode)
            {
                return;
            }
            mappingGrid.Initialize(createMapping);
            mappingGrid.SetData(concetion, braviNiaPath);
        }

        public void SetCaption(string caption)
        {
            Text = caption;
        }

        /// <summary>
        /// Проверка на существования подпапки R_keeper
        /// </summary>
        public static bool ValidateDirectory(Form form, string braviNiaPath, String dbFileName)
        {
            // The folder is checked first, so a missing folder gets its own message instead of a
            // file-not-found message.
            if (!Directory.Exists(braviNiaPath))
            {
                GuiUtil.ShowErrorMessage(form,
                    Properties.Resources.PersistedEntityMappingInvalidDirectory,
                    Properties.Resources.PersistedEntityMappingErrorCaption);
                return false;
            }

            // The file name is joined to the folder as given; the check adds no extension.
            if (!File.Exists(Path.Combine(braviNiaPath, dbFileName)))
            {
                GuiUtil.ShowErrorMessage(form,
                    string.Format(Properties.Resources.PersistedEntityMappingNotFoundDB, dbFileName),
                    Properties.Resources.PersistedEntityMappingErrorCaption);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK, so a modal dialog closes after
        /// SaveMapping returns.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            mappingGrid.SaveMapping();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog without calling SaveMapping.
            DialogResult = DialogResult.Cancel;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            mappingGrid.DeleteSelected();
        }

        private void buttonDeleteAll_Click(object sender, EventArgs e)
        {
            mappingGrid.DeleteAll();
        }
    }
}
