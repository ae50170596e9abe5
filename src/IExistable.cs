/*
 * Declares IExistable, an interface with no members that any type may implement.
 */
namespace Undying
{
	public interface IExistable
	{
	}
}
