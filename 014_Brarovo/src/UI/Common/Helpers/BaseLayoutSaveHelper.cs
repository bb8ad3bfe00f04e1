using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using log4net;

namespace Brarovo.UI.Common.Helpers
{
	/// <summary>
	/// Keeps the layout of a grid or tree list in a file under a directory of its own, one file
	/// per layout name; a control with no saved layout gets its default layout.
	/// </summary>
	public class BaseLayoutSaveHelper
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(BaseLayoutSaveHelper));

		private readonly Control control;
		private readonly DefaultLayoutCallback layoutCallback;
		private readonly string directory;

		public BaseLayoutSaveHelper(Control control, DefaultLayoutCallback layoutCallback, bool restore, string uniqueLayoutName, string directory)
		{
			this.control = control;
			this.layoutCallback = layoutCallback;
			this.directory = directory;
			LayoutName = uniqueLayoutName ?? control.GetType().FullName;
			IsSaveLayout = true;
			var treeList = control as TreeList;
			if (treeList != null)
				treeList.Disposed += TreeList_Disposed;
			if (restore)
				LoadLayout();
		}

		public string LayoutName { get; set; }

		/// <summary>
		/// False keeps SaveLayout from writing.
		/// </summary>
		public bool IsSaveLayout { get; set; }

		private string LayoutFile
		{
			get { return Path.Combine(directory, LayoutName + ".xml"); }
		}

		public bool SavedLayoutExists()
		{
			return File.Exists(LayoutFile);
		}

		public virtual void SaveLayout()
		{
			if (!IsSaveLayout)
				return;
			try
			{
				Directory.CreateDirectory(directory);
				using (var stream = new MemoryStream())
				{
					if (!Save(stream))
						return;
					File.WriteAllBytes(LayoutFile, stream.ToArray());
				}
			}
			catch (IOException e)
			{
				log.Warn("Layout " + LayoutName + " not saved", e);
			}
		}

		/// <summary>
		/// Restores the saved layout, or the default one when none is saved or it cannot be read.
		/// </summary>
		public virtual void LoadLayout()
		{
			if (SavedLayoutExists())
			{
				try
				{
					using (var stream = new MemoryStream(File.ReadAllBytes(LayoutFile)))
						if (Restore(stream))
							return;
				}
				catch (Exception e)
				{
					log.Warn("Layout " + LayoutName + " not restored", e);
				}
			}
			// A grid whose columns are made later (at its first load) has no layout to default yet.
			var grid = control as GridControl;
			if (layoutCallback != null && !(grid?.MainView is DevExpress.XtraGrid.Views.Base.ColumnView view && view.Columns.Count == 0))
				layoutCallback();
		}

		/// <summary>
		/// Stops saving the tree list's layout when it is disposed.
		/// </summary>
		public void UnsubscribeTreeList()
		{
			var treeList = control as TreeList;
			if (treeList != null)
				treeList.Disposed -= TreeList_Disposed;
		}

		private void TreeList_Disposed(object sender, EventArgs e)
		{
			SaveLayout();
		}

		private bool Save(MemoryStream stream)
		{
			var grid = control as GridControl;
			if (grid != null && grid.MainView != null)
			{
				grid.MainView.SaveLayoutToStream(stream);
				return true;
			}
			var treeList = control as TreeList;
			if (treeList != null)
			{
				treeList.SaveLayoutToStream(stream);
				return true;
			}
			return false;
		}

		private bool Restore(MemoryStream stream)
		{
			var grid = control as GridControl;
			if (grid != null && grid.MainView != null)
			{
				grid.MainView.RestoreLayoutFromStream(stream);
				return true;
			}
			var treeList = control as TreeList;
			if (treeList != null)
			{
				treeList.RestoreLayoutFromStream(stream);
				return true;
			}
			return false;
		}
	}
}
