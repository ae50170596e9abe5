/*
 * Extends IBuff with a settable source string and a source category.
 */
namespace Undying.GameCharacter.Buff
{
	public interface ICharacterBuff : IBuff
	{
		string BuffSource { get; set; }
		
		BuffSourceType BuffSourceType { get; set; }
	}
}
