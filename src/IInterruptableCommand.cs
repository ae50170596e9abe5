/*
 * Command flag saying whether it can be interrupted by hand.
 */
namespace Undying
{
	public interface IInterruptableCommand
	{
		bool CanManualInterrupt { get; }
	}
}
