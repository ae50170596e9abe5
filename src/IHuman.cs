/*
 * Gender contract; Male is the first member and so the enum's default.
 */
namespace Undying
{
	public interface IHuman
	{
		GenderType Gender { get; }
	}
	
	public enum GenderType
	{
		Male,
		Female
	}
}
