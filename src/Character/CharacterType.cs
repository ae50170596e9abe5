/*
 * Declares CharacterType as an enum with no named members; its default is zero.
 */
namespace Undying.GameCharacter
{
	public enum CharacterType
	{
	}
}
