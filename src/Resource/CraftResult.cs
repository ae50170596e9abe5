/*
 * Declares CraftResult as an enum with no named members; its default is zero.
 */
namespace Undying.Resource
{
	public enum CraftResult
	{
	}
}
