/*
 * Destructible contract: destroyed flag, destroy experience value, and whether it stays attackable
 * after destruction.
 */
namespace Undying
{
	public interface IDestructible
	{
		bool Destructed { get; }
		
		/// <summary>
		/// >0时击破会提供Destroy难度的经验值，为0时不提供，为-1时无所谓，可以设定为0和N（在没有数值表的情况下，启用DefaultDestroyExp）
		/// </summary>
		float DestroyExp { get; }
		
		bool CanBeAttackWhenDestructed { get; }
	}
}
