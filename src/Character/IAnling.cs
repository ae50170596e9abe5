/*
 * Anling behaviour: madness state and its forced interruption, applause and base attack power.
 */
namespace Undying.GameCharacter
{
	public interface IAnling
	{
		bool IsMad { get; }

		void Applause ();

		float BaseAttackPower { get; }

		void ForceInterruptMad();
	}
}
