/*
 * Declares EnemyType as an enum with no named members; its default is zero.
 */
namespace Undying.GameCharacter.Enemy
{
	public enum EnemyType
	{
	}
}
