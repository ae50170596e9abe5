/*
 * Target side of a rescue: need and in-progress state, start/end callbacks and progress updates.
 */
namespace Undying
{
	public interface IRescueTarget
	{
		bool NeedBeRescued { get; }
		
		bool BeRescuing { get; }

		void OnRescueStart(IRescueContext context);
		
		void OnRescueEnd();

		void UpdateRescueProgress(float progress);
	}
}
