/*
 * Declares EnemyState as an enum with no named members; its default is zero.
 */
namespace Undying
{
	public enum EnemyState
	{
	}
}
