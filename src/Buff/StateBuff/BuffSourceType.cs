/*
 * Categories of buff origin; Effect is 0, so it is the enum's default value.
 */
namespace Undying.GameCharacter.Buff
{
	public enum BuffSourceType
	{
		Effect = 0,
		
		Unknown = 1,
		
		AnotherBuff = 2,
		
		SwitchToZombieAnling = 3,
		
		SofaPlay = 4,
		
		Item = 5
	}
}
