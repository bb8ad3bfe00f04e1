namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    partial class FieldChooser
    {
        /// <summary>
        /// Контейнер компонентов формы.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip cMenu;

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        /// <param name="disposing">Нужно ли освобождать управляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldChooser));
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // cMenu
            // 
            this.cMenu.Name = "cMenu";
            this.cMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            resources.ApplyResources(this.cMenu, "cMenu");
            this.cMenu.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cMenu_Closing);
            // 
            // FieldChooser
            // 
            this.Name = "FieldChooser";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
