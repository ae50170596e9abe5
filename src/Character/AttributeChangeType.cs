/*
 * Declares AttributeChangeType, whose only member, Unknown, takes the implicit value zero.
 */
namespace Undying.GameCharacter
{
	public enum AttributeChangeType
	{
		Unknown
	}
}
