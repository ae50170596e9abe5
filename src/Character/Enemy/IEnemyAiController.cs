/*
 * Declares IEnemyAiController, an interface with no members that any type may implement.
 */
namespace Undying.GameCharacter.Enemy
{
	public interface IEnemyAiController
	{
	}
}
