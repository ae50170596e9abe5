/*
 * Minimal buff contract: a string identifier plus a liveness flag.
 */
namespace Undying.GameCharacter.Buff
{
	public interface IBuff
	{
		string GetBuffId();
		
		bool IsBuffAlive { get; }
	}
}
