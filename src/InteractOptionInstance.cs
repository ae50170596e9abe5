/*
 * Declares InteractOptionInstance, a class with only its implicit parameterless constructor.
 */
namespace Undying
{
	public class InteractOptionInstance
	{
	}
}
