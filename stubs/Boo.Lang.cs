// Stand-in for the Boo.Lang library: the scripts only name the namespace.
namespace Boo.Lang
{
}
