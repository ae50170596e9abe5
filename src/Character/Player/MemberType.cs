/*
 * Declares MemberType as an enum with no named members; its default is zero.
 */
namespace Undying.GameCharacter.Player
{
	public enum MemberType
	{
	}
}
