/*
 * Declares IInteractOptionProvider, an interface with no members that any type may implement.
 */
namespace Undying.Interaction
{
	public interface IInteractOptionProvider
	{
	}
}
