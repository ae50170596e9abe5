/*
 * Declares IAttackDamage, an interface with no members that any type may implement.
 */
namespace Undying.GameCharacter.Attack
{
	public interface IAttackDamage
	{
	}
}
