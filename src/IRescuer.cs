/*
 * Rescuer side: availability, a rescuing flag and start/end callbacks taking an IRescueContext.
 */
using Undying.GameCharacter.Player;

namespace Undying
{
	public interface IRescuer
	{
		void OnRescueStart(IRescueContext context);
		
		void OnRescueEnd  ();

		bool CanRescue { get; }
		
		bool Rescuing  { get; }
	}
}
