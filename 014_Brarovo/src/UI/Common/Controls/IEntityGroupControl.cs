/*
 * Untyped and generic forms of one contract: make a new entity from a name, and show an editor for
 * an entity.
 */
using System.Windows.Forms;

using Brarovo.Data;

namespace Brarovo.UI.Common.Controls {
	public interface IEntityEditFactoryNoGen
	{
		object MakeNewEntity(string name);
		void ShowEntityEditor(object entity);
	}

	public interface IEntityEditFactory<T>
	{
		T MakeNewEntity(string name);
		void ShowEntityEditor(T entity);
	}
}
