/*
 * Declares ItemInfo, a class with only its implicit parameterless constructor and no state.
 */
namespace Undying.Item
{
	public class ItemInfo
	{
	}
}
