/*
 * Adapts a typed IEntityEditFactory<T> to the non-generic IEntityEditFactoryNoGen by forwarding
 * both calls and casting the object entity to T before editing.
 */
namespace Brarovo.UI.Common.Controls
{
	public class IEntityEditFactoryNoGenImpl<T> : IEntityEditFactoryNoGen
	{
	    private readonly IEntityEditFactory<T> impl;

	    public IEntityEditFactoryNoGenImpl(IEntityEditFactory<T> impl)
	    {
	        this.impl = impl;
	    }

	    public object MakeNewEntity( string name )
	    {
	    	return impl.MakeNewEntity( name );
	    }
    
	    public void ShowEntityEditor( object entity )
	    {
	        impl.ShowEntityEditor( (T) entity );
	    }
    } 
}
