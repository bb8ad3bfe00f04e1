// A namespace that the plug-in's files import but in which they use no type: declared here so
// that the using directive resolves.
namespace Brarovo.Framework.Abstract
{
}
