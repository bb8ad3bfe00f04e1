/*
 * Opens, reuses and lays out product editor windows inside the main form. An editor is looked up
 * by product id and reused if present; otherwise a new one is created with a placement (Default,
 * Top, Down or Cascade) and the next opening order, and its data is loaded only then. Layout works
 * on the main form's client area minus the navigation panel width. Default fills that area below a
 * fixed tab header. Top and Down split it into halves. Cascade hands every normal-state editor to
 * CascadeFormsHelper. Once more than one editor is not minimized, Default editors are moved to
 * Top.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.ChildWindow;

namespace Brarovo.UI.NomenclatureManagement.Managers
{
    public class ChildWindowsProductManager : ChildWindowsManagerBase
    {
        const string NavigationPanelControlName = "navPanel";
        const int NomenclatureTabHeaderHeight = 90;

        /// <summary>
        /// True only when an editor is both cascaded and in Normal state; minimized or maximized
        /// cascaded editors do not count. Like every Cast here, this throws InvalidCastException if
        /// a managed window is not a ProductEditorForm.
        /// </summary>
        public bool HasVisibleCascadingEditors
        {
            get { 
				return Windows.Cast<ProductEditorForm>().Any(win => win.Place == ProductEditorForm.EditorPlace.Cascade && win.WindowState == FormWindowState.Normal);
			}
        }
   
        /// <summary>
        /// Returns Default when there is no previous editor or every open editor is minimized (All
        /// is also true when none are open). Otherwise it alternates on the previous editor's
        /// place: Default gives Down, Down gives Top, Top gives Down.
        /// </summary>
        ProductEditorForm.EditorPlace DefineEditorPlace(ProductEditorForm prevWindow)
        {
            if (prevWindow == null || Windows.Cast<ProductEditorForm>().All(window => window.WindowState == FormWindowState.Minimized))
            {
                return ProductEditorForm.EditorPlace.Default;
            }

            if (prevWindow.Place != ProductEditorForm.EditorPlace.Down)
            {
                return ProductEditorForm.EditorPlace.Down;
            }

            return ProductEditorForm.EditorPlace.Top;
        }

        /// <summary>
        /// Returns the open editor whose Id equals the given id, with isNew false and its Place
        /// left as is, so cascade only affects new editors. Otherwise it builds an unshown editor
        /// with the given id or a fresh Guid. OpeningOrder is one past the highest open order; for
        /// example, orders 0, 1 and 4 give 5, and none gives 0.
        /// </summary>
        ProductEditorForm GetEditorForProduct(Guid? id, out bool isNew, bool cascade = false)
        {
            isNew = false;

            if (id != null)
            {
                var newEditor1 = (ProductEditorForm)Windows.FirstOrDefault(win => win.Id == id);
                if (newEditor1 != null)
                {
                    return newEditor1;
                }
            }
            


            isNew = true;
            var openEditors = Windows.Cast<ProductEditorForm>().ToList();

            var newEditor = new ProductEditorForm()
            {
                Id = id ?? GuidGenerator.Next(),
                Place = cascade ? ProductEditorForm.EditorPlace.Cascade : DefineEditorPlace(openEditors.LastOrDefault()),
                OpeningOrder = openEditors.IsEmpty()
                    ? 0
                    : openEditors.Max(window => window.OpeningOrder) + 1
            };

            return newEditor;
        }

        /// <summary>
        /// Searches all descendants of the main form; zero matches or duplicate matches both yield
        /// 0, so no horizontal offset is applied.
        /// </summary>
        int TryGetNavigationPanelWidth()
        {
            var form = MainFormInstance.MainForm;
            var controls = form.Controls.Find(NavigationPanelControlName, true);
            if (controls.Length != 1)
            {
                return 0;
            }

            return controls[0].Width;
        }

        /// <summary>
        /// Client-coordinate area to the right of the navigation panel; for example, a client width
        /// of 1200 and a panel width of 200 give X=200 and Width=1000.
        /// </summary>
        Rectangle GetMainRectangle(Form main)
        {
            var offsetX = TryGetNavigationPanelWidth();

            var result = main.ClientRectangle;
            result.X += offsetX;
            result.Width -= offsetX;
            return result;
        }

        void CascadeEditors()
        {
            var form = MainFormInstance.MainForm;
            var rect = GetMainRectangle(form);
            rect.Y += NomenclatureTabHeaderHeight;
            rect.Height -= NomenclatureTabHeaderHeight;
            // Place is assigned inside the lazy Select, so it takes effect only as
            // CascadeFormsHelper enumerates the sequence.
            var windows = Windows.Cast<ProductEditorForm>().OrderBy(win => win.OpeningOrder).Where(win => win.WindowState == FormWindowState.Normal); // only normale state cascading
            CascadeFormsHelper.Cascade(windows.Select(win =>
            {
                win.Place = ProductEditorForm.EditorPlace.Cascade;
                return win;
            }), form.RectangleToScreen(rect));
        }

        /// <summary>
        /// Default editors get the full area below the header, converted to screen coordinates.
        /// </summary>
        void SetEditorBoundsAndState(ProductEditorForm editor)
        {
            var form = MainFormInstance.MainForm;
            var rect = GetMainRectangle(form);

            if (editor.Place == ProductEditorForm.EditorPlace.Default)
            {
                rect.Y += NomenclatureTabHeaderHeight;
                rect.Height -= NomenclatureTabHeaderHeight;
                editor.DesktopBounds = form.RectangleToScreen(rect);
                return;
            }

            editor.ChangeBottomPanelInAssemblyChartTab(false);

            //Top or Down
            var halfOfWorkArea = (rect.Height - SystemInformation.MinimizedWindowSize.Height)/2;
            var clientrect = new Rectangle(rect.Left, editor.Place == ProductEditorForm.EditorPlace.Top ? rect.Top : rect.Top + halfOfWorkArea, rect.Width, halfOfWorkArea);
			var clientScreenTopLeft = new Point(clientrect.Left, clientrect.Top);
            var screenLocation = form.PointToScreen(clientScreenTopLeft);
            editor.SetDesktopBounds(screenLocation.X, screenLocation.Y, clientrect.Width, clientrect.Height);
        }

        /// <summary>
        /// Does nothing while at most one editor is not minimized. Otherwise every Default editor,
        /// minimized ones included, becomes Top and is re-laid out. For example, opening a second
        /// editor as Down moves the first Default editor to the top half.
        /// </summary>
        void CheckCenterWindow()
        {
            var windows = Windows.Cast<ProductEditorForm>().ToList();
            var activeWindows = windows.Where(win => !(win.WindowState == FormWindowState.Minimized));
            if (activeWindows.Count() <= 1)
            {
                return;
            }

            var defaultPlaces = windows.Where(win => win.Place == ProductEditorForm.EditorPlace.Default);
            foreach (var toAndroidWindow in defaultPlaces)
            {
                toAndroidWindow.Place = ProductEditorForm.EditorPlace.Top;
                SetEditorBoundsAndState(toAndroidWindow);
            }
        }

        protected override void OnBeforeShowWindow(IChildWindow window)
        {
            var editor = (ProductEditorForm)window;

            // Cascade re-cascades every normal-state editor and returns early, so
            // CheckCenterWindow is skipped.
            if (editor.Place == ProductEditorForm.EditorPlace.Cascade)
            {
                CascadeEditors();
                return;
            }

            SetEditorBoundsAndState(editor);
            CheckCenterWindow();
        }

		/// <summary>
		/// Modal display always goes through ShowPresentWindow. A non-modal editor goes through
		/// ShowPresentWindow only when a window with its Id is already managed; a freshly created
		/// editor takes ShowNewWindow.
		/// </summary>
		private void ShowEditor(ProductEditorForm window, IWin32Window owner, bool modal)
		{
		    if (modal)
			{
				ShowPresentWindow(window, owner, true);
			}
		    else
		    {
		        var existWindow = Windows.FirstOrDefault(win => win.Id == window.Id);
		        if (existWindow != null)
                    ShowPresentWindow(window, owner, false);
                else
                    ShowNewWindow(window, owner, false);
            }

	    }
		
        private void ShowEditor(ProductEditorForm window)
        {
            ShowEditor(window, MainFormInstance.MainForm, false);
        }

        public ProductEditorForm ShowForExistingProduct(Guid productId, bool cascade = false)
        {
            var window = GetEditorForProduct(productId, out var isNew, cascade);
            if (isNew)
            {
                window.SetDataForExistingProduct(productId);
            }

            ShowEditor(window);
            return window;
        }

        /// <summary>
        /// The editor is keyed by productId, so if one is already open it is shown unchanged and
        /// productCopyId is ignored.
        /// </summary>
        public ProductEditorForm ShowForProductCopy(Guid productId, Guid productCopyId, bool cascade = false)
        {
            var window = GetEditorForProduct(productId, out var isNew, cascade);
            if (isNew)
            {
                window.SetDataForProductCopy(productId, productCopyId);
            }

            ShowEditor(window);
            return window;
        }

        /// <summary>
        /// A null id never matches, so each call creates a new editor.
        /// </summary>
        public ProductEditorForm ShowForNewProduct(Guid productGroupId, ProductType type, string name, bool cascade = false)
        {
            var window = GetEditorForProduct(null, out var isNew, cascade);
            if (isNew)
            {
               window.SetDataForNewProduct(productGroupId, type, name);
            }
           
            ShowEditor(window);
            return window;
        }

        public ProductEditorForm ShowModalForNewProduct(IWin32Window owner, Guid productGroupId, ProductType type, string name, bool cascade = false)
        {
            var window = GetEditorForProduct(null, out var isNew, cascade);
            if (isNew)
            {
                window.SetDataForNewProduct(productGroupId, type, name);
            }

            ShowEditor(window, owner, true);
            return window;
        }
    }
}
